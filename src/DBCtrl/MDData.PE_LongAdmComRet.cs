/*
 * Sorts the tb_SAMData assessment rows for a requested year and month into the tiers 의료최고도, 의료고도,
 * 의료중도, 의료경도 or 선택입원군. Each row gets a score built from four fields, and then a cascade of flag
 * tests runs in which the first tier that matches wins. ProprietyEstimate_LongAdmDetail puts the
 * rows below the top three tiers into a six-column DataTable when the stay is at least 181 days or
 * field 212 is 1. GetProprietyEstimate_ComRet runs the same top three tier tests and appends names
 * to lists owned by the caller. Both overwrite the filter and sort of the shared
 * tb_SAMData.DefaultView, so other code reading that view sees whatever month the last call chose.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;

namespace DradaRel.DBCtrl
{
	partial class MDData
	{
		// 입원 및 계속입원 환자평가표 전체조회 기능
		public DataTable ProprietyEstimate_LongAdmDetail(string _year, string _month)
		{
			// The returned table holds only rows that pass both the tier test and the stay-length
			// test below; when the month has no rows it comes back empty but still with its
			// columns.
			DataTable data = new DataTable();
			// 일종류일로 나타나는 결과값의 List 객체선언
			List<string> listName = new List<string>();
			// 결과값을 정리위한 테이블 선언
			List<string> listBirth = new List<string>();
			// 결과값을 정리위한 테이블 선언
			List<string> listEstimateGrade = new List<string>();
			// 결과값을 정리위한 테이블 선언
			List<string> listAdmDate = new List<string>();
			// listCheckDate and listcheck grow in step with the lists above, one entry per
			// accepted row, and each new DataRow copies the last entry of every list.
			List<string> listCheckDate = new List<string>();
			List<string> listcheck = new List<string>();
			// totalScore and isEqual are reset for each row inside the loop; isEqual stays empty
			// until a tier matches, and each later tier block runs only while it is still empty.
			int totalScore = 0;
			string isEqual = "";
			// The custom formats pad the year to four digits and the month to two, so inputs
			// "2024" and "3" become "2024" and "03" and the filter compares against "202403";
			// non-numeric input makes Convert.ToInt32 throw.
			string tmp_year = (Convert.ToInt32(_year)).ToString("0###");
			string tmp_month = (Convert.ToInt32(_month)).ToString("0#");

			//말일작성(입내원종결월)이므로 종결기준을 바꾼다
			tb_SAMData.DefaultView.RowFilter = "";
			// Substring in a DataColumn expression is 1-based, so start 10 with length 6 reads the
			// characters at zero-based indexes 9 to 14, which must equal the padded yyyyMM for a
			// row to stay in the view.
			tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + tmp_year + tmp_month + "'";
			// Rows are ordered by that field, then field 1 and field 2 ascending, then field 4
			// descending, so among rows with equal first three keys the larger field 4 value comes
			// first.
			tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";
				
			// 결과값 선언 및 초기화
			data.Columns.Add("이름");
			data.Columns.Add("생년");
			data.Columns.Add("평가구분");
			data.Columns.Add("입원일");
			data.Columns.Add("환자평가표작성일");
			// Rows below are filled by position 0 to 5, so this column order must match those
			// assignments.
			data.Columns.Add("평가등급");

			if (tb_SAMData.DefaultView.Count > 0)
			{
				// nNo is read with the view position l, so it has to be taken after the filter and
				// sort above are in place; an entry of 1 skips the row at that position.
				int[] nNo = GetNoUsedData(tb_SAMData, 1);

				for (int l = 0; l < tb_SAMData.DefaultView.Count; ++l)
				{
					// 현재주인공의 정보를 읽기 위한 테이블
					DataRow dr = tb_SAMData.DefaultView[l].Row;
					// ItemArray returns a copy of the row values, so the blank replacements
					// further down change only this array, never the stored row.
					object[] objs = dr.ItemArray;

					if (nNo[l] == 1) continue;

					totalScore = 0;
					isEqual = "";
					//등급구하기
					if (objs[66].ToString() == "8") totalScore += 5; else totalScore += Convert.ToInt32(objs[66].ToString()) + 1;
					if (objs[67].ToString() == "8") totalScore += 5; else totalScore += Convert.ToInt32(objs[67].ToString()) + 1;
					if (objs[69].ToString() == "8") totalScore += 5; else totalScore += Convert.ToInt32(objs[69].ToString()) + 1;
					if (objs[71].ToString() == "8") totalScore += 5; else totalScore += Convert.ToInt32(objs[71].ToString()) + 1;

					// Top tier: a score of at least 11 plus any of fields 33, 205 or 202 equal to
					// "1"; these three are compared as text, unlike the Convert-based tests that
					// follow.
					if (totalScore >= 11 && (objs[33].ToString() == "1" || objs[205].ToString() == "1" || objs[202].ToString() == "1")) {
						isEqual = "의료최고도";
					}

					if (isEqual == "") {
						// Any one of seventeen tests gives 의료고도. t1 to t8 need a score of 18 or
						// more plus a flag, t15 needs a score of 9 or more, and t17 catches field
						// 202 or 205 set with a score of 10 or less, the low-score side of the
						// top-tier rule. The remaining tests ignore the score.
						int t1 = 0, t2 = 0, t3 = 0, t4 = 0, t5 = 0, t6 = 0, t7 = 0, t8 = 0, t9 = 0, t10 = 0, t11 = 0, t12 = 0, t13 = 0, t14 = 0, t15 = 0, t16 = 0, t17 = 0;
						t1 = (Convert.ToInt32(objs[99].ToString()) == 1 && totalScore >= 18 ? 1 : 0);
						t2 = (Convert.ToInt32(objs[102].ToString()) == 1 && totalScore >= 18 && ((Convert.ToInt32(objs[96].ToString()) == 1) || (Convert.ToInt32(objs[97].ToString()) == 1) || (Convert.ToInt32(objs[98].ToString()) == 1)) ? 1 : 0);
						t3 = (Convert.ToInt32(objs[97].ToString()) == 1 && totalScore >= 18 ? 1 : 0);
						t4 = (Convert.ToInt32(objs[98].ToString()) == 1 && totalScore >= 18 ? 1 : 0);
						t5 = (Convert.ToInt32(objs[101].ToString()) == 1 && totalScore >= 18 ? 1 : 0);
						t6 = (((Convert.ToInt32(objs[103].ToString()) == 1) || (Convert.ToInt32(objs[104].ToString()) == 1) || (Convert.ToInt32(objs[106].ToString()) == 1) || (Convert.ToInt32(objs[107].ToString()) == 1) || (Convert.ToInt32(objs[108].ToString()) == 1) || (Convert.ToInt32(objs[109].ToString()) == 1) || (Convert.ToInt32(objs[110].ToString()) == 1) || (Convert.ToInt32(objs[111].ToString()) == 1) || (Convert.ToInt32(objs[112].ToString()) == 1)) && totalScore >= 18 ? 1 : 0);
						t7 = ((Convert.ToInt32(objs[113].ToString()) == 1) && totalScore >= 18) ? 1 : 0;
						t8 = (Convert.ToInt32(objs[105].ToString()) == 1 && totalScore >= 18 ? 1 : 0);
						t9 = (Convert.ToInt32(objs[175].ToString()) + Convert.ToInt32(objs[176].ToString()) + Convert.ToInt32(objs[177].ToString()) + Convert.ToInt32(objs[178].ToString()) >= 2 && (Convert.ToInt32(objs[161].ToString()) >= 1 || Convert.ToInt32(objs[162].ToString()) >= 1 || Convert.ToInt32(objs[165].ToString()) >= 1 || Convert.ToInt32(objs[166].ToString()) >= 1) ? 1 : 0);
						// A blank field 150 becomes "2" so that t10 can parse it; "2" never equals
						// the 1 it is compared with, so a blank counts as not set.
						if (objs[150].ToString().Trim() == "") objs[150] = "2";
						t10 = (((Convert.ToInt32(objs[128].ToString()) == 1) && (Convert.ToInt32(objs[130].ToString()) == 1) && ((Convert.ToInt32(objs[132].ToString()) == 1 || Convert.ToInt32(objs[133].ToString()) == 1 || Convert.ToInt32(objs[150].ToString()) == 1) && Convert.ToInt32(objs[131].ToString()) >= 3)) ? 1 : 0);
						t11 = ((Convert.ToInt32(objs[170].ToString()) == 1) && (Convert.ToInt32(objs[185].ToString()) == 1) ? 1 : 0);
						t12 = 0;
						// t12 needs field 137 equal to 2, field 141 equal to 1, and at least one
						// of 138 ≥ 7, 139 ≥ 7 or 140 ≥ 4.
						if (Convert.ToInt32(objs[137]) == 2 &&((Convert.ToInt32(objs[138]) >= 7) || (Convert.ToInt32(objs[139]) >= 7) || (Convert.ToInt32(objs[140]) >= 4)) && (Convert.ToInt32(objs[141]) == 1)) {
							t12 = 1;
						}
						// Blank fields 157 and 158 become "0" before t13. t13 then needs 155 = 1,
						// 156 ≥ 7, and either 157 ≥ 3 or 157 = 2 with 158 ≥ 2; so 157 = 2 with 158
						// = 1 fails, and 0 passes neither branch.
						if (objs[157].ToString().Trim() == "") objs[157] = "0";
						if (objs[158].ToString().Trim() == "") objs[158] = "0";
						t13 = ((Convert.ToInt32(objs[155]) == 1) && ((Convert.ToInt32(objs[157]) >= 3) || ((Convert.ToInt32(objs[157]) == 2) && (Convert.ToInt32(objs[158]) >= 2))) && (Convert.ToInt32(objs[156]) >= 7) ? 1 : 0);
						t14 = (Convert.ToInt32(objs[201].ToString()) == 1 ? 1 : 0);
						t15 = ((Convert.ToInt32(objs[86]) == 1) && (Convert.ToInt32(objs[173]) == 1) && (Convert.ToInt32(objs[181]) == 1) && (Convert.ToInt32(objs[182]) == 1) && totalScore >= 9 ? 1 : 0);
						// Field 197 is parsed as a double, so a fractional value is accepted; it
						// must be 90 or less.
						t16 = ((Convert.ToInt32(objs[196].ToString()) == 1) && (Convert.ToDouble(objs[197].ToString()) <= 90) && (Convert.ToInt32(objs[198]) >= 7) ? 1 : 0);
						t17 = ((Convert.ToInt32(objs[202]) == 1 || Convert.ToInt32(objs[205]) == 1) && totalScore <= 10 ? 1 : 0);

						// Every flag is 0 or 1, so a sum above zero means at least one test
						// matched.
						if (t1 + t2 + t3 + t4 + t5 + t6 + t7 + t8 + t9 + t10 + t11 + t12 + t13 + t14 + t15 + t16 + t17 > 0)
						{
							isEqual = "의료고도";
						}
					}

					if (isEqual == "") {
						// Third tier: t1 to t8 repeat the second tier's flags for a score of 11 to
						// 17, since a score of 18 or more with those flags was already taken
						// above; the other tests do not depend on the score.
						int t1 = 0, t2 = 0, t3 = 0, t4 = 0, t5 = 0, t6 = 0, t7 = 0, t8 = 0, t9 = 0, t10 = 0, t11 = 0, t12 = 0, t13 = 0, t14 = 0, t15 = 0, t16 = 0;
						t1 = (Convert.ToInt32(objs[99].ToString()) == 1 && totalScore >= 11 && totalScore <= 17 ? 1 : 0);
						t2 = (Convert.ToInt32(objs[102].ToString()) == 1 && totalScore >= 11 && totalScore <= 17 && ((Convert.ToInt32(objs[96].ToString()) == 1) || (Convert.ToInt32(objs[97].ToString()) == 1) || (Convert.ToInt32(objs[98].ToString()) == 1)) ? 1 : 0);
						t3 = (Convert.ToInt32(objs[97].ToString()) == 1 && totalScore >= 11 && totalScore <= 17 ? 1 : 0);
						t4 = (Convert.ToInt32(objs[98].ToString()) == 1 && totalScore >= 11 && totalScore <= 17 ? 1 : 0);
						t5 = (Convert.ToInt32(objs[101].ToString()) == 1 && totalScore >= 11 && totalScore <= 17 ? 1 : 0);
						t6 = (((Convert.ToInt32(objs[103].ToString()) == 1) || (Convert.ToInt32(objs[104].ToString()) == 1) || (Convert.ToInt32(objs[106].ToString()) == 1) || (Convert.ToInt32(objs[107].ToString()) == 1) || (Convert.ToInt32(objs[108].ToString()) == 1) || (Convert.ToInt32(objs[109].ToString()) == 1) || (Convert.ToInt32(objs[110].ToString()) == 1) || (Convert.ToInt32(objs[111].ToString()) == 1) || (Convert.ToInt32(objs[112].ToString()) == 1)) && (totalScore >= 11 && totalScore <= 17) ? 1 : 0);
						t7 = ((Convert.ToInt32(objs[113].ToString()) == 1) && totalScore >= 11 && totalScore <= 17) ? 1 : 0;
						t8 = (Convert.ToInt32(objs[105]) == 1 && totalScore >= 11 && totalScore <= 17 ? 1 : 0);
						// This t9 pairs the 175–178 sum of at least 2 with field 160 or 164 equal
						// to 1, a different field set from the second tier's 161, 162, 165 and
						// 166.
						t9 = (Convert.ToInt32(objs[175].ToString()) + Convert.ToInt32(objs[176].ToString()) + Convert.ToInt32(objs[177].ToString()) + Convert.ToInt32(objs[178].ToString()) >= 2 && (Convert.ToInt32(objs[160].ToString()) == 1 || Convert.ToInt32(objs[164].ToString()) == 1) ? 1 : 0);
						t10 = ((Convert.ToInt32(objs[86]) == 1 && Convert.ToInt32(objs[87]) == 1 && Convert.ToInt32(objs[187]) == 2) ? 1 : 0);
						t12 = 0;
						// && binds tighter than ||, so this reads as (137 = 2 and one of 138 ≥ 4,
						// 139 ≥ 4, 140 ≥ 3, and 141 = 1) or 142 = 1; field 142 equal to 1 sets t12
						// on its own.
						if (Convert.ToInt32(objs[137]) == 2 && (((Convert.ToInt32(objs[138]) >= 4) || (Convert.ToInt32(objs[139]) >= 4) || (Convert.ToInt32(objs[140]) >= 3)) && (Convert.ToInt32(objs[141]) == 1)) || (Convert.ToInt32(objs[142]) == 1)) {
							t12 = 1;
						}
						t13 = ((Convert.ToInt32(objs[191].ToString()) == 1 && Convert.ToInt32(objs[192].ToString()) >= 3) ? 1 : 0);
						t14 = (Convert.ToInt32(objs[199].ToString()) == 1 ? 1 : 0);
						t15 = (((Convert.ToInt32(objs[172].ToString()) == 1 && Convert.ToInt32(objs[184].ToString()) == 1) || (Convert.ToInt32(objs[171].ToString()) == 1 && Convert.ToInt32(objs[181].ToString()) == 1)) ? 1 : 0);
						t16 = (((Convert.ToInt32(objs[134]) == 1 || Convert.ToInt32(objs[135]) == 1) && (Convert.ToInt32(objs[193]) == 1 || Convert.ToInt32(objs[194]) == 1 || Convert.ToInt32(objs[195]) == 1)) ? 1 : 0);
						// t11 is computed after t16, but all flags are simply summed, so where it
						// sits has no effect on the result.
						t11 = (((Convert.ToInt32(objs[75]) == 1 || Convert.ToInt32(objs[76]) == 1 || Convert.ToInt32(objs[77]) == 1) && (Convert.ToInt32(objs[84]) == 1 && Convert.ToInt32(objs[85]) >= 7)) ? 1 : 0);
						// t17 needs fields 114 and 188 both equal to 1 and any of fields 39, 40,
						// 41, 46, 51 or 52 at least 2.
						int t17 = ((Convert.ToInt32(objs[114]) == 1 && Convert.ToInt32(objs[188]) == 1 && (Convert.ToInt32(objs[39]) >= 2 || Convert.ToInt32(objs[40]) >= 2 || Convert.ToInt32(objs[41]) >= 2 || Convert.ToInt32(objs[46]) >= 2 || Convert.ToInt32(objs[51]) >= 2 || Convert.ToInt32(objs[52]) >= 2)) ? 1 : 0);

						if (t1 + t2 + t3 + t4 + t5 + t6 + t7 + t8 + t9 + t10 + t11 + t12 + t13 + t14 + t15 + t16 + t17 > 0)
						{
							isEqual = "의료중도";
						}
					}

					if (isEqual == "") {
						int t1 = 0, t2 = 0, t3 = 0;
						// Fourth tier 의료경도: t1 is fields 114 and 189 equal to 1 with any of 42,
						// 43, 48 or 49 at least 2; t2 is any of 193, 194 or 195 equal to 1; t3 is
						// a score of at least 6 with field 207 at least 2.
						t1 = ((Convert.ToInt32(objs[114]) == 1 && Convert.ToInt32(objs[189]) == 1 && (Convert.ToInt32(objs[42]) >= 2 || Convert.ToInt32(objs[43]) >= 2 || Convert.ToInt32(objs[48]) >= 2 || Convert.ToInt32(objs[49]) >= 2)) ? 1 : 0);
						t2 = ((Convert.ToInt32(objs[193]) == 1 || Convert.ToInt32(objs[194]) == 1 || Convert.ToInt32(objs[195]) == 1) ? 1 : 0);
						t3 = ((totalScore >= 6) && (Convert.ToInt32(objs[207]) >= 2) ? 1 : 0);

						if (t1 + t2 + t3 > 0)
						{
							isEqual = "의료경도";
						}
					}

					// A row that matched no test falls to 선택입원군.
					if (isEqual == "") isEqual = "선택입원군";

					// The three higher tiers only serve to exclude a row here, so only 의료경도 and
					// 선택입원군 rows can reach the output.
					if (isEqual != "의료최고도" && isEqual != "의료고도" && isEqual != "의료중도")
					{
						// 입원일 종료일 차이를 정수 데이터로 얻기위해서 문자조각을 결합시키고 DateTime 데이터로 만듬
						string[] admDate = GetCheckDate(objs[3].ToString());
						// The first three parts GetCheckDate returns for field 3 are joined as
						// year-month-day and parsed; Convert.ToDateTime throws if they do not form
						// a valid date.
						DateTime adm = Convert.ToDateTime(admDate[0] + "-" + admDate[1] + "-" + admDate[2]);
						//평가일
						string[] checkDate = GetCheckDate(objs[4].ToString());

						// The stay length uses field 4 as the evaluation date, while the output
						// column 환자평가표작성일 is filled from field 6.
						DateTime check = Convert.ToDateTime(checkDate[0] + "-" + checkDate[1] + "-" + checkDate[2]);
						// 입원일과 평가일 차이 (180일 초과 기준)
						TimeSpan timeSpan = check - adm;

						// TimeSpan.Days counts whole days. For example, 2024-01-01 to 2024-06-30
						// is 181 days and passes, while 2024-06-29 gives 180 and passes only when
						// field 212 is 1; a check date before admission gives a negative count.
						if (timeSpan.Days >= 181 || Convert.ToInt32(objs[212].ToString()) == 1)
						{
							listName.Add(objs[1].ToString().Trim());
							// Only the first six characters of field 2 are kept, and Substring
							// throws when the value is shorter.
							listBirth.Add(objs[2].ToString().Substring(0,6));
							// Field 5 values 1, 2 and 3 map to the three evaluation labels.
							switch (Convert.ToInt32(objs[5]))
							{
								case 1: listEstimateGrade.Add("입원평가"); break;
								case 2: listEstimateGrade.Add("계속입원평가"); break;
								case 3: listEstimateGrade.Add("이전환자평가표적용"); break;
							}
							listAdmDate.Add(objs[3].ToString());
							listCheckDate.Add(objs[6].ToString());
							listcheck.Add(isEqual);

							// Each cell copies the last entry of the matching list, which is the
							// value just added for this row.
							DataRow dr2 = data.NewRow();
							dr2[0] = listName[listName.Count - 1];
							dr2[1] = listBirth[listBirth.Count - 1];
							dr2[2] = listEstimateGrade[listEstimateGrade.Count - 1];
							dr2[3] = listAdmDate[listAdmDate.Count - 1];
							dr2[4] = listCheckDate[listCheckDate.Count - 1];
							dr2[5] = listcheck[listcheck.Count - 1];
							data.Rows.Add(dr2);
						}
					}
				}
			}

			return data;
		}


		//입내원당월 평가목록으로
		public string GetProprietyEstimate_ComRet(string _curYear, string _curMonth, ref List<string> _list의료최고도, ref List<string> _list의료고도, ref List<string> _list의료중도, ref List<string> _listComRet, ref List<string> _listComRetPat,
			ref List<string> _listReAdm)
		{
			// Results reach the caller only through the ref lists, and these are only appended to,
			// never cleared, so names already in them stay.
			string year = "";
			string tmp_year = (Convert.ToInt32(_curYear)).ToString("0###");
			string tmp_month = (Convert.ToInt32(_curMonth)).ToString("0#");
			int totalScore = 0;
			string isEqual = "";

			// This uses the same month filter and sort as ProprietyEstimate_LongAdmDetail, so both
			// methods walk the rows in the same order and use the same skip array.
			tb_SAMData.DefaultView.RowFilter = "Substring(" + fieldDB.listInfoField_SAM[215][1] + ", 10, 6) = '" + tmp_year + tmp_month + "'";
			tb_SAMData.DefaultView.Sort = fieldDB.listInfoField_SAM[215][1] + " ASC, " + fieldDB.listInfoField_SAM[1][1] + " ASC, " + fieldDB.listInfoField_SAM[2][1] + " ASC, " + fieldDB.listInfoField_SAM[4][1] + " DESC";
			
			if (tb_SAMData.DefaultView.Count > 0)
			{
				int[] nNo = GetNoUsedData(tb_SAMData, 1);

				for (int l = 0; l < tb_SAMData.DefaultView.Count; ++l)
				{
					// 현재주인공의 정보를 읽기 위한 테이블
					DataRow dr = tb_SAMData.DefaultView[l].Row;
					object[] objs = dr.ItemArray;

					// year takes the four characters from index 9 of field 215, the yyyy part the
					// filter matched, and it is read before the skip check.
					year = objs[215].ToString().Substring(9, 4);
					if (nNo[l] == 1) continue;

					totalScore = 0;
					isEqual = "";
					//등급구하기
					if (objs[66].ToString() == "8") totalScore += 5; else totalScore += Convert.ToInt32(objs[66].ToString()) + 1;
					if (objs[67].ToString() == "8") totalScore += 5; else totalScore += Convert.ToInt32(objs[67].ToString()) + 1;
					if (objs[69].ToString() == "8") totalScore += 5; else totalScore += Convert.ToInt32(objs[69].ToString()) + 1;
					if (objs[71].ToString() == "8") totalScore += 5; else totalScore += Convert.ToInt32(objs[71].ToString()) + 1;

					// A name goes into the list of the first tier that matches, so each row adds
					// at most one tier entry; the same patient can still appear more than once
					// when several of their rows survive the skip.
					if (totalScore >= 11 && (objs[33].ToString() == "1" || objs[205].ToString() == "1" || objs[202].ToString() == "1")) {
						_list의료최고도.Add(objs[1].ToString().Trim());
						isEqual = "의료최고도";
					}

					if (isEqual == "") {
						// The second and third tier tests repeat those of
						// ProprietyEstimate_LongAdmDetail condition for condition, so a rule
						// change has to be made in both methods for them to keep agreeing.
						int t1 = 0, t2 = 0, t3 = 0, t4 = 0, t5 = 0, t6 = 0, t7 = 0, t8 = 0, t9 = 0, t10 = 0, t11 = 0, t12 = 0, t13 = 0, t14 = 0, t15 = 0;
						t1 = (Convert.ToInt32(objs[99].ToString()) == 1 && totalScore >= 18 ? 1 : 0);
						t2 = (Convert.ToInt32(objs[102].ToString()) == 1 && totalScore >= 18 && ((Convert.ToInt32(objs[96].ToString()) == 1) || (Convert.ToInt32(objs[97].ToString()) == 1) || (Convert.ToInt32(objs[98].ToString()) == 1)) ? 1 : 0);
						t3 = (Convert.ToInt32(objs[97].ToString()) == 1 && totalScore >= 18 ? 1 : 0);
						t4 = (Convert.ToInt32(objs[98].ToString()) == 1 && totalScore >= 18 ? 1 : 0);
						t5 = (Convert.ToInt32(objs[101].ToString()) == 1 && totalScore >= 18 ? 1 : 0);
						t6 = (((Convert.ToInt32(objs[103].ToString()) == 1) || (Convert.ToInt32(objs[104].ToString()) == 1) || (Convert.ToInt32(objs[106].ToString()) == 1) || (Convert.ToInt32(objs[107].ToString()) == 1) || (Convert.ToInt32(objs[108].ToString()) == 1) || (Convert.ToInt32(objs[109].ToString()) == 1) || (Convert.ToInt32(objs[110].ToString()) == 1) || (Convert.ToInt32(objs[111].ToString()) == 1) || (Convert.ToInt32(objs[112].ToString()) == 1)) && totalScore >= 18 ? 1 : 0);
						t7 = ((Convert.ToInt32(objs[113].ToString()) == 1) && totalScore >= 18) ? 1 : 0;
						t8 = (Convert.ToInt32(objs[105].ToString()) == 1 && totalScore >= 18 ? 1 : 0);
						t9 = (Convert.ToInt32(objs[175].ToString()) + Convert.ToInt32(objs[176].ToString()) + Convert.ToInt32(objs[177].ToString()) + Convert.ToInt32(objs[178].ToString()) >= 2 && (Convert.ToInt32(objs[161].ToString()) >= 1 || Convert.ToInt32(objs[162].ToString()) >= 1 || Convert.ToInt32(objs[165].ToString()) >= 1 || Convert.ToInt32(objs[166].ToString()) >= 1) ? 1 : 0);
						// As in the first method, blanks in fields 150, 157 and 158 get defaults
						// in the copied array so that Convert.ToInt32 can parse them.
						if (objs[150].ToString().Trim() == "") objs[150] = "2";
						t10 = (((Convert.ToInt32(objs[128].ToString()) == 1) && (Convert.ToInt32(objs[130].ToString()) == 1) && ((Convert.ToInt32(objs[132].ToString()) == 1 || Convert.ToInt32(objs[133].ToString()) == 1 || Convert.ToInt32(objs[150].ToString()) == 1) && Convert.ToInt32(objs[131].ToString()) >= 3)) ? 1 : 0);
						t11 = ((Convert.ToInt32(objs[170].ToString()) == 1) && (Convert.ToInt32(objs[185].ToString()) == 1) ? 1 : 0);
						t12 = 0;
						if (Convert.ToInt32(objs[137]) == 2 &&((Convert.ToInt32(objs[138]) >= 7) || (Convert.ToInt32(objs[139]) >= 7) || (Convert.ToInt32(objs[140]) >= 4)) && (Convert.ToInt32(objs[141]) == 1)) {
							t12 = 1;
						}
						if (objs[157].ToString().Trim() == "") objs[157] = "0";
						if (objs[158].ToString().Trim() == "") objs[158] = "0";
						t13 = ((Convert.ToInt32(objs[155]) == 1) && ((Convert.ToInt32(objs[157]) >= 3) || ((Convert.ToInt32(objs[157]) == 2) && (Convert.ToInt32(objs[158]) >= 2))) && (Convert.ToInt32(objs[156]) >= 7) ? 1 : 0);
						t14 = (Convert.ToInt32(objs[201].ToString()) == 1 ? 1 : 0);
						t15 = ((Convert.ToInt32(objs[86]) == 1) && (Convert.ToInt32(objs[173]) == 1) && (Convert.ToInt32(objs[181]) == 1) && (Convert.ToInt32(objs[182]) == 1) && totalScore >= 9 ? 1 : 0);
						int t16 = ((Convert.ToInt32(objs[196].ToString()) == 1) && (Convert.ToDouble(objs[197].ToString()) <= 90) && (Convert.ToInt32(objs[198]) >= 7) ? 1 : 0);
						int t17 = ((Convert.ToInt32(objs[202]) == 1 || Convert.ToInt32(objs[205]) == 1) && totalScore <= 10 ? 1 : 0);

						if (t1 + t2 + t3 + t4 + t5 + t6 + t7 + t8 + t9 + t10 + t11 + t12 + t13 + t14 + t15 + t16 + t17 > 0)
						{
							_list의료고도.Add(objs[1].ToString().Trim());
							isEqual = "의료고도";
						}
					}

					if (isEqual == "") {
						int t1 = 0, t2 = 0, t3 = 0, t4 = 0, t5 = 0, t6 = 0, t7 = 0, t8 = 0, t9 = 0, t10 = 0, t11 = 0, t12 = 0, t13 = 0, t14 = 0, t15 = 0, t16 = 0;
						t1 = (Convert.ToInt32(objs[99].ToString()) == 1 && totalScore >= 11 && totalScore <= 17 ? 1 : 0);
						t2 = (Convert.ToInt32(objs[102].ToString()) == 1 && totalScore >= 11 && totalScore <= 17 && ((Convert.ToInt32(objs[96].ToString()) == 1) || (Convert.ToInt32(objs[97].ToString()) == 1) || (Convert.ToInt32(objs[98].ToString()) == 1)) ? 1 : 0);
						t3 = (Convert.ToInt32(objs[97].ToString()) == 1 && totalScore >= 11 && totalScore <= 17 ? 1 : 0);
						t4 = (Convert.ToInt32(objs[98].ToString()) == 1 && totalScore >= 11 && totalScore <= 17 ? 1 : 0);
						t5 = (Convert.ToInt32(objs[101].ToString()) == 1 && totalScore >= 11 && totalScore <= 17 ? 1 : 0);
						t6 = (((Convert.ToInt32(objs[103].ToString()) == 1) || (Convert.ToInt32(objs[104].ToString()) == 1) || (Convert.ToInt32(objs[106].ToString()) == 1) || (Convert.ToInt32(objs[107].ToString()) == 1) || (Convert.ToInt32(objs[108].ToString()) == 1) || (Convert.ToInt32(objs[109].ToString()) == 1) || (Convert.ToInt32(objs[110].ToString()) == 1) || (Convert.ToInt32(objs[111].ToString()) == 1) || (Convert.ToInt32(objs[112].ToString()) == 1)) && (totalScore >= 11 && totalScore <= 17) ? 1 : 0);
						t7 = ((Convert.ToInt32(objs[113].ToString()) == 1) && totalScore >= 11 && totalScore <= 17) ? 1 : 0;
						t8 = (Convert.ToInt32(objs[105]) == 1 && totalScore >= 11 && totalScore <= 17 ? 1 : 0);
						t9 = (Convert.ToInt32(objs[175].ToString()) + Convert.ToInt32(objs[176].ToString()) + Convert.ToInt32(objs[177].ToString()) + Convert.ToInt32(objs[178].ToString()) >= 2 && (Convert.ToInt32(objs[160].ToString()) == 1 || Convert.ToInt32(objs[164].ToString()) == 1) ? 1 : 0);
						t10 = ((Convert.ToInt32(objs[86]) == 1 && Convert.ToInt32(objs[87]) == 1 && Convert.ToInt32(objs[187]) == 2) ? 1 : 0);
						t12 = 0;
						// The same precedence applies as in the first method: field 142 equal to 1
						// sets t12 regardless of the other conditions.
						if (Convert.ToInt32(objs[137]) == 2 && (((Convert.ToInt32(objs[138]) >= 4) || (Convert.ToInt32(objs[139]) >= 4) || (Convert.ToInt32(objs[140]) >= 3)) && (Convert.ToInt32(objs[141]) == 1)) || (Convert.ToInt32(objs[142]) == 1)) {
							t12 = 1;
						}
						t13 = ((Convert.ToInt32(objs[191].ToString()) == 1 && Convert.ToInt32(objs[192].ToString()) >= 3) ? 1 : 0);
						t14 = (Convert.ToInt32(objs[199].ToString()) == 1 ? 1 : 0);
						t15 = (((Convert.ToInt32(objs[172].ToString()) == 1 && Convert.ToInt32(objs[184].ToString()) == 1) || (Convert.ToInt32(objs[171].ToString()) == 1 && Convert.ToInt32(objs[181].ToString()) == 1)) ? 1 : 0);
						t16 = (((Convert.ToInt32(objs[134]) == 1 || Convert.ToInt32(objs[135]) == 1) && (Convert.ToInt32(objs[193]) == 1 || Convert.ToInt32(objs[194]) == 1 || Convert.ToInt32(objs[195]) == 1)) ? 1 : 0);
						t11 = (((Convert.ToInt32(objs[75]) == 1 || Convert.ToInt32(objs[76]) == 1 || Convert.ToInt32(objs[77]) == 1) && (Convert.ToInt32(objs[84]) == 1 && Convert.ToInt32(objs[85]) >= 7)) ? 1 : 0);
						int t17 = ((Convert.ToInt32(objs[114]) == 1 && Convert.ToInt32(objs[188]) == 1 && (Convert.ToInt32(objs[39]) >= 2 || Convert.ToInt32(objs[40]) >= 2 || Convert.ToInt32(objs[41]) >= 2 || Convert.ToInt32(objs[46]) >= 2 || Convert.ToInt32(objs[51]) >= 2 || Convert.ToInt32(objs[52]) >= 2)) ? 1 : 0);

						if (t1 + t2 + t3 + t4 + t5 + t6 + t7 + t8 + t9 + t10 + t11 + t12 + t13 + t14 + t15 + t16 + t17 > 0)
						{
							_list의료중도.Add(objs[1].ToString().Trim());
							isEqual = "의료중도";
						}
					}

					// No 의료경도 test runs here. A row outside the top three tiers with field 213
					// equal to 1 is added to _listComRetPat, and also to _listComRet when field
					// 214 parses to 0.
					if (isEqual == "" && Convert.ToInt32(objs[213]) == 1)
					{
						_listComRetPat.Add(objs[1].ToString().Trim());

						if (Convert.ToInt32(objs[214].ToString()) == 0)
						{
							_listComRet.Add(objs[1].ToString().Trim());
						}
					}
				}
			}
			// The lists carry the results, and the return value is an empty string in every case.
			return "";
		}
	}

}
