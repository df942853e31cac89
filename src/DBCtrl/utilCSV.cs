/*
 * Reads a CSV file into the shared static table tb_import, using the first line as column names
 * and each later line as one row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DradaRel;

namespace DradaRel.DBCtrl
{
    public class utilCSV
    {
        public static string CSVfileName;   // CSV 파일명 
        /// <summary>
        /// Static, so every instance and caller sees the same table, and each load replaces its
        /// columns and rows.
        /// </summary>
        public static DataTable tb_import = new DataTable();
      
        // 지정된 CSV파일을 strLines에 저장하는 함수 
        public List<string> strLines = new List<string>();
        public void LoadFromCSVFile(string fileName)
        {
            // 파일을 읽어들여서 strLines 리스트에 추가함 
            strLines.Clear();
            strLines.AddRange(System.IO.File.ReadAllLines(fileName));

            // strLines 리스트에 읽어들인 CSV파일을 ','문자로 구분해서 새로운 strSub 리스트에 추가함 
            List<string[]> strTable = new List<string[]>();

            for (int i = 0; i < strLines.Count; i++)
            {
                // Fields are split on every comma with no quote handling, so a quoted value that
                // contains a comma becomes two fields.
                string[] strSub = strLines[i].Split(',');
                strTable.Add(strSub);
            }


            // Rows and columns are cleared before the header is read, so an earlier import never
            // mixes with this one.
            tb_import.Clear();
            tb_import.Columns.Clear();
            tb_import.Columns.Clear();
            
            // 리스트의 첫번째 원소를 읽어들여 필드명으로 사용함            
            for (int i = 0; i < strTable[0].Count(); i++)
            {
                // Header names are trimmed; two identical names make Columns.Add throw.
                string colStr = strTable[0][i].Trim();
                tb_import.Columns.Add(new DataColumn(colStr));
            }

            // 두 번째 원소부터 tb_import에 추가함 
            for (int i = 1; i < strTable.Count; i++)
            {
                DataRow dr = tb_import.NewRow();
                string[] col_info = strTable[i];

                // A line with fewer fields than the header leaves the remaining columns DBNull; a
                // line with more fails at dr[j].
                for (int j = 0; j < col_info.Count(); j++)
                {
                    dr[j] = col_info[j].Trim();
                }
                tb_import.Rows.Add(dr);
            }
        }

    }
}
