/*
 * Creates Jet (Access) database files through the ADOX Catalog and returns OLE DB connection
 * strings, which CreateTable then uses to add tables. MakeDBFile makes a new file; ConnectMDBFile
 * only formats a string for an existing one and opens nothing.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using ADOX;

namespace DradaRel.DBCtrl
{
    public class DBCtrl
    {
        /// <summary>
        /// Returns an empty string both when the file exists and isDelete is false and when
        /// creation fails, so callers must treat "" as failure. With isDelete true, an existing
        /// file is removed before the new one is created.
        /// </summary>
        public static string MakeDBFile(string fileName, string strPassword, bool isDelete)
        {
            string rtn_fileName = "";
            if (File.Exists(fileName) == true)
            {
                if (isDelete == true)
                {
                    File.Delete(fileName);
                }
                else
                {
                    return rtn_fileName;
                }
            }

            try
            {
                Catalog cat = new Catalog();
                // An empty password creates an unprotected file; any other value sets the database
                // password at creation.
                if (strPassword == "")
                {
                    cat.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Jet OLEDB:Engine Type=5");
                }
                else
                {
                    cat.Create("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Jet OLEDB:Engine Type=5;Jet OLEDB:Database Password=" + strPassword);
                }

                cat = null;

                // The returned string holds only the provider, the path and, when set, the
                // password, without the engine type used at creation.
                rtn_fileName = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName;

                if (strPassword != "")
                {
                    rtn_fileName = rtn_fileName + ";Jet OLEDB:Database Password=" + strPassword;
                }

                return rtn_fileName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "createMDBFile");
                return "";
            }
        }

        public static string ConnectMDBFile(string fileName, string strPassword)
        {
            string rtn_fileName = "";

            // The password clause is always added, even when strPassword is empty.
            rtn_fileName = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fileName + ";Jet OLEDB:Database Password=" + strPassword;

            return rtn_fileName;
        }

        /// <summary>
        /// strCon is a connection string such as MakeDBFile returns; strField is the
        /// column-definition list and goes into the statement exactly as given.
        /// </summary>
        public static void CreateTable(String strCon, String tableName, String strField)
        {
            try
            {
                OleDbConnection cnetTest = new OleDbConnection(strCon);
                OleDbCommand cmdTest = new OleDbCommand(
                "CREATE TABLE ["
                + (tableName ?? "").Replace("]", "]]") + "] ( "
                + strField + " ) "
                , cnetTest);
                cnetTest.Open();
                cmdTest.ExecuteNonQuery();

                cmdTest.Dispose();
                cnetTest.Close();
                cnetTest = null;
            }
            catch (OleDbException ex)
            {
                // Only an OleDbException is caught and shown; any other exception reaches the
                // caller.
                MessageBox.Show(ex.Message, "create Table");
            }
        }
    }
}
