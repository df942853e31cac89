using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DradaRel.DBCtrl;
using Xunit;

namespace DradaRel.Tests
{
    /// <summary>
    /// Test data: small SAM files written field by field from ClassField's SAM list, uploaded
    /// through MDData as FormSAMFileManager does, the start as Program.Main runs it after a
    /// passing licence check, and the reflection and message-box helpers the tests share.
    /// </summary>
    internal static class TestSam
    {
        public const string Hospital = "12345678";
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>A field of o, private or static alike.</summary>
        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, Any).SetValue(o, value);
        }

        public static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, Any).Invoke(o, args);
        }

        /// <summary>The last open form of type T (null if none), after its messages are handled.</summary>
        public static T Opened<T>() where T : Form
        {
            T form = Application.OpenForms.OfType<T>().LastOrDefault();
            Application.DoEvents();
            return form;
        }

        /// <summary>The indicator control of 적정성(진료부분) for 2024 on md, showing indicator PEpe.</summary>
        public static ProprietyEstimateControl Indicator(MDData md, int pe)
        {
            SetScoreManager();
            ProprietyEstimateControl control = new ProprietyEstimateControl();
            control.SetMDData(ref md);
            Set(control, "curYear", "2024");
            control.SetPEClass(pe);
            return control;
        }

        /// <summary>A left click on a grid cell.</summary>
        public static DataGridViewCellMouseEventArgs Mouse(int column, int row)
        {
            return new DataGridViewCellMouseEventArgs(column, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        /// <summary>Runs the action, answering each modal form (message box or dialog) it shows;
        /// returns those forms.</summary>
        public static List<Form> Answering(DialogResult answer, Action action)
        {
            List<Form> answered = new List<Form>();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.Modal)
                    {
                        if (!answered.Contains(f)) answered.Add(f);
                        f.DialogResult = answer;
                    }
            };
            t.Start();
            try { action(); }
            finally { t.Dispose(); }
            return answered;
        }

        /// <summary>ScoreManager's tables, set once per run (a second SetScoreManager adds them again).</summary>
        public static void SetScoreManager()
        {
            if (ScoreManager.listScore.Count == 0)
                ScoreManager.SetScoreManager();
        }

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
        /// admitted in the second; kimaJan / kimaFeb set A's fields ("column=value").</summary>
        public static string[] TwoMonthFiles(string[] kimaJan = null, string[] kimaFeb = null)
        {
            return new[]
            {
                WriteFile("202401", Record("KIMA", "4001011000001", "20231201", "2", "20240105", kimaJan ?? new string[0]),
                                    Record("LEEB", "5002022000002", "20240102", "1", "20240103")),
                WriteFile("202402", Record("KIMA", "4001011000001", "20231201", "2", "20240205", kimaFeb ?? new string[0]),
                                    Record("PARKC", "3003031000003", "20240201", "1", "20240202")),
            };
        }

        public static void UploadTwoMonths(MDData md)
        {
            Upload(md, TwoMonthFiles());
        }

        /// <summary>A new database with the given files uploaded; the file manager then reloads
        /// its list, which sets the start month.</summary>
        public static MDData Uploaded(params string[] files)
        {
            SetScoreManager();
            MDData md = NewDatabase();
            Upload(md, files);
            md.GetSAMFileList(Hospital);
            return md;
        }

        public static MDData TwoMonths(string[] kimaJan = null, string[] kimaFeb = null)
        {
            return Uploaded(TwoMonthFiles(kimaJan, kimaFeb));
        }

        /// <summary>What Program.Main does after a passing licence check, with the test's
        /// hospital; the database starts empty, then upload (if any) goes through FormMain's own
        /// MDData and the list is reloaded as FormSAMFileManager.UpFile ends an upload.</summary>
        public static FormMain StartMain(Action<MDData> upload = null)
        {
            NewDatabase();
            SetScoreManager();
            FormMain main = new FormMain("20301231");
            IntPtr handle = main.Handle;   // bwWait's Invoke needs the window
            if (upload != null)
            {
                MDData md = Get<MDData>(main, "myMDData");
                upload(md);
                md.GetSAMFileList(Hospital);
            }
            return main;
        }

        /// <summary>Clicks a menu item and pumps messages until bwWait has shown the view.</summary>
        public static void ClickMenu(FormMain main, string menuItem)
        {
            Get<ToolStripMenuItem>(main, menuItem).PerformClick();
            WaitFor(Get<BackgroundWorker>(main, "bwWait"));
        }

        /// <summary>The view's pnClient is the one in FormMain's client panel.</summary>
        public static void Shown(FormMain main, Form view)
        {
            Assert.Same(main.pnClient, Get<Panel>(view, "pnClient").Parent);
        }

        /// <summary>Pumps messages until the worker is done (30 s at most).</summary>
        public static void WaitFor(BackgroundWorker bw)
        {
            DateTime until = DateTime.Now.AddSeconds(30);
            while (bw.IsBusy && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
        }
    }
}
