/*
 * Builds display tables for one evaluation month from two in-memory tables, tb_PatientScoreCal and
 * tb_SAMData. Each method narrows the table's shared DefaultView with a RowFilter on a year-month
 * substring, sorts it, and copies chosen column positions of the matching rows into a fresh
 * DataTable with Korean captions. Each method then asks GetNoUsedData for a flag array over the
 * just-filtered view, drops flagged rows, applies its own test on fixed column positions, and
 * formats kept cells through Ox, BodFunction, Behavior and GetADL. The filter and sort are written
 * into DefaultView and left in place, so each call changes what later readers of that view see;
 * IsRightCodeInFile, for example, checks only the rows the last filter on tb_PatientScoreCal left
 * visible. GetViewPatScore returns a table even when nothing matches, while the tb_SAMData methods
 * return null when the month has no rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DradaRel.DBCtrl
{
    public partial class MDData
    {
        /* 평가월데이터 */
	    public DataTable GetViewPatScore(string _year, string _month, string _version)
        {
            // Builds one output row per kept score row of the requested month and version; the
            // returned table has all 47 columns even when nothing matches, so a caller gets
            // columns but no rows rather than null.
            DataTable dtNew = new DataTable();
            dtNew.Columns.Clear();

            // Convert.ToInt32 throws a FormatException on non-numeric text and turns a null string
            // into 0, and the formats pad with leading zeros: a year of 987 becomes "0987" and a
            // month of 7 becomes "07", giving a four-plus-two digit key for years up to 9999 and
            // months up to 99.
            string strYear = Convert.ToInt32(_year).ToString("0###");
            string strMonth = Convert.ToInt32(_month).ToString("0#");

            tb_PatientScoreCal.DefaultView.RowFilter = "";

            // DataView expressions use a 1-based Substring, so this compares characters 10 through
            // 19 of the field named by listInfoField_PatScoreCal[3][1] with year, month, ".L" and
            // the version; year 987, month 7 and version "01" give the literal '098707.L01'. The
            // literal is eight characters plus the version, so only a two-character version can
            // equal a full ten-character slice.
            tb_PatientScoreCal.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_PatScoreCal[3][1]
                + ", 10, 10) = '" + strYear + strMonth + ".L" + _version + "'";
            // The sort on the fields at positions 1, 2 and 3 of the field list fixes the row order
            // that both the output rows and the position-indexed sel array follow.
            tb_PatientScoreCal.DefaultView.Sort = fieldDB.listInfoField_PatScoreCal[1][1] + " ASC, " + fieldDB.listInfoField_PatScoreCal[2][1]
                + " ASC, " + fieldDB.listInfoField_PatScoreCal[3][1] + " ASC";

            // Column order matters here: rows are filled by position from ItemData, so the 47
            // columns added below must line up one for one with the 47 values built in the loop,
            // which are the name, source columns 6 to 50, then the grade label.
            dtNew.Columns.Add("이름");
            dtNew.Columns.Add("식사하기");	
	        dtNew.Columns.Add("체위변경");
            dtNew.Columns.Add("옮겨앉기");
            dtNew.Columns.Add("화장실사용");	
	        dtNew.Columns.Add("ADL");
            dtNew.Columns.Add("혼수");	
	        dtNew.Columns.Add("중심정맥");
            dtNew.Columns.Add("인공호흡");	
	        dtNew.Columns.Add("뇌성마비");
            dtNew.Columns.Add("척추손상");	
	        dtNew.Columns.Add("사지마비");
            dtNew.Columns.Add("편마비");	
	        dtNew.Columns.Add("파킨슨");
            dtNew.Columns.Add("신경성질환");	
	        dtNew.Columns.Add("후천성면역결핍증");
            dtNew.Columns.Add("다발경화증");	
	         dtNew.Columns.Add("3·4단계피부");
            dtNew.Columns.Add("발열");	
	        dtNew.Columns.Add("2도이상화상");
            dtNew.Columns.Add("격렬한통증");	
	        dtNew.Columns.Add("경관영양");
            dtNew.Columns.Add("기관절개");	
	        dtNew.Columns.Add("당뇨드레싱");
            dtNew.Columns.Add("산소요법");	
	        dtNew.Columns.Add("최고도/ADL10이하");
            dtNew.Columns.Add("뇌성마비2");	
	        dtNew.Columns.Add("척추손상2");
            dtNew.Columns.Add("사지마비2");	
	        dtNew.Columns.Add("편마비2");
            dtNew.Columns.Add("파킨슨2");	
	        dtNew.Columns.Add("신경성질환2");
            dtNew.Columns.Add("후천성면역결핍증2");	
	        dtNew.Columns.Add("다발성경화증2");
            dtNew.Columns.Add("2단계피부2");	
	        dtNew.Columns.Add("당뇨매일주사");
            dtNew.Columns.Add("중등도통증");	
	        dtNew.Columns.Add("정맥주사");
            dtNew.Columns.Add("네블라이저");	
	        dtNew.Columns.Add("수술창/개방창치료");
            dtNew.Columns.Add("위루.요루.장루");	
	        dtNew.Columns.Add("배뇨훈련");
            dtNew.Columns.Add("중도문제행동");	
	        dtNew.Columns.Add("경도문제행동");
            dtNew.Columns.Add("루관리");	
	        dtNew.Columns.Add("전문재활");
            dtNew.Columns.Add("환자등급");


            // ItemData is one list reused for every row and cleared at the start of each
            // iteration.
            List<string> ItemData = new List<string>();
            if (tb_PatientScoreCal.DefaultView.Count > 0)
            {
                // The flag array is taken after the filter and sort are set because the loop reads
                // sel[i] for the i-th row of that same view. In this method a flag of 1 skips the
                // row and any other value keeps it, unlike the tb_SAMData methods below, which
                // keep only rows flagged 0.
                int[] sel = GetNoUsedData(tb_PatientScoreCal, 2);
                for (int i = 0; i < tb_PatientScoreCal.DefaultView.Count; i++)
                {
                    DataRow row = tb_PatientScoreCal.DefaultView[i].Row;
                    // ItemArray gives the values by column position, so the source indexes used
                    // below depend on the table's column layout, not on field names.
                    object[] rowData = row.ItemArray;
                    if (sel[i] == 1)
                        continue;
                    ItemData.Clear();
                    // Source column 1 is trimmed and becomes 이름; the other values are copied as
                    // text with no conversion, and DBNull turns into an empty string through
                    // ToString.
                    ItemData.Add(rowData[1].ToString().Trim());
                    ItemData.Add(rowData[6].ToString());// 식사하기
                    ItemData.Add(rowData[7].ToString());// 체위변경
                    ItemData.Add(rowData[8].ToString());// 옮겨앉기
                    ItemData.Add(rowData[9].ToString());// 화장실사용
                    ItemData.Add(rowData[10].ToString());// ADL
                    ItemData.Add(rowData[11].ToString());// 혼수
                    ItemData.Add(rowData[12].ToString());// 중심정맥
                    ItemData.Add(rowData[13].ToString());// 인공호흡
                    ItemData.Add(rowData[14].ToString());// 뇌성마비
                    ItemData.Add(rowData[15].ToString());// 척추손상
                    ItemData.Add(rowData[16].ToString());// 사지마비
                    ItemData.Add(rowData[17].ToString());// 편마비
                    ItemData.Add(rowData[18].ToString());// 파킨슨
                    ItemData.Add(rowData[19].ToString());// 신경성질환
                    ItemData.Add(rowData[20].ToString());// 후천성면역결핍증
                    ItemData.Add(rowData[21].ToString());// 다발경화증
                    ItemData.Add(rowData[22].ToString());// 3·4단계피부
                    ItemData.Add(rowData[23].ToString());// 발열
                    ItemData.Add(rowData[24].ToString());// 2도이상화상
                    ItemData.Add(rowData[25].ToString());// 격렬한통증
                    ItemData.Add(rowData[26].ToString());// 경관영양
                    ItemData.Add(rowData[27].ToString());// 기관절개
                    ItemData.Add(rowData[28].ToString());// 당뇨드레싱
                    ItemData.Add(rowData[29].ToString());// 산소요법
                    ItemData.Add(rowData[30].ToString());// 최고도/ADL10이하
                    // Source columns 31 to 38 carry the same condition names as columns 14 to 21
                    // and land in the output columns ending in 2; column 39 lands in 2단계피부2.
                    ItemData.Add(rowData[31].ToString());// 뇌성마비
                    ItemData.Add(rowData[32].ToString());// 척추손상
                    ItemData.Add(rowData[33].ToString());// 사지마비
                    ItemData.Add(rowData[34].ToString());// 편마비
                    ItemData.Add(rowData[35].ToString());// 파킨슨
                    ItemData.Add(rowData[36].ToString());// 신경성질환
                    ItemData.Add(rowData[37].ToString());// 후천성면역결핍증
                    ItemData.Add(rowData[38].ToString());// 다발성경화증
                    ItemData.Add(rowData[39].ToString());// 2단계피부
                    ItemData.Add(rowData[40].ToString());// 당뇨매일주사
                    ItemData.Add(rowData[41].ToString());// 중등도통증
                    ItemData.Add(rowData[42].ToString());// 정맥주사
                    ItemData.Add(rowData[43].ToString());// 네블라이저
                    ItemData.Add(rowData[44].ToString());// 수술창/개방창치료
                    ItemData.Add(rowData[45].ToString());// 위루.요루.장루
                    ItemData.Add(rowData[46].ToString());// 배뇨훈련
                    ItemData.Add(rowData[47].ToString());// 중도문제행동
                    ItemData.Add(rowData[48].ToString());// 경도문제행동
                    ItemData.Add(rowData[49].ToString());// 루관리
                    ItemData.Add(rowData[50].ToString());// 전문재활
                    // Source column 56 is compared as text, so only the exact strings "1" to "5"
                    // map to a grade label, for example "4" becomes 의료고도. "05", " 5", DBNull or
                    // anything else gives an empty 환자등급 cell, and the row is still added.
                    switch (rowData[56].ToString())
                    {
                        case "5": ItemData.Add("의료최고도"); break;
                        case "4": ItemData.Add("의료고도"); break;
                        case "3": ItemData.Add("의료중도"); break;
                        case "2": ItemData.Add("의료경도"); break;
                        case "1": ItemData.Add("선택입원군"); break;
                        default: ItemData.Add(""); break;
                    }


                    // By this point ItemData holds 47 entries, one per column. A longer list would
                    // throw on the missing column index, a shorter one would leave trailing
                    // columns empty, and a reordered one would put values under the wrong
                    // captions.
                    DataRow rowNew = dtNew.NewRow();
                    for (int k = 0; k < ItemData.Count; k++)
                    {
                        rowNew[k] = ItemData[k];
                    }
                    dtNew.Rows.Add(rowNew);
                }
            }
            return dtNew;
        }


        /// <summary>
        /// Returns true only if every row currently visible in tb_PatientScoreCal.DefaultView has
        /// column 0 equal to HospitalCode as exact text. It uses whatever RowFilter was last set,
        /// so after GetViewPatScore it checks just that month and version. An empty view returns
        /// true, and the loop stops at the first mismatch.
        /// </summary>
        public bool IsRightCodeInFile()
        {
            bool res = true;
            try
            {
                if (tb_PatientScoreCal.DefaultView.Count > 0)
                {
                    for (int i = 0; i < tb_PatientScoreCal.DefaultView.Count; i++)
                    {
                        DataRow row = tb_PatientScoreCal.DefaultView[i].Row;
                        // Column 0 is read by position and converted with ToString, so a DBNull
                        // cell compares as an empty string and differs from any non-empty
                        // HospitalCode.
                        string strCode = row[0].ToString();
                        if (strCode != HospitalCode)
                        {
                            res = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while reading the view is shown in a message box titled MDB
                // Error and turns the result into false, so callers get the same false for a read
                // failure as for a code mismatch.
                MessageBox.Show(ex.Message, "MDB Error");
                res = false;
            }
            return res;
        }


	    /// <summary>
	    /// Lists rows of the month where column 33 is exactly "1" and at least one of the ten
	    /// function scores in columns 62 to 71 is below 4. Returns null when the month has no rows
	    /// at all, and a table with columns but no rows when rows exist but none qualify.
	    /// </summary>
	    public DataTable IsComaNotADL(string _year, string _month)
        {
            DataTable dtNew = null;

            string strYear = Convert.ToInt32(_year).ToString("0###");
            string strMonth = Convert.ToInt32(_month).ToString("0#");

            // The tb_SAMData filter compares characters 10 through 15 of the field at
            // listInfoField_SAM[215][1] with the six-character year-month key, for example
            // '098707' for year 987 and month 7, then sorts by that field and by field 1. The same
            // two lines open every tb_SAMData method here, so each call overwrites the view state
            // left by the previous one.
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + strYear + strMonth + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                // Taken after the filter and sort because sel is read at the same view position i;
                // a row is kept only when its flag is exactly 0.
                int[] sel = GetNoUsedData(tb_SAMData, 1);
                dtNew = new DataTable();
                dtNew.Columns.Clear();
                dtNew.Columns.Add("이름");
                dtNew.Columns.Add("혼수");		
		        dtNew.Columns.Add("옷벗고입기");
                dtNew.Columns.Add("세수하기");		
		        dtNew.Columns.Add("양치질하기");
                dtNew.Columns.Add("목욕하기");		
		        dtNew.Columns.Add("식사하기");
                dtNew.Columns.Add("체위변경하기");		
		        dtNew.Columns.Add("일어나앉기");
                dtNew.Columns.Add("옮겨앉기");		
		        dtNew.Columns.Add("방밖으로나오기");
                dtNew.Columns.Add("화장실사용하기");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    DataRow row = tb_SAMData.DefaultView[i].Row;
                    object[] rowData = row.ItemArray;
                    if (sel[i] == 0)
                    {
                        // The flag is compared as text, so only the exact string "1" counts; "01"
                        // or DBNull does not.
                        if (rowData[33].ToString() == "1")
                        {
                            // Any single score under 4 is enough. For example, scores
                            // 4,4,4,4,3,4,4,4,4,4 qualify because column 66 is 3. Because || stops
                            // at the first true test, later columns are not converted once one is
                            // under 4. A DBNull or non-numeric value that is reached throws, and
                            // nothing in this method catches it, so one such row ends the whole
                            // call.
                            if (Convert.ToInt32(rowData[62]) < 4 || Convert.ToInt32(rowData[63])
				                < 4 || Convert.ToInt32(rowData[64]) < 4 || Convert.ToInt32(rowData[65])
				                < 4 || Convert.ToInt32(rowData[66]) < 4 || Convert.ToInt32(rowData[67])
				                < 4 || Convert.ToInt32(rowData[68]) < 4 || Convert.ToInt32(rowData[69])
				                < 4 || Convert.ToInt32(rowData[70]) < 4 || Convert.ToInt32(rowData[71]) < 4)
                            {
                                DataRow rowNew = dtNew.NewRow();
                                // Cells are filled by column name, so their order here need not
                                // match the column order; each score cell is passed to BodFunction
                                // in its text form.
                                rowNew["이름"] = rowData[1].ToString();
                                rowNew["혼수"] = Ox(rowData[33].ToString());
                                rowNew["옷벗고입기"] = BodFunction(rowData[62].ToString());
                                rowNew["세수하기"] = BodFunction(rowData[63].ToString());
                                rowNew["양치질하기"] = BodFunction(rowData[64].ToString());
                                rowNew["목욕하기"] = BodFunction(rowData[65].ToString());
                                rowNew["식사하기"] = BodFunction(rowData[66].ToString());
                                rowNew["체위변경하기"] = BodFunction(rowData[67].ToString());
                                rowNew["일어나앉기"] = BodFunction(rowData[68].ToString());
                                rowNew["옮겨앉기"] = BodFunction(rowData[69].ToString());
                                rowNew["방밖으로나오기"] = BodFunction(rowData[70].ToString());
                                rowNew["화장실사용하기"] = BodFunction(rowData[71].ToString());
                                dtNew.Rows.Add(rowNew);
                            }
                        }
                    }
                }
            }
            return dtNew;
        }


	    /// <summary>
	    /// Lists rows of the month whose column 102 is exactly "1" while columns 96, 97 and 98 are
	    /// each exactly "0". It reads cells through the DataRowView indexer instead of ItemArray,
	    /// and the ADL cell holds GetADL of columns 66, 67, 69 and 71. Returns null when the month
	    /// has no rows.
	    /// </summary>
	    public DataTable IsSpineExcep(string _year, string _month)
        {
            DataTable dtNew = null;
            string strYear = Convert.ToInt32(_year).ToString("0###");
            string strMonth = Convert.ToInt32(_month).ToString("0#");

            // Same filter and sort as in IsComaNotADL, set again because the shared view may have
            // been changed by another call since.
            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + strYear + strMonth + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] sel = GetNoUsedData(tb_SAMData, 1);
                dtNew = new DataTable();
                dtNew.Columns.Add("이름");
                dtNew.Columns.Add("척수손상");
                dtNew.Columns.Add("하지마비");
                dtNew.Columns.Add("사지마비");
                dtNew.Columns.Add("편마비");
                dtNew.Columns.Add("ADL");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (sel[i] == 0)
                    {
                        // All four tests are plain string comparisons with no numeric conversion;
                        // an empty or DBNull cell in columns 96 to 98 does not equal "0" and so
                        // excludes the row.
                        if (tb_SAMData.DefaultView[i][102].ToString() == "1" && tb_SAMData.DefaultView[i][96].ToString() == "0"
				            && tb_SAMData.DefaultView[i][97].ToString() == "0" && tb_SAMData.DefaultView[i][98].ToString() == "0")
                        {
                            DataRow rowNew = dtNew.NewRow();
                            rowNew["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                            rowNew["척수손상"] = Ox(tb_SAMData.DefaultView[i][102].ToString());
                            rowNew["하지마비"] = Ox(tb_SAMData.DefaultView[i][96].ToString());
                            rowNew["사지마비"] = Ox(tb_SAMData.DefaultView[i][97].ToString());
                            rowNew["편마비"] = Ox(tb_SAMData.DefaultView[i][98].ToString());
                            // GetADL receives the four scores as text, and its integer result goes
                            // into a column created without a type, so the cell holds it as text.
                            rowNew["ADL"] = GetADL(tb_SAMData.DefaultView[i][66].ToString(), tb_SAMData.DefaultView[i][67].ToString()
                                , tb_SAMData.DefaultView[i][69].ToString(), tb_SAMData.DefaultView[i][71].ToString());
                            dtNew.Rows.Add(rowNew);
                        }
                    }
                }
            }
            return dtNew;
        }

	    /// <summary>
	    /// Lists rows of the month whose column 52 is at least 1 and whose scores in columns 67 to
	    /// 71 are each at least 3. Unlike the other methods, it parses inside a try block, so a row
	    /// whose values fail to parse is skipped silently instead of ending the call.
	    /// </summary>
	    public DataTable IsHovering(string _year, string _month)
        {
            DataTable dtNew = null;
            string strYear = Convert.ToInt32(_year).ToString("0###");
            string strMonth = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + strYear + strMonth + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] sel = GetNoUsedData(tb_SAMData, 1);
                dtNew = new DataTable();
                dtNew.Columns.Add("이름");
                dtNew.Columns.Add("배회");
                dtNew.Columns.Add("체위변경하기");
                dtNew.Columns.Add("일어나앉기");
                dtNew.Columns.Add("옮겨앉기");
                dtNew.Columns.Add("방밖으로나오기");
                dtNew.Columns.Add("화장실사용하기");

                // The increment sits after the try/catch, so the loop still moves forward when a
                // row throws and one bad row cannot stall or end the scan.
                int i = 0;
                while (i < tb_SAMData.DefaultView.Count)
                {
                    try
                    {
                        if (sel[i] == 0)
                        {
                            // For example, a column 52 value of "2" with scores 3,4,3,5,3 passes.
                            // A single score of 2, or an empty cell that fails to parse, drops the
                            // row.
                            if (Convert.ToInt32(tb_SAMData.DefaultView[i][52].ToString()) >= 1)
                            {
                                // All five scores must reach 3; column 66 is not part of this
                                // test.
                                if (Convert.ToInt32(tb_SAMData.DefaultView[i][67].ToString()) >= 3 && Convert.ToInt32(tb_SAMData.DefaultView[i][68].ToString()) >= 3
                                    && Convert.ToInt32(tb_SAMData.DefaultView[i][69].ToString()) >= 3 && Convert.ToInt32(tb_SAMData.DefaultView[i][70].ToString()) >= 3
                                    && Convert.ToInt32(tb_SAMData.DefaultView[i][71].ToString()) >= 3)
                                {
                                    DataRow rowNew = dtNew.NewRow();
                                    rowNew["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                                    rowNew["배회"] = Behavior(tb_SAMData.DefaultView[i][52].ToString());
                                    rowNew["체위변경하기"] = BodFunction(tb_SAMData.DefaultView[i][67].ToString());
                                    rowNew["일어나앉기"] = BodFunction(tb_SAMData.DefaultView[i][68].ToString());
                                    rowNew["옮겨앉기"] = BodFunction(tb_SAMData.DefaultView[i][69].ToString());
                                    rowNew["방밖으로나오기"] = BodFunction(tb_SAMData.DefaultView[i][70].ToString());
                                    rowNew["화장실사용하기"] = BodFunction(tb_SAMData.DefaultView[i][71].ToString());
                                    dtNew.Rows.Add(rowNew);
                                }
                            }
                        }
                    }
                    catch
                    {
                        // Every exception is discarded, not only parse errors, so a failure inside
                        // Behavior or BodFunction also just drops that row, because Rows.Add is
                        // never reached.
                        ;//	no operation
                    }
                    i++;
                }
            }
            return dtNew;
        }


	    /// <summary>
	    /// Lists rows of the month flagged "1" in column 98 whose GetADL total over columns 66, 67,
	    /// 69 and 71 is 10 or less. IsParkinson, IsDiss and IsDip below follow the same steps with
	    /// flags in columns 101, 105 and 97. Returns null when the month has no rows.
	    /// </summary>
	    public DataTable IsHemi(string _year, string _month)
        {
            DataTable dtNew = null;
            string strYear = Convert.ToInt32(_year).ToString("0###");
            string strMonth = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + strYear + strMonth + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] sel = GetNoUsedData(tb_SAMData, 1);
                dtNew = new DataTable();
                dtNew.Columns.Add("이름");
                dtNew.Columns.Add("편마비");
                dtNew.Columns.Add("식사하기");
                dtNew.Columns.Add("체위변경하기");
                dtNew.Columns.Add("옮겨앉기");
                dtNew.Columns.Add("화장실사용하기");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (sel[i] == 0)
                    {
                        if (tb_SAMData.DefaultView[i][98].ToString() == "1")
                        {
                            // GetADL is called only for flagged rows. The limit is inclusive, so a
                            // total of exactly 10 is listed and 11 is not.
                            int ADL = GetADL(tb_SAMData.DefaultView[i][66].ToString(), tb_SAMData.DefaultView[i][67].ToString(),
                                tb_SAMData.DefaultView[i][69].ToString(), tb_SAMData.DefaultView[i][71].ToString());
                            if (ADL <= 10)
                            {
                                DataRow rowNew = dtNew.NewRow();
                                rowNew["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                                rowNew["편마비"] = Ox(tb_SAMData.DefaultView[i][98].ToString());
                                rowNew["식사하기"] = BodFunction(tb_SAMData.DefaultView[i][66].ToString());
                                rowNew["체위변경하기"] = BodFunction(tb_SAMData.DefaultView[i][67].ToString());
                                rowNew["옮겨앉기"] = BodFunction(tb_SAMData.DefaultView[i][69].ToString());
                                rowNew["화장실사용하기"] = BodFunction(tb_SAMData.DefaultView[i][71].ToString());
                                dtNew.Rows.Add(rowNew);
                            }
                        }
                    }
                }
            }
            return dtNew;
        }


	    /// <summary>
	    /// Same steps as IsHemi, with the flag in column 101 shown under 파킨슨.
	    /// </summary>
	    public DataTable IsParkinson(string _year, string _month)
        {
            DataTable dtNew = null;
            string strYear = Convert.ToInt32(_year).ToString("0###");
            string strMonth = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + strYear + strMonth + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] sel = GetNoUsedData(tb_SAMData, 1);
                dtNew = new DataTable();
                dtNew.Columns.Add("이름");
                dtNew.Columns.Add("파킨슨");
                dtNew.Columns.Add("식사하기");
                dtNew.Columns.Add("체위변경하기");
                dtNew.Columns.Add("옮겨앉기");
                dtNew.Columns.Add("화장실사용하기");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (sel[i] == 0)
                    {
                        if (tb_SAMData.DefaultView[i][101].ToString() == "1")
                        {
                            int ADL = GetADL(tb_SAMData.DefaultView[i][66].ToString(), tb_SAMData.DefaultView[i][67].ToString(),
                                tb_SAMData.DefaultView[i][69].ToString(), tb_SAMData.DefaultView[i][71].ToString());
                            if (ADL <= 10)
                            {
                                DataRow rowNew = dtNew.NewRow();
                                rowNew["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                                rowNew["파킨슨"] = Ox(tb_SAMData.DefaultView[i][101].ToString());
                                rowNew["식사하기"] = BodFunction(tb_SAMData.DefaultView[i][66].ToString());
                                rowNew["체위변경하기"] = BodFunction(tb_SAMData.DefaultView[i][67].ToString());
                                rowNew["옮겨앉기"] = BodFunction(tb_SAMData.DefaultView[i][69].ToString());
                                rowNew["화장실사용하기"] = BodFunction(tb_SAMData.DefaultView[i][71].ToString());
                                dtNew.Rows.Add(rowNew);
                            }
                        }
                    }
                }
            }
            return dtNew;
        }


	    /// <summary>
	    /// Lists rows of the month where any of columns 103, 104 and 106 to 112 is exactly "1" and
	    /// the GetADL total of columns 66, 67, 69 and 71 is 10 or less. Column 105 is not tested
	    /// here; IsDiss checks it. Returns null when the month has no rows.
	    /// </summary>
	    public DataTable IsRare(string _year, string _month)
        {
            DataTable dtNew = null;
            string strYear = Convert.ToInt32(_year).ToString("0###");
            string strMonth = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + strYear + strMonth + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] sel = GetNoUsedData(tb_SAMData, 1);
                dtNew = new DataTable();
                dtNew.Columns.Add("이름");
                dtNew.Columns.Add("병명");
                dtNew.Columns.Add("식사하기");
                dtNew.Columns.Add("체위변경하기");
                dtNew.Columns.Add("옮겨앉기");
                dtNew.Columns.Add("화장실사용하기");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (sel[i] == 0)
                    {
                        // One flagged condition is enough for the row to reach the ADL test.
                        if (tb_SAMData.DefaultView[i][103].ToString() == "1" || tb_SAMData.DefaultView[i][104].ToString() == "1"
                            || tb_SAMData.DefaultView[i][106].ToString() == "1" || tb_SAMData.DefaultView[i][107].ToString() == "1"
                            || tb_SAMData.DefaultView[i][108].ToString() == "1" || tb_SAMData.DefaultView[i][109].ToString() == "1"
                            || tb_SAMData.DefaultView[i][110].ToString() == "1" || tb_SAMData.DefaultView[i][111].ToString() == "1"
                            || tb_SAMData.DefaultView[i][112].ToString() == "1")
                        {
                            // The ADL limit is applied after the disease test, to the same four
                            // scores as in IsHemi.
                            int ADL = GetADL(tb_SAMData.DefaultView[i][66].ToString(), tb_SAMData.DefaultView[i][67].ToString(),
                                tb_SAMData.DefaultView[i][69].ToString(), tb_SAMData.DefaultView[i][71].ToString());
                            if (ADL <= 10)
                            {
                                DataRow rowNew = dtNew.NewRow();
                                rowNew["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                                // Each matching flag overwrites 병명, so when several are set the
                                // last one in this sequence wins: flags in both 103 and 110 give
                                // 안근마비, and the earlier name is lost.
                                if (tb_SAMData.DefaultView[i][103].ToString() == "1")
                                    rowNew["병명"] = "증증근무력증&근신경성장애";
                                if (tb_SAMData.DefaultView[i][104].ToString() == "1")
                                    rowNew["병명"] = "근육의원발성장애";
                                if (tb_SAMData.DefaultView[i][106].ToString() == "1")
                                    rowNew["병명"] = "헌팅톤";
                                if (tb_SAMData.DefaultView[i][107].ToString() == "1")
                                    rowNew["병명"] = "유전성운동실조";
                                if (tb_SAMData.DefaultView[i][108].ToString() == "1")
                                    rowNew["병명"] = "척수성근육위축";
                                if (tb_SAMData.DefaultView[i][109].ToString() == "1")
                                    rowNew["병명"] = "전신위축";
                                if (tb_SAMData.DefaultView[i][110].ToString() == "1")
                                    rowNew["병명"] = "안근마비";
                                if (tb_SAMData.DefaultView[i][111].ToString() == "1")
                                    rowNew["병명"] = "비정형방이러스";
                                if (tb_SAMData.DefaultView[i][112].ToString() == "1")
                                    rowNew["병명"] = "리이증후군";
                                rowNew["식사하기"] = BodFunction(tb_SAMData.DefaultView[i][66].ToString());
                                rowNew["체위변경하기"] = BodFunction(tb_SAMData.DefaultView[i][67].ToString());
                                rowNew["옮겨앉기"] = BodFunction(tb_SAMData.DefaultView[i][69].ToString());
                                rowNew["화장실사용하기"] = BodFunction(tb_SAMData.DefaultView[i][71].ToString());
                                dtNew.Rows.Add(rowNew);
                            }
                        }
                    }
                }
            }
            return dtNew;
        }


	    /// <summary>
	    /// Same steps as IsHemi, with the flag in column 105, the one column IsRare does not test.
	    /// </summary>
	    public DataTable IsDiss(string _year, string _month)
        {
            DataTable dtNew = null;
            string strYear = Convert.ToInt32(_year).ToString("0###");
            string strMonth = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + strYear + strMonth + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] sel = GetNoUsedData(tb_SAMData, 1);
                dtNew = new DataTable();
                dtNew.Columns.Add("이름");
                dtNew.Columns.Add("다발경화증");
                dtNew.Columns.Add("식사하기");
                dtNew.Columns.Add("체위변경하기");
                dtNew.Columns.Add("옮겨앉기");
                dtNew.Columns.Add("화장실사용하기");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (sel[i] == 0)
                    {
                        if (tb_SAMData.DefaultView[i][105].ToString() == "1")
                        {
                            int ADL = GetADL(tb_SAMData.DefaultView[i][66].ToString(), tb_SAMData.DefaultView[i][67].ToString(),
                                tb_SAMData.DefaultView[i][69].ToString(), tb_SAMData.DefaultView[i][71].ToString());
                            if (ADL <= 10)
                            {
                                DataRow rowNew = dtNew.NewRow();
                                rowNew["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                                rowNew["다발경화증"] = Ox(tb_SAMData.DefaultView[i][105].ToString());
                                rowNew["식사하기"] = BodFunction(tb_SAMData.DefaultView[i][66].ToString());
                                rowNew["체위변경하기"] = BodFunction(tb_SAMData.DefaultView[i][67].ToString());
                                rowNew["옮겨앉기"] = BodFunction(tb_SAMData.DefaultView[i][69].ToString());
                                rowNew["화장실사용하기"] = BodFunction(tb_SAMData.DefaultView[i][71].ToString());
                                dtNew.Rows.Add(rowNew);
                            }
                        }
                    }
                }
            }
            return dtNew;
        }


	    /// <summary>
	    /// Same steps as IsHemi, with the flag in column 97, which IsSpineExcep instead requires to
	    /// be "0".
	    /// </summary>
	    public DataTable IsDip(string _year, string _month)
        {
            DataTable dtNew = null;
            string strYear = Convert.ToInt32(_year).ToString("0###");
            string strMonth = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + strYear + strMonth + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] sel = GetNoUsedData(tb_SAMData, 1);
                dtNew = new DataTable();
                dtNew.Columns.Add("이름");
                dtNew.Columns.Add("사지마비");
                dtNew.Columns.Add("식사하기");
                dtNew.Columns.Add("체위변경하기");
                dtNew.Columns.Add("옮겨앉기");
                dtNew.Columns.Add("화장실사용하기");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (sel[i] == 0)
                    {
                        if (tb_SAMData.DefaultView[i][97].ToString() == "1")
                        {
                            int ADL = GetADL(tb_SAMData.DefaultView[i][66].ToString(), tb_SAMData.DefaultView[i][67].ToString(),
                                tb_SAMData.DefaultView[i][69].ToString(), tb_SAMData.DefaultView[i][71].ToString());
                            if (ADL <= 10)
                            {
                                DataRow rowNew = dtNew.NewRow();
                                rowNew["이름"] = tb_SAMData.DefaultView[i][1].ToString();
                                rowNew["사지마비"] = Ox(tb_SAMData.DefaultView[i][97].ToString());
                                rowNew["식사하기"] = BodFunction(tb_SAMData.DefaultView[i][66].ToString());
                                rowNew["체위변경하기"] = BodFunction(tb_SAMData.DefaultView[i][67].ToString());
                                rowNew["옮겨앉기"] = BodFunction(tb_SAMData.DefaultView[i][69].ToString());
                                rowNew["화장실사용하기"] = BodFunction(tb_SAMData.DefaultView[i][71].ToString());
                                dtNew.Rows.Add(rowNew);
                            }
                        }
                    }
                }
            }
            return dtNew;
        }



	    /// <summary>
	    /// Lists rows of the month where column 65 is below any of columns 62, 63, 64 or 66, or
	    /// column 66 is above any of columns 62 to 65. The values of columns 53, 54 and 114 are
	    /// copied alongside. Returns null when the month has no rows.
	    /// </summary>
	    public DataTable IsDailyCapablity(string _year, string _month)
        {
            DataTable dtNew = null;
            string strYear = Convert.ToInt32(_year).ToString("0###");
            string strMonth = Convert.ToInt32(_month).ToString("0#");

            tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + strYear + strMonth + "'";
            tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC";

            if (tb_SAMData.DefaultView.Count > 0)
            {
                int[] sel = GetNoUsedData(tb_SAMData, 1);
                dtNew = new DataTable();
                dtNew.Columns.Clear();
                dtNew.Columns.Add("이름");
                dtNew.Columns.Add("식사하기");
                dtNew.Columns.Add("옷벗고입기");
                dtNew.Columns.Add("세수하기");
                dtNew.Columns.Add("양치질하기");
                dtNew.Columns.Add("목욕하기");
                dtNew.Columns.Add("MMSE실시여부");
                dtNew.Columns.Add("MMSE점수");
                dtNew.Columns.Add("치매여부");
                for (int i = 0; i < tb_SAMData.DefaultView.Count; i++)
                {
                    if (sel[i] == 0)
                    {
                        DataRow row = tb_SAMData.DefaultView[i].Row;
                        object[] rowData = row.ItemArray;
                        // The tests [65] < [66] and [66] > [65] are the same comparison, so the
                        // condition reduces to column 65 below one of 62, 63, 64, 66, or column 66
                        // above one of 62, 63, 64. Scores 2,2,2,3,2 are not listed; 2,2,2,3,3 are
                        // listed because column 66 (3) exceeds column 64 (2). || stops at the
                        // first true test, and nothing here catches a conversion failure that is
                        // reached.
                        if (Convert.ToInt32(rowData[65]) < Convert.ToInt32(rowData[64]) || Convert.ToInt32(rowData[65])
                            < Convert.ToInt32(rowData[63]) || Convert.ToInt32(rowData[65]) < Convert.ToInt32(rowData[62])
                            || Convert.ToInt32(rowData[65]) < Convert.ToInt32(rowData[66]) || Convert.ToInt32(rowData[66])
                            > Convert.ToInt32(rowData[65]) || Convert.ToInt32(rowData[66]) > Convert.ToInt32(rowData[64])
                            || Convert.ToInt32(rowData[66]) > Convert.ToInt32(rowData[63]) || Convert.ToInt32(rowData[66])
                            > Convert.ToInt32(rowData[62]))
                        {
                            // Cells are assigned by name, so filling 식사하기 last does not matter
                            // even though it is the second column.
                            DataRow rowNew = dtNew.NewRow();
                            rowNew["이름"] = rowData[1].ToString();
                            rowNew["옷벗고입기"] = BodFunction(rowData[62].ToString());
                            rowNew["세수하기"] = BodFunction(rowData[63].ToString());
                            rowNew["양치질하기"] = BodFunction(rowData[64].ToString());
                            rowNew["목욕하기"] = BodFunction(rowData[65].ToString());
                            rowNew["식사하기"] = BodFunction(rowData[66].ToString());

                            // Column 53 goes through Ox while columns 54 and 114 are copied as raw
                            // text, so a DBNull there shows as an empty cell.
                            rowNew["MMSE실시여부"] = Ox(rowData[53].ToString());
                            rowNew["MMSE점수"] = rowData[54].ToString();
                            rowNew["치매여부"] = rowData[114].ToString();
                            dtNew.Rows.Add(rowNew);
                        }
                    }
                }
            }
            // Returns null, a table with no rows, or the listed rows in the view's sort order.
            return dtNew;
        }


    }
}
