/*
 * Keeps one hospital's tables in an Access database file reached through OLE DB. It loads, creates
 * and rewrites the SAM, patient score and ST tables, and it parses fixed-width SAM record lines
 * into SQL value lists. Table names are the base names with "_" and PatManager.HospitalCode
 * appended, so every table access depends on that code being set first. InitializeField builds the
 * field definitions, creates the file if it is missing, then calls LoadSAMDBFile. LoadSAMDBFile
 * stores the connection string in strMDBConnection, which the save, reload and table-check methods
 * reuse afterwards. Most failures are shown in a message box and swallowed, but SaveST rethrows a
 * failed write.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;

namespace DradaRel.DBCtrl
{
    public partial class MDData
    {
        public string HospitalCode = "";
        public string HospitalName = "";
        /// <summary>
        /// Adapter over the table that SaveToDBFile or CreateTableIntoDBFile last targeted; it is
        /// used only to push tb_SAMData rows into that table.
        /// </summary>
        public OleDbDataAdapter ad_MDData = null;
        /// <summary>
        /// Each command builder generates insert, update and delete commands for its adapter from
        /// the adapter's SELECT, so the adapter can only Update while a builder is attached.
        /// </summary>
        public OleDbCommandBuilder db_MDData = null;
        public OleDbDataAdapter ad_sam = null;
        public OleDbCommandBuilder db_sam = null;
        public OleDbDataAdapter ad_PatientScoreCal = null;
        public OleDbCommandBuilder db_PatientScoreCal = null;
        public OleDbDataAdapter ad_SAMFileList = null;
        public OleDbCommandBuilder db_SAMFileList = null;
        public OleDbDataAdapter ad_ST = null;
        public OleDbCommandBuilder db_ST = null;
        /// <summary>
        /// Stays null until LoadSAMDBFile sets it; the early-return checks in SaveToDBFile and
        /// CreateTableIntoDBFile test only for an empty string.
        /// </summary>
        public string strMDBConnection = null;
        public string strStartYearMonth = "";
        /// <summary>
        /// All nine flags are set to true together by SetIsUploadSAMFile, and nothing in this class
        /// clears them.
        /// </summary>
        public bool IsUploadSAMFile_fmPatScore = false;
        public bool ISUploadSAMFile_fmPatClassDec = false;
        public bool IsUploadSAMFile_fmPatScoreCom = false;
        public bool IsUploadSAMFile_fmClassOfDet = false;
        public bool IsUploadSAMFile_fmProprietyEstimate3 = false;
        public bool IsUploadSAMFile_fmPatClassDecName = false;
        public bool IsUploadSAMFile_fmPE = false;
        public bool IsUploadSAMFile_fmST = false;
        public bool ISUploadSAMFile_fmAR = false;

        /// <summary>
        /// The order matters: the field strings must exist before SaveToDBFile creates tables, and
        /// the file must exist before LoadSAMDBFile connects to it.
        /// </summary>
        public void InitializeField()
        {
            // 모든필드값 만들기 (사용자 호스피탈) 
            string strCurDir = System.Environment.CurrentDirectory;
            // Only the existence of PreExept.XML in the working directory is checked; its content
            // is never read.
            FileInfo fi = new FileInfo(strCurDir + "\\PreExept.XML");
            if (fi.Exists)
            {
                // The flag is only ever set to true here, so deleting the file later does not
                // reset it within this run.
                m_이전환자평가표적용경우전달비교에서제외할것인지 = true;
            }

            // SaveToDBFile reads fieldDB.fieldString_SAM and fieldDB.fieldString_ST, so this call
            // must run before it.
            fieldDB.MakeFieldString();

            // With the file missing, SaveToDBFile takes its create-file branch and does not need
            // strMDBConnection, which is still unset at this point.
            if (!File.Exists(DBFilePath + DBFileName))
                SaveToDBFile(DBFilePath + DBFileName);
            LoadSAMDBFile(DBFilePath + DBFileName);
        }

        public void MakeFieldFromCSV(string fileName)
        {
            csv.LoadFromCSVFile(fileName);
        }

        /// <summary>
        /// Replaces one year of the hospital's st_ table inside a single transaction: it deletes
        /// the matching rows, inserts every InsertValue entry, then reloads tb_SAMData's sibling
        /// table tb_ST. If any statement fails, the whole transaction rolls back and the exception
        /// is rethrown, so the reload never runs.
        /// </summary>
        public void SaveST(string _hospitalCode, string curYear, string[] InsertValue)
        {
            OleDbConnection OleDbConnection1 = new OleDbConnection(strMDBConnection);
            OleDbConnection1.Open();
            OleDbTransaction tr = OleDbConnection1.BeginTransaction();
            try
            {
                OleDbCommand cm = OleDbConnection1.CreateCommand();
                cm.Transaction = tr;
                // MID(st_year_month, 1, 4) takes the first four characters, so curYear must match
                // that prefix exactly; a null curYear is sent as an empty string.
                string strSql = "DELETE FROM [st_" + _hospitalCode + "] WHERE MID(st_year_month, 1, 4) = ?";// Access의 경우
                cm.CommandText = strSql;
                cm.Parameters.AddWithValue("@year", curYear ?? "");
                cm.ExecuteNonQuery();
                // The INSERT statements that follow contain no placeholders, so the year parameter
                // is removed before they run.
                cm.Parameters.Clear();
                for (int i = 0; i < InsertValue.Length; i++)
                {
                    // Each entry is pasted in as the complete VALUES list, so it must already be
                    // comma-separated SQL literals in the table's column order. An empty array
                    // leaves the year deleted with nothing inserted.
                    string strSql2 = "INSERT INTO [st_" + _hospitalCode + "] VALUES (" + InsertValue[i] + ")";
                    cm.CommandText = strSql2;
                    cm.ExecuteNonQuery();
                }
                tr.Commit();
            }
            catch
            {
                tr.Rollback();
                throw;
            }
            finally
            {
                OleDbConnection1.Close();
            }

            string strSql3 = "SELECT * FROM [st_" + _hospitalCode + "]";
            this.ad_ST = new OleDbDataAdapter(strSql3, strMDBConnection);
            this.db_ST = new OleDbCommandBuilder(this.ad_ST);
            // Clearing first makes Fill replace the rows instead of appending to them; if Fill
            // then fails, tb_ST stays empty and the error is only shown.
            tb_ST.Clear();
            OleDbConnection1.Close();
            try
            {
                ad_ST.Fill(tb_ST);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "MDB Error");
            }
        }

        /// <summary>
        /// Sets the three pat_real_ columns on rows of pat_score_cal_&lt;code&gt;. Rows must match
        /// the name exactly, have a resident value starting with regi, match the first date
        /// exactly, and have a file name starting with "&lt;code&gt;_&lt;curYearMonth&gt;".
        /// </summary>
        public void SaveAR (string _hospitalCode, string curYearMonth, string name, string regi, int firstdate, int real_diabetes, int real_dem, int real_insert)
        {
            OleDbConnection OleDbConnection1 = new OleDbConnection(strMDBConnection);
            OleDbConnection1.Open();
            OleDbCommand cm = OleDbConnection1.CreateCommand(); 
            // The integer values are concatenated into the SQL text; only the four match values
            // are sent as parameters.
            string InsertSql = "Update [pat_score_cal_" + _hospitalCode + "] set "
                + "pat_real_diabetes = " + real_diabetes + ", pat_real_dem = " + real_dem + ", pat_real_insert = " + real_insert
                + " where pat_patient_name = ? and pat_patient_resident like ?"
                + " and pat_first_date = ? and pat_file_name like ?";
            try
            {
                cm.CommandText = InsertSql;  
                // OLE DB parameters bind by position, so they must be added in the same order as
                // the ? marks; the "@" names are ignored.
                cm.Parameters.AddWithValue("@name", name ?? "");
                // The trailing % turns this into a prefix match, so regi "12" matches "123456"; a
                // null regi becomes "%", which matches any resident value.
                cm.Parameters.AddWithValue("@regi", regi + "%");
                cm.Parameters.AddWithValue("@firstdate", firstdate);
                // For example, code "A1" and curYearMonth "0101" give the pattern "A1_0101%".
                cm.Parameters.AddWithValue("@file", _hospitalCode + "_" + curYearMonth + "%");
                cm.ExecuteNonQuery();  
                // The connection is closed only on this success path.
                OleDbConnection1.Close();  
            }  
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "MDB Error");
            }  
        }

        /// <summary>
        /// Batch form that updates discharge, readmission and long-admission values in
        /// pat_score_card_&lt;code&gt;, one UPDATE per index of Name. Every other list must have at
        /// least Name.Count items, or the index error stops the loop and is shown in a message box.
        /// There is no transaction, so updates that already ran are kept.
        /// </summary>
        public void SaveAllAR(string _hospitalCode, string curYearMonth,
            List<string> Name, List<string> Regi, List<int> Firstdate,
            List<int> Real_1, List<int> Real_2, List<int> Real_3)
        {
            OleDbConnection OleDbConnection1 = new OleDbConnection(strMDBConnection);
            OleDbConnection1.Open();
            OleDbCommand cm = OleDbConnection1.CreateCommand();
            try
            {
                for (int i = 0; i < Name.Count; i++)
                {
                    string InsertSql = "Update [pat_score_card_" + _hospitalCode + "] set "
                        + "pat_real_discharge = " + Real_1[i] + ", pat_real_readm = "
                        + Real_2[i] + ", pat_real_longadm = " + Real_3[i]
                        + " where pat_patient_name = ? and pat_patient_resident like ?"
                        + " and pat_first_date = ? and pat_file_name like ?";
                    cm.CommandText = InsertSql;
                    // Parameters are cleared on each pass so they don't pile up across rows and
                    // shift the positional binding.
                    cm.Parameters.Clear();
                    cm.Parameters.AddWithValue("@name", Name[i] ?? "");
                    cm.Parameters.AddWithValue("@regi", Regi[i] + "%");
                    cm.Parameters.AddWithValue("@firstdate", Firstdate[i]);
                    cm.Parameters.AddWithValue("@file", _hospitalCode + "_" + curYearMonth + "%");
                    cm.ExecuteNonQuery();
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "MDB Error");
            }
            finally
            {
                OleDbConnection1.Close();
            }
        }

        /// <summary>
        /// Reloads tb_SAMData from the hospital's SAM table and replaces ad_sam and db_sam. The
        /// upload flags are raised only when the reload succeeds.
        /// </summary>
        public void LoadCalForAR()
        {
            OleDbConnection OleDbConnection1 = new OleDbConnection(strMDBConnection);
            string strTableNameSAM = this.strTableName_SAM_DB + "_" + PatManager.HospitalCode;

            try
            {
                OleDbConnection1.Open();
                tb_SAMData.Clear();
                ad_sam = new OleDbDataAdapter("SELECT * FROM [" + strTableNameSAM + "]", strMDBConnection);
                db_sam = new OleDbCommandBuilder(ad_sam);
                ad_sam.Fill(tb_SAMData);
                OleDbConnection1.Close();
                SetIsUploadSAMFile();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "MDB Error");
                return;
            }
        }

        /// <summary>
        /// Gets a connection string by creating the file (DBCtrl.MakeDBFile returns the string) or
        /// by reusing strMDBConnection. It then creates the hospital's SAM and ST tables and writes
        /// tb_SAMData into the SAM table.
        /// </summary>
        public void SaveToDBFile(string fileName)
        {
            string strTargetConnection = "";
            string Password = "";

            if (!File.Exists(fileName))
            {
                // 새로이 파일을 만든 다음
                strTargetConnection = DBCtrl.MakeDBFile(fileName, Password, true);
            }
            else
            {
                if (strMDBConnection == "")
                    return;
                strTargetConnection = strMDBConnection;
            }

            DBCtrl.CreateTable(strTargetConnection, strTableName_SAM_DB + "_" + PatManager.HospitalCode, fieldDB.fieldString_SAM);
            DBCtrl.CreateTable(strTargetConnection, strTableName_ST + "_" + PatManager.HospitalCode, fieldDB.fieldString_ST);

            ad_MDData = new OleDbDataAdapter("SELECT * FROM [" + strTableName_SAM_DB + "_" + PatManager.HospitalCode + "]", strTargetConnection);
            db_MDData = new OleDbCommandBuilder(ad_MDData);
            ad_MDData.AcceptChangesDuringFill = true;

            try
            {
                // Update writes only rows whose state is Added, Modified or Deleted. Rows that
                // tb_SAMData received through Fill are Unchanged, so they are not written.
                ad_MDData.Update(tb_SAMData);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, " DB Update Error");
                MessageBox.Show(strTableName_SAM_DB + " Error", "DB Update Error");
            }
        }
        
        /// <summary>
        /// Connects to the file, builds the SAM and ST adapters, and checks which tables exist. If
        /// the SAM table is missing, it creates the tables and starts over.
        /// </summary>
        public void LoadSAMDBFile(string _fileName)
        {
            string strTableNameSAM = this.strTableName_SAM_DB + "_" + PatManager.HospitalCode;
            string strTableNamePSC = this.strTableName_PatientScoreCal + "_" + PatManager.HospitalCode;
            string strTableNameST = this.strTableName_ST + "_" + PatManager.HospitalCode;

            //MDB파일의 경로(Path), 파일명(FileName), 암호(Pwd)를 입력함
            string strPath = _fileName;
            string strPwd = "";

            //OLEDB로 연결을 수행함(연결문자열을 반환 받음)
            string connStr = DBCtrl.ConnectMDBFile(strPath, strPwd);

            // The connection string is stored before SaveToDBFile can be called below, because
            // that method's existing-file branch reads it.
            strMDBConnection = connStr;

            ad_sam = new OleDbDataAdapter("SELECT * FROM [" + strTableNameSAM + "]", connStr);
            db_sam = new OleDbCommandBuilder(this.ad_sam);
            ad_ST = new OleDbDataAdapter("SELECT * FROM [" + strTableNameST + "]", connStr);
            db_ST = new OleDbCommandBuilder(ad_ST);

            bool bExistSAM = false, bExistPSC = false;

            // The check returns true only when both the SAM and patient score tables exist. When
            // it returns false but the SAM table exists, loading continues without the patient
            // score table.
            if (!this.IsExistTableSAMAndPatScoreCal(PatManager.HospitalCode, ref bExistSAM, ref bExistPSC))
            {
                if (!bExistSAM)
                {
                    // 해당 해스피탈이 만약에 없다면
                    // 해스피탈 정보를 먼저 만들기로... 형식이 없는 것만, 그리고 tb_SAMData를 만들어야하집.
                    SaveToDBFile(_fileName);
                    // The second call finds the SAM table that SaveToDBFile just created, so it
                    // takes the normal loading path.
                    LoadSAMDBFile(_fileName);
                    return;
                }
            }

            // All three tables are cleared before filling, so a reload replaces their rows rather
            // than adding to them.
            tb_SAMData.Clear();
            tb_PatientScoreCal.Clear();
            tb_ST.Clear();
            try
            {
                ad_sam.Fill(tb_SAMData);
                ad_ST.Fill(tb_ST);
                // The patient score adapter is rebuilt only when its table exists; otherwise
                // ad_PatientScoreCal keeps its earlier value and tb_PatientScoreCal stays empty.
                if (bExistPSC)
                {
                    ad_PatientScoreCal = new OleDbDataAdapter("SELECT * FROM [" + strTableNamePSC + "]", connStr);
                    db_PatientScoreCal = new OleDbCommandBuilder(ad_PatientScoreCal);
                    ad_PatientScoreCal.Fill(tb_PatientScoreCal);
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message, "MDB Error");
                return;
            }
            // Reached only when every Fill succeeded; any failure returns before the loaded flag
            // is set.
            IsLoadedSAMDB = true;
        }

        private void SetIsUploadSAMFile()
        {
            IsUploadSAMFile_fmClassOfDet = true;
            ISUploadSAMFile_fmPatClassDec = true;
            IsUploadSAMFile_fmPatClassDecName = true;
            IsUploadSAMFile_fmPatScore = true;
            IsUploadSAMFile_fmPatScoreCom = true;
            IsUploadSAMFile_fmPE = true;
            IsUploadSAMFile_fmST = true;
            IsUploadSAMFile_fmProprietyEstimate3 = true;
            ISUploadSAMFile_fmAR = true;
        }

        /// <summary>
        /// Re-reads the SAM table through the existing adapter. It returns silently if neither
        /// LoadSAMDBFile nor LoadCalForAR has built the adapter yet.
        /// </summary>
        public void InsertSAMDB(string _fileName)
        {
            if (this.ad_sam == null)
                return;
            if (this.db_sam == null)
                return;
            tb_SAMData.Clear();
            ad_sam.Fill(tb_SAMData);
        }

        /// <summary>
        /// Pushes pending tb_SAMData changes with the builder-made commands; ad_sam must already
        /// exist.
        /// </summary>
        public void UpdateSAMDB()
        {
            ad_sam.Update(tb_SAMData);
        }

        /// <summary>
        /// Walks the rows in DefaultView order and compares each row only with the row just before
        /// it. Two rows are compared when they share a trimmed patient number (column 2) and the
        /// same two characters at offset 13 of column 215 (kind 1) or column 3 (kind 2). Column 4,
        /// read as an integer, is then compared. If the current value is higher, the current row is
        /// marked 1 unless its column 5 is "1". If it is lower, the previous row is marked unless
        /// that row's column 5 was "1". If the values are equal, the current row is marked.
        /// </summary>
        public int[] GetNoUsedData(DataTable dt, int kind)
        {
            // The result has one slot per visible row; an empty view gives an empty array, and a
            // kind other than 1 or 2 leaves every slot 0.
            int[] _return = new int[dt.DefaultView.Count];
            if (dt.DefaultView.Count > 0)
            {
                string pat_no = "";
                string kindValue = "13";
                int prevDay = 0;
                string prevIsEmerRoom = "";
                for (int j = 0; j < dt.DefaultView.Count; j++)
                {
                    DataRow row = dt.DefaultView[j].Row;
                    Object[] _pat = row.ItemArray;
                    _return[j] = 0;
                    if (kind == 1)
                    {
                        if (pat_no == _pat[2].ToString().Trim())
                        {
                            // The key column's string must be at least 15 characters long, or
                            // Substring throws.
                            if (kindValue == _pat[215].ToString().Substring(13, 2))
                            {
                                if (int.Parse(_pat[4].ToString()) > prevDay)
                                {
                                    if (_pat[5].ToString() != "1")
                                    {
                                        _return[j] = 1;
                                    }
                                }
                                else if (int.Parse(_pat[4].ToString()) < prevDay)
                                {
                                    if (prevIsEmerRoom != "1")
                                    {
                                        // Example: same patient and code, with row A's column 4 at
                                        // 7 and row B's at 3, and A's column 5 not "1". The result
                                        // is [1, 0], so the earlier row is marked.
                                        _return[j - 1] = 1;
                                    }
                                }
                                else
                                {
                                    _return[j] = 1;
                                }
                            }
                        }
                        // The previous-row values are updated for every row, even when no
                        // comparison was made.
                        pat_no = _pat[2].ToString().Trim();
                        kindValue = _pat[215].ToString().Substring(13, 2);
                        prevDay = int.Parse(_pat[4].ToString().Trim());
                        prevIsEmerRoom = _pat[5].ToString();                        
                    }
                    else if (kind == 2)
                    {
                        if (pat_no == _pat[2].ToString().Trim())
                        {
                            if (kindValue == _pat[3].ToString().Substring(13, 2))
                            {
                                if (int.Parse(_pat[4].ToString()) > prevDay)
                                {
                                    if (_pat[5].ToString() != "1")
                                    {
                                        _return[j] = 1;
                                    }
                                }
                                else if (int.Parse(_pat[4].ToString()) < prevDay)
                                {
                                    if (prevIsEmerRoom != "1")
                                    {
                                        _return[j - 1] = 1;
                                    }
                                }
                                else
                                {
                                    _return[j] = 1;
                                }
                            }
                        }
                        pat_no = _pat[2].ToString().Trim();
                        kindValue = _pat[3].ToString().Substring(13, 2);
                        prevDay = int.Parse(_pat[4].ToString().Trim());
                        prevIsEmerRoom = _pat[5].ToString();
                    }
                }
            }
            return _return;
        }

        /// <summary>
        /// Cuts a fixed-width line into fields using the byte widths in listInfoField_SAM[i][3],
        /// measured in the system default encoding, so a multibyte character takes its full byte
        /// count. Each field is converted by its type in [2]. The result is a comma-separated SQL
        /// value list, and objOneLineSAMData receives the unquoted values. The last
        /// listInfoField_SAM entry is never processed.
        /// </summary>
        public string GetEachInsertStr_SAMRecord(string strYearMonth, string strOneLine, ref object[] objOneLineSAMData)
        {
            string strInserValue = "";
            int tmp = 0;

            string str = "";
            string strData = "";
            string strCheckType = "";
            int iBuffLength = 0;
            byte[] stringBuffer = Encoding.Default.GetBytes(strOneLine);

            // The line must hold at least the sum of the widths in bytes, and objOneLineSAMData
            // needs Count-1 slots.
            for (int i = 0; i < this.fieldDB.listInfoField_SAM.Count - 1; i++)
            {
                strData = fieldDB.listInfoField_SAM[i][1].Trim();
                strCheckType = fieldDB.listInfoField_SAM[i][2].Trim();
                // The last m_AR관련추가갯수 processed fields become "0" and consume no bytes. For
                // example, with Count 10 and that count 2, i runs from 0 to 8 and fields 7 and 8
                // get "0".
                if (i >= this.fieldDB.listInfoField_SAM.Count - m_AR관련추가갯수 - 1)
                {
                    str = "0";
                    iBuffLength = 0;
                }
                else
                {
                    iBuffLength = System.Convert.ToInt32(this.fieldDB.listInfoField_SAM[i][3]);
                    str = Encoding.Default.GetString(stringBuffer, tmp, iBuffLength).Trim();
                }
                if (strCheckType.ToUpper() == "INT")
                {
                    // An empty INT field becomes 0, so the SQL list never has an empty value.
                    if (str == "")
                        str = "0";
                    strData = str;
                    objOneLineSAMData[i] = str;
                }
                else if (strCheckType.ToUpper() == "STRING")
                {
                    // Quotes are doubled inside SQL literals, so O'Neil becomes 'O''Neil'.
                    strData = "'" + str.Replace("'", "''") + "'";
                    objOneLineSAMData[i] = str;
                }
                else if (strCheckType.ToUpper() == "DOUBLE")
                {
                    if (str == "")
                        str = "0";
                    // DOUBLE fields are stored as tenths, so "125" becomes 12.5; both the parse
                    // and the ToString use the current culture.
                    strData = (System.Convert.ToDouble(str) / 10).ToString();
                    objOneLineSAMData[i] = strData;
                }
                else
                {
                    strData = str;
                    objOneLineSAMData[i] = strData;
                }
                // Every value except the one at index Count-2 is followed by ", ", so the list has
                // no trailing comma.
                if (i < this.fieldDB.listInfoField_SAM.Count - 1 - 1)
                    strInserValue += strData + ", ";
                else
                    strInserValue += strData;
                // The offset advances only by the width read, so the zero-width AR fields don't
                // move it.
                tmp += iBuffLength;
            }

            return strInserValue;
        }

        /// <summary>
        /// Looks for the hospital's SAM and patient score tables among the user tables in the
        /// schema list. Column 2 of the schema list is the table name, and names are compared
        /// case-sensitively. It returns true only when both tables are found. After an
        /// OleDbException, the message is shown and the ref flags keep the values the caller passed
        /// in.
        /// </summary>
        public bool IsExistTableSAMAndPatScoreCal(string _code, ref bool IsExistSAM, ref bool IsExistPatientScoreCal)
        {
            bool bResultExist = false;
            bool isHaveTable = false;
            bool isHavePatScoreCalTable = false;
            string strTableNameSAM = this.strTableName_SAM_DB + "_" + _code;
            string strTableNamePSC = this.strTableName_PatientScoreCal + "_" + _code;
            string strTableNameST = this.strTableName_ST + "_" + _code;
            try
            {
                OleDbConnection cn = new OleDbConnection(strMDBConnection);
                cn.Open();
                DataTable dt = cn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                foreach (DataRow row in dt.Rows)
                {
                    if(row[2].ToString() == strTableNameSAM)
                    {
                        isHaveTable = true;
                    }
                    else if(row[2].ToString() == strTableNamePSC)
                    {
                        isHavePatScoreCalTable = true;
                    }
                    // The loop stops as soon as both tables have been found.
                    if(isHaveTable && isHavePatScoreCalTable)
                    {
                        bResultExist = true;
                        break;
                    }
                }
                IsExistSAM = isHaveTable;
                IsExistPatientScoreCal = isHavePatScoreCalTable;
                cn.Close();
                cn = null;
            }
            catch (OleDbException oe)
            {
                MessageBox.Show(oe.Message, "Exist Table");
            }
            return bResultExist;
        }

        /// <summary>
        /// Works like SaveToDBFile but creates one table, named by the caller, with the SAM field
        /// layout, and then writes tb_SAMData into it. The error text always names the SAM base
        /// table, whatever table was used.
        /// </summary>
        public void CreateTableIntoDBFile(string fileName, string _strTableName)
        {
            string strTargetConnection = "";
            string Password = "";

            if (!File.Exists(fileName))
            {
                // 새로이 파일을 만든 다음
                strTargetConnection = DBCtrl.MakeDBFile(fileName, Password, true);
            }
            else
            {
                if (strMDBConnection == "")
                    return;
                strTargetConnection = strMDBConnection;
            }

            DBCtrl.CreateTable(strTargetConnection, _strTableName, fieldDB.fieldString_SAM);

            ad_MDData = new OleDbDataAdapter("SELECT * FROM [" + _strTableName + "]", strTargetConnection);
            db_MDData = new OleDbCommandBuilder(ad_MDData);
            ad_MDData.AcceptChangesDuringFill = true;

            try
            {
                ad_MDData.Update(tb_SAMData);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, " DB Update Error");
                MessageBox.Show(strTableName_SAM_DB + " Error", "DB Update Error");
            }
        }
    }
}
