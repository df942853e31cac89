using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DradaRel.DBCtrl;
using Xunit;

namespace DradaRel.Tests
{
    /// <summary>
    /// Test data: small SAM files written field by field from ClassField's SAM list, uploaded
    /// through MDData as FormSAMFileManager does, and the start as Program.Main runs it after a
    /// passing licence check.
    /// </summary>
    internal static class TestSam
    {
        public const string Hospital = "12345678";
        static bool m_scoreManagerSet;

        /// <summary>One record: 091 + every SAM field at its width ("column=value" overrides the
        /// default, which is zeros; the name, resident number and dates have their own).</summary>
        public static string Record(string name, string resident, string behos, string scoreDiv, string writeDate, params string[] values)
        {
            var set = new Dictionary<string, string>
            {
                { "pat_md_institution", Hospital }, { "pat_patient_name", name }, { "pat_patient_resident", resident },
                { "pat_behos_date", behos }, { "pat_first_date", behos }, { "pat_score_div", scoreDiv }, { "pat_write_date", writeDate },
            };
            foreach (string v in values)
                set[v.Split('=')[0]] = v.Split('=')[1];
            ClassField field = new ClassField();
            field.MakeFieldString();
            var bytes = new List<byte>(Encoding.Default.GetBytes("091"));
            for (int i = 0; i < field.listInfoField_SAM.Count - 1; i++)
            {
                int width = Convert.ToInt32(field.listInfoField_SAM[i][3]);
                string value;
                byte[] b = Encoding.Default.GetBytes(set.TryGetValue(field.listInfoField_SAM[i][1], out value) ? value : new string('0', width));
                Assert.True(b.Length <= width, field.listInfoField_SAM[i][1]);
                bytes.AddRange(b);
                for (int k = b.Length; k < width; k++) bytes.Add((byte)' ');
            }
            return Encoding.Default.GetString(bytes.ToArray());
        }

        /// <summary>Writes Hospital_yyyymm.L01 in a fresh folder and returns its path as the file
        /// dialog gives it (folder + "\" + name).</summary>
        public static string WriteFile(string yyyymm, params string[] records)
        {
            return WriteFileNamed(Hospital + "_" + yyyymm + ".L01", records);
        }

        public static string WriteFileNamed(string fileName, string[] records)
        {
            string dir = Path.Combine(Path.GetTempPath(), "sam" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, fileName), records, Encoding.Default);
            return dir + "\\" + fileName;
        }

        /// <summary>A new, empty database beside the program, opened as FormMain opens it.</summary>
        public static MDData NewDatabase()
        {
            PatManager.SetHospitalCode(Hospital);
            PatManager.SetHospitalName("테스트병원");
            string data = Path.Combine(Application.StartupPath, "Data");
            Directory.CreateDirectory(data);
            File.Delete(Path.Combine(data, "GalnetraData.mdb"));
            MDData md = new MDData();
            md.InitializeField();
            md.GetStartYearMonth();
            md.StartDB();
            return md;
        }

        /// <summary>Uploads as FormSAMFileManager.UpFile does; returns (complete, alreadyExists).</summary>
        public static bool Upload(MDData md, string path, out bool alreadyExists)
        {
            bool complete = true;
            alreadyExists = false;
            md.AddPatientScoreCal(path, ref complete, ref alreadyExists);
            return complete;
        }

        public static void Upload(MDData md, params string[] paths)
        {
            foreach (string path in paths)
            {
                bool exists;
                Assert.True(Upload(md, path, out exists));
                Assert.False(exists);
            }
        }

        /// <summary>Two months of three patients: A continues both months, B only the first, C is
        /// admitted in the second.</summary>
        public static void UploadTwoMonths(MDData md)
        {
            Upload(md,
                WriteFile("202401", Record("KIMA", "4001011000001", "20231201", "2", "20240105"),
                                    Record("LEEB", "5002022000002", "20240102", "1", "20240103")),
                WriteFile("202402", Record("KIMA", "4001011000001", "20231201", "2", "20240205"),
                                    Record("PARKC", "3003031000003", "20240201", "1", "20240202")));
        }

        /// <summary>What Program.Main does after a passing licence check, with the test's
        /// hospital; the database starts empty.</summary>
        public static FormMain StartMain()
        {
            NewDatabase();
            if (!m_scoreManagerSet && ScoreManager.listScore.Count == 0)
            {
                ScoreManager.SetScoreManager();
                m_scoreManagerSet = true;
            }
            return new FormMain("20301231");
        }
    }
}
