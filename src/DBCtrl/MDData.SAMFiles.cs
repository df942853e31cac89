/*
 * Imports fixed-width SAM patient assessment files into Access tables named per hospital code,
 * removes uploaded files again, and reshapes the stored score rows into month-by-month views.
 * AddPatientScoreCal checks the file, then either creates missing tables or refuses a file already
 * recorded. It writes each record line into the SAM table and a derived row into the score table.
 * A successful import and both delete methods rebuild the shared adapters and in-memory tables
 * through LoadSAMDBFile and SetIsUploadSAMFile. GetStartYearMonth keeps the newest calculation
 * year-month in strStartYearMonth, and both GetADLPeriodData overloads leave their filter and sort
 * on tb_PatientScoreCal's shared DefaultView.
 */
namespace DradaRel.DBCtrl
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.OleDb;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public partial class MDData
    {
        /// <summary>
        /// Imports one SAM file for PatManager.HospitalCode. The two ref flags are only ever
        /// changed in one direction: _IsRightPatCode is set false when a line carries another
        /// institution code, and IsExistMonth is set true when the file name is already stored, so
        /// the caller must initialise both before calling. Every early exit shows a message box or
        /// sets a flag instead of throwing; only OleDbException is caught inside the database work.
        /// </summary>
        public void AddPatientScoreCal(string _fileName, ref bool _IsRightPatCode, ref bool IsExistMonth)
        {
            string _StCode = "";
            string _StName = "";
            string _CalYearMonth = "";
            int _PatTotalCnt = 0;

            // Order matters: the database must be loaded before the file is even looked at, and
            // CheckSamFile must succeed before _CalYearMonth, _StCode and _PatTotalCnt hold
            // anything usable.
            if (!IsLoadedSAMDB)
            {
                MessageBox.Show("DB 파일이 열리지 않았습니다.", "주의");
                return;
            }
            else if (!System.IO.File.Exists(_fileName))
            {
                MessageBox.Show(_fileName + "이(가) 존재하지 않습니다.", "주의");
                return;
            }
            else
            {
                if (!CheckSamFile(_fileName, ref _StCode, ref _StName, ref _CalYearMonth, ref _PatTotalCnt))
                {
                    MessageBox.Show(_fileName + "은(는) SAM 파일 형식이 아닙니다.", "주의");
                    return;
                }
                // _CalYearMonth is a six-digit yyyymm value, so comparing it as an integer orders
                // months correctly; for example "202104" becomes 202104, which is below 202105 and
                // is rejected.
                int year1 = Int32.Parse(_CalYearMonth);

                if (year1 < 202105)
                {
                    MessageBox.Show("2021년 5월 이전의 환자평가표는 등록할수 없습니다.홈페이지에서 이전버전을 다운받아서 등록하시기 바랍니다.", "주의");
                    return;
                }
                try
                {
                    bool b = false;
                    bool b2 = false;
                    // Every table name gets the hospital code as a suffix, so each institution's
                    // data lives in its own set of tables.
                    string _strTableNameSAM = strTableName_SAM_DB + "_" + PatManager.HospitalCode;
                    string _strTableNamePatScoreCal = strTableName_PatientScoreCal + "_" + PatManager.HospitalCode;
                    string _strTableNameST = strTableName_ST + "_" + PatManager.HospitalCode;
                    OleDbConnection AdoCon = new OleDbConnection(strMDBConnection);

                    string myQuery;

                    // A false result means at least one table was missing. When b is set and b2 is
                    // not, only the score table is created; when neither is set, the SAM, ST and
                    // score tables are all created. In both cases the score adapter is rebuilt for
                    // this calculation month. This branch then inserts every line with no
                    // duplicate check.
                    if (!IsExistTableSAMAndPatScoreCal(PatManager.HospitalCode, ref b, ref b2))
                    {
                        if (b && !b2)
                        {
                            // MID is 1-based in Access, so MID(field, 10, 6) takes the same six
                            // characters as Substring(9, 6) in C#: the yyyymm part of the key
                            // column.
                            myQuery = "SELECT * FROM [" + _strTableNamePatScoreCal + "] WHERE MID(" + this.fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 6) = ?";
                            DBCtrl.CreateTable(strMDBConnection, _strTableNamePatScoreCal, this.fieldDB.fieldString_PatScoreCal);
                            this.ad_PatientScoreCal = new OleDbDataAdapter(myQuery, this.strMDBConnection);
                            this.ad_PatientScoreCal.SelectCommand.Parameters.AddWithValue("?", _CalYearMonth);
                            this.db_PatientScoreCal = new OleDbCommandBuilder(this.ad_PatientScoreCal);
                            this.ad_PatientScoreCal.Fill(this.tb_PatientScoreCal);
                        }
                        else if (!b && !b2)
                        {
                            // Same adapter setup as the branch above; only the set of tables
                            // created differs.
                            myQuery = "SELECT * FROM [" + _strTableNamePatScoreCal + "] WHERE MID(" + this.fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 6) = ?";
                            DBCtrl.CreateTable(strMDBConnection, _strTableNameSAM, this.fieldDB.fieldString_SAM);
                            DBCtrl.CreateTable(strMDBConnection, _strTableNameST, this.fieldDB.fieldString_ST);
                            DBCtrl.CreateTable(strMDBConnection, _strTableNamePatScoreCal, this.fieldDB.fieldString_PatScoreCal);
                            this.ad_PatientScoreCal = new OleDbDataAdapter(myQuery, this.strMDBConnection);
                            this.ad_PatientScoreCal.SelectCommand.Parameters.AddWithValue("?", _CalYearMonth);
                            this.db_PatientScoreCal = new OleDbCommandBuilder(this.ad_PatientScoreCal);
                            this.ad_PatientScoreCal.Fill(this.tb_PatientScoreCal);
                        }
                        List<string> _samList = new List<string>();
                        _samList.AddRange(File.ReadAllLines(_fileName, Encoding.Default));
                        // The year-month is taken from characters 9 to 14 of the bare file name,
                        // counted after the last backslash, so the file name itself must carry it
                        // at that position.
                        string YearMonth = _fileName.Substring(_fileName.LastIndexOf("\\") + 1 + 9, 6);
                        string _patNum = string.Empty;

                        // Checks every line up to the first empty one before anything is written.
                        // A line starting with "091" and at least 11 characters long gives its
                        // next 8 characters as the institution code and loses the prefix. Any
                        // other line leaves _patNum empty. If any line's code differs from
                        // PatManager.HospitalCode, the method aborts with no rows written.
                        for (int i = 0; i < _samList.Count; i++)
                        {
                            _patNum = string.Empty;
                            if (_samList[i] == "") { break; }
                            if (_samList[i].StartsWith("091") && _samList[i].Length >= 11)
                            {
                                _patNum = _samList[i].Substring(3, 8);
                                _samList[i] = _samList[i].Substring(3, _samList[i].Length - 3);
                            }
                            if (_patNum != PatManager.HospitalCode)
                            {
                                _IsRightPatCode = false;
                                return;
                            }
                        }
                        // AdoCon is opened only after validation passes, so the early returns
                        // above leave no connection open.
                        AdoCon.Open();
                        OleDbCommand myConnCmd = AdoCon.CreateCommand();
                        List<string> patScoreListFromSAMData = new List<string>();
                        object[] samData = new object[fieldDB.listInfoField_SAM.Count];
                        // Reading stops at the first empty line, the same point where validation
                        // stopped, so trailing blank lines are ignored.
                        for (int i = 0; i < _samList.Count; i++)
                        {
                            if (_samList[i] == "") { break; }
                            // GetEachInsertStr_SAMRecord returns the VALUES text for one line and
                            // fills samData with the parsed fields. _StCode is appended as the
                            // last inserted value.
                            string _insertQuery_SAMData = GetEachInsertStr_SAMRecord(YearMonth, _samList[i].ToString(), ref samData);
                            _insertQuery_SAMData += ", '" + _StCode + "'";
                            myConnCmd.CommandText = "INSERT INTO " + _strTableNameSAM + " VALUES (" + _insertQuery_SAMData + ")";
                            myConnCmd.ExecuteNonQuery();

                            // The same _StCode goes into samData[215], the column that the
                            // duplicate checks read with MID, so the derived score row carries the
                            // same key as its SAM row.
                            samData[215] = _StCode;
                            string _insertQuery_PatScoreCal = this.fieldDB.GetEachPatScoreCal_FromSAMData_ForInsertQuery(samData, ref patScoreListFromSAMData);
                            myConnCmd.CommandText = "INSERT INTO " + _strTableNamePatScoreCal + " VALUES (" + _insertQuery_PatScoreCal + ")";
                            myConnCmd.ExecuteNonQuery();
                        }
                        // tb_SAMData is then refilled through ad_sam.
                        AdoCon.Close();
                        AdoCon.Open();
                        ad_sam.Fill(tb_SAMData);
                    }
                    else
                    {
                        string _patNum = string.Empty;
                        List<string> _samList = new List<string>();
                        _samList.AddRange(File.ReadAllLines(_fileName, Encoding.Default));
                        string YearMonth = _fileName.Substring(_fileName.LastIndexOf("\\") + 1 + 9, 6);

                        // Repeats the institution-code validation from the other branch. After the
                        // loop, _patNum holds the code of the last line checked, and that code is
                        // used as the institution filter for the stored-file lookup below.
                        for (int i = 0; i < _samList.Count; i++)
                        {
                            _patNum = string.Empty;
                            if (_samList[i] == "") { break; }
                            if (_samList[i].StartsWith("091") && _samList[i].Length >= 11)
                            {
                                _patNum = _samList[i].Substring(3, 8);
                                _samList[i] = _samList[i].Substring(3, _samList[i].Length - 3);
                            }
                            if (_patNum != PatManager.HospitalCode)
                            {
                                _IsRightPatCode = false;
                                return;
                            }
                        }

                        string filename1 = _fileName.Substring(_fileName.LastIndexOf("\\") + 1);
                        DataTable dt_storedFile = new DataTable();
                        string connStr = strMDBConnection;
                        // If pat_score_card already has rows for this institution code and this
                        // exact file name, the file counts as uploaded: IsExistMonth is set and
                        // nothing is inserted.
                        string myQuery_storedFile = "SELECT * FROM [pat_score_card_" + PatManager.HospitalCode + "] where pat_md_institution = ? and pat_file_name = ?";
                        OleDbDataAdapter ad_storedFile = new OleDbDataAdapter(myQuery_storedFile, connStr);
                        ad_storedFile.SelectCommand.Parameters.AddWithValue("?", _patNum);
                        ad_storedFile.SelectCommand.Parameters.AddWithValue("?", filename1);
                        OleDbCommandBuilder db_storedFile = new OleDbCommandBuilder(ad_storedFile);
                        ad_storedFile.Fill(dt_storedFile);

                        if (dt_storedFile.Rows.Count > 0)
                        {
                            IsExistMonth = true;
                            return;
                        }

                        // Three extra commands are kept on the same open connection so the
                        // duplicate lookup and the two deletes can reuse their command text with
                        // fresh parameters on every line.
                        AdoCon.Open();
                        OleDbCommand myConnCmd = AdoCon.CreateCommand();
                        OleDbCommand myConnCmd_Check = AdoCon.CreateCommand();
                        OleDbCommand myConnCmd_Del = AdoCon.CreateCommand();
                        OleDbCommand myConnCmd_Del2 = AdoCon.CreateCommand();
                        List<string> patScoreListFromSAMData = new List<string>();
                        object[] samData = new object[fieldDB.listInfoField_SAM.Count];
                        for (int i = 0; i < _samList.Count; i++)
                        {
                            if (_samList[i] == "") { break; }
                            // The fields that follow are cut by byte offset from the
                            // Encoding.Default bytes, not by character index, so multi-byte
                            // characters keep the fixed column positions. Since the "091" prefix
                            // was removed, bytes 0 to 7 are the institution code and bytes 8 to 19
                            // form r.
                            string _insertQuery_SAMData = GetEachInsertStr_SAMRecord(YearMonth, _samList[i].ToString(), ref samData);
                            //환자번호가 정상적인지 확인

                            string r = System.Text.Encoding.Default.GetString
                                              (System.Text.Encoding.Default.GetBytes(_samList[i]), 8, 12).Trim();

                            // A value of r shorter than two characters stops the import. The first
                            // 19 characters of the file name are shown and passed to
                            // DeleteSAMFile_FromDB with the line's institution code, which removes
                            // the rows this file already wrote before the loop breaks. pathfile1
                            // has no backslash, so LastIndexOf returns -1 and oldPatPath is the
                            // whole 19-character name.
                            if (r.Length<2)
                            {
                                int hh = _fileName.LastIndexOf('\\');
                                string pathfile1 = _fileName.Substring(hh + 1, 19);

                                MessageBox.Show(pathfile1 + "파일의 내용을 확인하세요.", "내용 불일치");

                                {
                                    string patPath = pathfile1;
                                    string oldPatPath = patPath.Substring(patPath.LastIndexOf("\\") + 1);
                                    DeleteSAMFile_FromDB(_samList[i].Substring(0, 8), oldPatPath);
                                }

                                break;
                            }
                            //해설자명
                            string r2 = System.Text.Encoding.Default.GetString
                                              (System.Text.Encoding.Default.GetBytes(_samList[i]), 20, 13).Trim();

                            //입원일자
                            string r3 = System.Text.Encoding.Default.GetString
                                            (System.Text.Encoding.Default.GetBytes(_samList[i]), 33, 8).Trim();


                            // r2 is bytes 20 to 32 and r3 is bytes 33 to 40. The lookup finds
                            // earlier SAM rows with the same r, r2, calculation month and
                            // pat_behos_date. lastnum is characters 18 and 19 of each match's key
                            // column.
                            string myQueryCheck = "SELECT " + fieldDB.listInfoField_SAM[215][1] + ", MID(" + fieldDB.listInfoField_SAM[215][1] + ", 18, 2) as lastnum from " + _strTableNameSAM + " where pat_patient_name = ? and "
                            + fieldDB.listInfoField_SAM[2][1] + " = ? and MID(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = ? and pat_behos_date = ?";

                            myConnCmd_Check.CommandText = myQueryCheck;
                            myConnCmd_Check.Parameters.Clear();
                            myConnCmd_Check.Parameters.AddWithValue("?", r);
                            myConnCmd_Check.Parameters.AddWithValue("?", r2);
                            myConnCmd_Check.Parameters.AddWithValue("?", _CalYearMonth);
                            myConnCmd_Check.Parameters.AddWithValue("?", r3);
                            myConnCmd_Check.ExecuteNonQuery();

                            OleDbDataReader mDataReader = myConnCmd_Check.ExecuteReader();

                            // Starts as true so a record with no earlier match is inserted. Each
                            // matching row overwrites the flag, so the last row the reader returns
                            // decides.
                            bool IsInsertData = true;

                            while (mDataReader.Read())
                            {
                                object myColumn0 = mDataReader[0];
                                object myColumn1 = mDataReader[1];

                                // An earlier row whose lastnum is at most this file's _PatTotalCnt
                                // is replaced. For example, lastnum "03" with a total of 5 deletes
                                // that row's score and SAM entries, and the new line goes in.
                                // lastnum "07" with a total of 5 keeps the old row and skips the
                                // insert.
                                if (Convert.ToInt16(myColumn1.ToString()) <= Convert.ToInt16(_PatTotalCnt.ToString()))
                                {
                                    // The score row is deleted first, then the SAM row. Both
                                    // deletes match on fields 1 and 2 plus the first 19 characters
                                    // of the key taken from the matched row.
                                    string myQuerySAMDel = "DELETE FROM " + _strTableNamePatScoreCal + " WHERE " + fieldDB.listInfoField_PatScoreCal[1][1]
                                        + " = ? and " + fieldDB.listInfoField_PatScoreCal[2][1] + " = ? and MID(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 1, 19) = ?";

                                    myConnCmd_Del2.CommandText = myQuerySAMDel;
                                    myConnCmd_Del2.Parameters.Clear();
                                    myConnCmd_Del2.Parameters.AddWithValue("?", r);
                                    myConnCmd_Del2.Parameters.AddWithValue("?", r2);
                                    myConnCmd_Del2.Parameters.AddWithValue("?", myColumn0.ToString().Trim());
                                    myConnCmd_Del2.ExecuteNonQuery();

                                    string myQueryPatScoreCalDel = "DELETE FROM " + _strTableNameSAM + " WHERE " + fieldDB.listInfoField_SAM[1][1]
                                    + " = ? and " + fieldDB.listInfoField_SAM[2][1] + " = ? and MID(" + fieldDB.listInfoField_SAM[215][1] + ", 1, 19) = ?";

                                    myConnCmd_Del.CommandText = myQueryPatScoreCalDel;
                                    myConnCmd_Del.Parameters.Clear();
                                    myConnCmd_Del.Parameters.AddWithValue("?", r);
                                    myConnCmd_Del.Parameters.AddWithValue("?", r2);
                                    myConnCmd_Del.Parameters.AddWithValue("?", myColumn0.ToString().Trim());
                                    myConnCmd_Del.ExecuteNonQuery();
                                    IsInsertData = true;

                                }
                                else
                                {

                                    IsInsertData = false;
                                }
                            }

                            // The reader must be closed before myConnCmd runs on the same
                            // connection.
                            mDataReader.Close();
                            if (IsInsertData)
                            {
                                // The insert here matches the first branch: _StCode is appended to
                                // the SAM values and also placed in samData[215] before the score
                                // row is built.
                                _insertQuery_SAMData = _insertQuery_SAMData + ", '" + _StCode + "'";

                                myConnCmd.CommandText = "INSERT INTO " + _strTableNameSAM + " VALUES (" + _insertQuery_SAMData + ")";
                                myConnCmd.ExecuteNonQuery();

                                samData[215] = _StCode;
                                string _insertQuery_PatScoreCal = this.fieldDB.GetEachPatScoreCal_FromSAMData_ForInsertQuery(samData, ref patScoreListFromSAMData);
                                myConnCmd.CommandText = "INSERT INTO " + _strTableNamePatScoreCal + " VALUES (" + _insertQuery_PatScoreCal + ")";
                                myConnCmd.ExecuteNonQuery();
                            }

                        }

                        AdoCon.Close();
                        AdoCon.Open();
                        // tb_SAMData is cleared before the refill so rows already held are not
                        // stacked onto the reloaded ones.
                        tb_SAMData.Clear();
                        ad_sam.Fill(tb_SAMData);
                    }

                    // LoadSAMDBFile reloads from DBFilePath + DBFileName after the branch-specific
                    // refill.
                    LoadSAMDBFile(DBFilePath + DBFileName);
                    this.SetIsUploadSAMFile();

                }
                catch (OleDbException ex1)
                {
                    // Only database errors are reported here. Errors from reading the file or
                    // parsing values pass to the caller.
                    System.Windows.Forms.MessageBox.Show(ex1.Message, "Insert Values");
                }
            }

        }

        /// <summary>
        /// Returns the distinct file names stored in the score table for one institution, newest
        /// name first by descending text order. Each name is trimmed. As a side step it refreshes
        /// strStartYearMonth from tb_SAMData.
        /// </summary>
        public List<string> GetSAMFileList(string _hospitalCode)
        {
            DataTable dtSAMFileList = new DataTable();
            string myQuerySAMFileList = "select distinct pat_file_name as datPknum from pat_score_cal_" + _hospitalCode + " where pat_md_institution = ? order by pat_file_name desc";

            OleDbConnection myConn = new OleDbConnection(strMDBConnection);
            myConn.Open();
            OleDbCommand myConnCmd = myConn.CreateCommand();

            // The hospital code is used twice: once in the table name and again as the
            // pat_md_institution parameter.
            ad_SAMFileList = new OleDbDataAdapter(myQuerySAMFileList, strMDBConnection);
            ad_SAMFileList.SelectCommand.Parameters.AddWithValue("?", _hospitalCode);
            db_SAMFileList = new OleDbCommandBuilder(ad_PatientScoreCal);
            ad_SAMFileList.Fill(dtSAMFileList);

            myConn.Close();

            List<string> _fileList = new List<string>();
            string _tmpFileName;

            foreach (DataRow var in dtSAMFileList.Rows)
            {
                _tmpFileName = var.ItemArray[0].ToString().Trim();
                _fileList.Add(_tmpFileName);
            }
            this.GetStartYearMonth();
            return _fileList;
        }

        /// <summary>
        /// Removes every row written from one uploaded file, matching on institution code and file
        /// name, from both the pat_score_card and pat_score_cal tables. The table names come from
        /// _hospitalCode, while the lookup query reads PatManager.HospitalCode. The shared adapter
        /// fields ad_sam and ad_PatientScoreCal are replaced with adapters built on these delete
        /// statements, and LoadSAMDBFile is then called to reload.
        /// </summary>
        public void DeleteSAMFile_FromDB(string _hospitalCode, string pat_filename)
        {
            DataTable dt_check = new DataTable();


            string myQuery_check = "SELECT * FROM [pat_score_card_" + PatManager.HospitalCode + "] where pat_md_institution = ? and pat_file_name = ?";

            OleDbDataAdapter ad_check = new OleDbDataAdapter(myQuery_check, strMDBConnection);
            ad_check.SelectCommand.Parameters.AddWithValue("?", _hospitalCode);
            ad_check.SelectCommand.Parameters.AddWithValue("?", pat_filename);
            OleDbCommandBuilder db_check = new OleDbCommandBuilder(ad_check);
            ad_check.Fill(dt_check);


            string patcode = "";
            List<string> patcodelist = new List<string>();
            patcodelist.Clear();

            string myQueryPatScoreCalDel = "delete from pat_score_card_" + _hospitalCode + " where pat_md_institution = ? and pat_file_name = ?";
            string myQuerySAMDel = "delete from pat_score_cal_" + _hospitalCode + " where pat_md_institution = ? and pat_file_name = ?";

            OleDbConnection myConn = new OleDbConnection(strMDBConnection);
            myConn.Open();
            OleDbCommand myconnCmd = myConn.CreateCommand();

            // The DELETE runs as the adapter's select command when Fill executes it. The delete on
            // pat_score_card runs first, then the one on pat_score_cal.
            ad_sam = new OleDbDataAdapter(myQueryPatScoreCalDel, strMDBConnection);
            ad_sam.SelectCommand.Parameters.AddWithValue("?", _hospitalCode);
            ad_sam.SelectCommand.Parameters.AddWithValue("?", pat_filename);
            db_sam = new OleDbCommandBuilder(ad_sam);

            ad_sam.Fill(tb_SAMData);

            ad_PatientScoreCal = new OleDbDataAdapter(myQuerySAMDel, strMDBConnection);
            ad_PatientScoreCal.SelectCommand.Parameters.AddWithValue("?", _hospitalCode);
            ad_PatientScoreCal.SelectCommand.Parameters.AddWithValue("?", pat_filename);
            db_PatientScoreCal = new OleDbCommandBuilder(ad_PatientScoreCal);
            ad_PatientScoreCal.Fill(tb_PatientScoreCal);

            // Reloads after both deletes, then recomputes strStartYearMonth from the reloaded
            // tb_SAMData.
            LoadSAMDBFile(DBFilePath + DBFileName);
            this.SetIsUploadSAMFile();
            this.GetStartYearMonth();
            myConn.Close();
        }

        /// <summary>
        /// Works like DeleteSAMFile_FromDB but matches on institution code alone, so it removes all
        /// of that institution's rows from both tables regardless of file.
        /// </summary>
        public void DeleteSAMFile_AllKill(string _hospitalCode)
        {
            DataTable dt_check = new DataTable();


            string myQuery_check = "SELECT * FROM [pat_score_card_" + PatManager.HospitalCode + "] where pat_md_institution = ?";

            OleDbDataAdapter ad_check = new OleDbDataAdapter(myQuery_check, strMDBConnection);
            ad_check.SelectCommand.Parameters.AddWithValue("?", _hospitalCode);
            OleDbCommandBuilder db_check = new OleDbCommandBuilder(ad_check);
            ad_check.Fill(dt_check);


            string myQueryPatScoreCal = "delete from pat_score_card_" + _hospitalCode + " where pat_md_institution = ?";
            string myQuerySAM = "delete from pat_score_cal_" + _hospitalCode + " where pat_md_institution = ?";

            OleDbConnection myConn = new OleDbConnection(strMDBConnection);
            myConn.Open();
            OleDbCommand myconnCmd = myConn.CreateCommand();

            // Each delete again runs through Fill on a replaced shared adapter, pat_score_card
            // first.
            ad_sam = new OleDbDataAdapter(myQueryPatScoreCal, strMDBConnection);
            ad_sam.SelectCommand.Parameters.AddWithValue("?", _hospitalCode);
            db_sam = new OleDbCommandBuilder(ad_sam);

            ad_sam.Fill(tb_SAMData);

            ad_PatientScoreCal = new OleDbDataAdapter(myQuerySAM, strMDBConnection);
            ad_PatientScoreCal.SelectCommand.Parameters.AddWithValue("?", _hospitalCode);
            db_PatientScoreCal = new OleDbCommandBuilder(ad_PatientScoreCal);
            ad_PatientScoreCal.Fill(tb_PatientScoreCal);

            LoadSAMDBFile(DBFilePath + DBFileName);
            this.SetIsUploadSAMFile();
            this.GetStartYearMonth();
            myConn.Close();
        }

        /// <summary>
        /// Finds the first month of a window of _periodMonth months that ends at and includes the
        /// given month. Example: end 2021/05 with 12 months gives a year offset of 0 and a month
        /// offset of 11, so 5 - 11 = -6 wraps to 2020/06. A result of exactly 0 becomes December of
        /// the previous year: end 2021/03 with 4 months gives 2020/12.
        /// </summary>
        public void GetStartYearMonthFromPeriod(string _endYear, string _endMonth, int _periodMonth, ref string _startYear, ref string _startMonth)
        {
            // Subtracting 1 counts the end month itself. With 13 months the offsets are 1 year and
            // 0 months, so an end of 2021/05 starts at 2020/05.
            int tmpPeriodYear = (_periodMonth - 1) / 12;
            int tmpPeriodMonth = (_periodMonth - 1) % 12;
            int tmpEndYear, tmpEndMonth;

            tmpEndYear = Convert.ToInt32(_endYear);
            tmpEndMonth = Convert.ToInt32(_endMonth);

            int tmpStartYear = 0, tmpStartMonth = 0;

            tmpStartYear = tmpEndYear - tmpPeriodYear;
            tmpStartMonth = tmpEndMonth - tmpPeriodMonth;

            if (tmpStartMonth < 0)
            {
                tmpStartYear--;
                tmpStartMonth = 12 + tmpStartMonth;
            }
            else if (0 == tmpStartMonth)
            {
                tmpStartYear--;
                tmpStartMonth = 12;
            }
            _startYear = tmpStartYear.ToString();
            // The month is zero-padded to two digits, for example 6 becomes "06", so year and
            // month concatenate into a fixed-width yyyymm string.
            _startMonth = tmpStartMonth.ToString("0#");
        }


        /// <summary>
        /// Leaves strStartYearMonth unchanged when tb_SAMData is null or empty.
        /// </summary>
        public void GetStartYearMonth()
        {
            if (tb_SAMData == null) return;

            if (tb_SAMData.Rows.Count == 0) return;

            string _CalYM = "";
            this.tb_SAMData.DefaultView.RowFilter = "";
            // Clearing the filter makes every row eligible. The descending sort on the key column,
            // then field 2, puts the row with the largest key first. The sort stays on the shared
            // DefaultView afterwards.
            this.tb_SAMData.DefaultView.Sort = this.fieldDB.listInfoField_SAM[215][1] + " DESC, " + this.fieldDB.listInfoField_SAM[2][1] + " DESC";
            DataRow subtmpRow;

            List<string> _retData = new List<string>();

            subtmpRow = (DataRow)this.tb_SAMData.DefaultView[0].Row;
            // The column is looked up by the score table's field-3 name. Characters 9 to 14 of
            // that value give the yyyymm stored as the start year-month.
            _CalYM = subtmpRow[fieldDB.listInfoField_PatScoreCal[3][1].Trim()].ToString().Trim().Substring(9, 6);
            strStartYearMonth = _CalYM;
        }

        /// <summary>
        /// Filters tb_PatientScoreCal's DefaultView to calculation months from start to end
        /// inclusive and sorts it by fields 1, 2 and 3. It returns true when at least one row
        /// passes. Callers read the filtered view afterwards.
        /// </summary>
        public bool GetADLPeriodData(string _startYear, string _startMonth, string _endYear, string _endMonth, ref List<List<string>> _retData)
        {
            bool _retCheck = false;


            string startYM = Convert.ToInt32(_startMonth).ToString("0#");
            string endYM = Convert.ToInt32(_endMonth).ToString("0#");

            // The yyyymm values are compared as text. This orders correctly because both sides are
            // six characters wide, so "202012" sorts before "202101".
            this.tb_PatientScoreCal.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 6) >= '" + _startYear + startYM + "' and Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 6) <= '" + _endYear + endYM + "'";
            this.tb_PatientScoreCal.DefaultView.Sort = this.fieldDB.listInfoField_PatScoreCal[1][1] + " ASC, " + this.fieldDB.listInfoField_PatScoreCal[2][1] + " ASC, " + this.fieldDB.listInfoField_PatScoreCal[3][1] + " ASC";

            if (this.tb_PatientScoreCal.DefaultView.Count > 0)
            {
                _retCheck = true;
            }
            return _retCheck;
        }
        /// <summary>
        /// Builds a pivot of the score rows for the window of _periodMonth months ending at the
        /// given month. The output has three text columns copied from fields 1 to 3, then one
        /// column per month named yyyymm, each holding a List&lt;string&gt; from Monthpatscore. A
        /// new output row starts each time field 2 changes in the sorted view.
        /// </summary>
        public DataTable GetADLPeriodData(string _endYear, string _endMonth, int _periodMonth)
        {
            DataTable retData = new DataTable();

            string _startYear = "";
            string _startMonth = "";

            GetStartYearMonthFromPeriod(_endYear, _endMonth, _periodMonth, ref _startYear, ref _startMonth);

            string startYM = Convert.ToInt32(_startMonth).ToString("0#");
            string endYM = Convert.ToInt32(_endMonth).ToString("0#");

            this.tb_PatientScoreCal.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 6) >= '" + _startYear + startYM + "' and Substring(" + fieldDB.listInfoField_PatScoreCal[3][1] + ", 10, 6) <= '" + _endYear + endYM + "'";
            this.tb_PatientScoreCal.DefaultView.Sort = this.fieldDB.listInfoField_PatScoreCal[1][1] + " ASC, " + this.fieldDB.listInfoField_PatScoreCal[2][1] + " ASC, " + this.fieldDB.listInfoField_PatScoreCal[3][1] + " ASC, " + this.fieldDB.listInfoField_PatScoreCal[4][1] + " ASC";

            retData.Columns.Clear();
            string columnName = fieldDB.listInfoField_PatScoreCal[1][1].Trim();
            retData.Columns.Add(new DataColumn(columnName));

            columnName = fieldDB.listInfoField_PatScoreCal[2][1].Trim();
            retData.Columns.Add(new DataColumn(columnName));

            columnName = fieldDB.listInfoField_PatScoreCal[3][1].Trim();
            retData.Columns.Add(new DataColumn(columnName));

            int catTmpYear = Convert.ToInt32(_startYear);
            int catTmpMonth = Convert.ToInt32(_startMonth);

            // Builds the month columns in order, wrapping past December. For example, start
            // 2020/11 with 3 months gives columns 202011, 202012 and 202101.
            for (int i = 0; i < _periodMonth; i++)
            {
                columnName = (catTmpYear.ToString("0###") + catTmpMonth.ToString("0#"));
                retData.Columns.Add(new DataColumn(columnName, typeof(List<string>)));
                catTmpMonth++;

                if (catTmpMonth > 12)
                {
                    catTmpYear++;
                    catTmpMonth = 1;
                }
            }

            if (tb_PatientScoreCal.DefaultView.Count > 0)
            {
                string _beforePatNum = "";
                string YM = "";
                // GetNoUsedData returns one flag per position in the current view. A flag of 1
                // skips that row, so the array must follow the view order set just above.
                int[] noUsedData = GetNoUsedData(this.tb_PatientScoreCal, 2);

                for (int i = 0; i < tb_PatientScoreCal.DefaultView.Count; i++)
                {
                    List<string> addData = new List<string>();
                    DataRow subDt_r = this.tb_PatientScoreCal.DefaultView[i].Row;

                    if (1 == noUsedData[i])
                    {
                        continue;
                    }

                    // The sort puts rows that share field 2 next to each other, so comparing with
                    // the previous value is enough to find where a group starts. Because of the
                    // RowFilter, YM always falls within the generated month columns.
                    if (_beforePatNum != subDt_r[fieldDB.listInfoField_PatScoreCal[2][1].Trim()].ToString().Trim())
                    {
                        DataRow newRow = retData.NewRow();
                        newRow[0] = subDt_r[fieldDB.listInfoField_PatScoreCal[1][1].Trim()].ToString().Trim();
                        newRow[1] = subDt_r[fieldDB.listInfoField_PatScoreCal[2][1].Trim()].ToString().Trim();
                        newRow[2] = subDt_r[fieldDB.listInfoField_PatScoreCal[3][1].Trim()].ToString().Trim();
                        _beforePatNum = subDt_r[fieldDB.listInfoField_PatScoreCal[2][1].Trim()].ToString().Trim();
                        YM = subDt_r[fieldDB.listInfoField_PatScoreCal[3][1].Trim()].ToString().Trim().Substring(9, 6);

                        for (int j = 0; j < _periodMonth; j++)
                        {
                            if (retData.Columns[3 + j].ColumnName == YM)
                            {
                                fieldDB.Monthpatscore((object[])subDt_r.ItemArray, ref addData);
                                newRow[3 + j] = addData;
                                break;
                            }
                        }
                        retData.Rows.Add(newRow);
                    }
                    else
                    {
                        // A row that continues the group updates the last output row added, which
                        // is the current group's row.
                        DataRow newRow = retData.Rows[(retData.Rows.Count - 1)];
                        // A second row in the same month is appended to that month's list. A row
                        // in a later month fills that month's column with a fresh list.
                        if (YM == subDt_r[fieldDB.listInfoField_PatScoreCal[3][1].Trim()].ToString().Trim().Substring(9, 6))
                        {
                            YM = subDt_r[fieldDB.listInfoField_PatScoreCal[3][1].Trim()].ToString().Trim().Substring(9, 6);
                            fieldDB.Monthpatscore((object[])subDt_r.ItemArray, ref addData);
                            List<string> tmpStr = (List<string>)newRow[YM];

                            // Before the current row's entries are appended, the existing list is
                            // cut back to its first 16 entries, so entries past index 15 from an
                            // earlier append are dropped.
                            if (tmpStr.Count > 16) tmpStr.RemoveRange(16, tmpStr.Count - 16);

                            for (int j = 0; j < addData.Count; j++)
                            {
                                tmpStr.Add(addData[j]);
                            }
                            newRow[YM] = tmpStr;

                        }
                        else
                        {
                            YM = subDt_r[fieldDB.listInfoField_PatScoreCal[3][1].Trim()].ToString().Trim().Substring(9, 6);

                            for (int j = 0; j < _periodMonth; j++)
                            {
                                if (retData.Columns[3 + j].ColumnName == YM)
                                {
                                    fieldDB.Monthpatscore((object[])subDt_r.ItemArray, ref addData);
                                    newRow[3 + j] = addData;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return retData;
        }
    }
}
