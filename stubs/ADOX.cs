/*
 * Stand-in for ADOX (Microsoft ADO Ext. for DDL and Security), used only to create an empty Jet
 * database file. The Jet stand-in (stubs/Jet/OleDb.cs) keeps the data in SQLite, for which an
 * empty file is an empty database, so Create makes that file at the connection's Data Source.
 * Only the members the program calls.
 */
using System.Data.OleDb;
using System.IO;

namespace ADOX
{
    public class Catalog
    {
        /// <summary>
        /// As Jet, fails when the file exists already or its folder does not.
        /// </summary>
        public void Create(string ActiveConnection)
        {
            using (new FileStream(Jet.DataSource(ActiveConnection), FileMode.CreateNew))
            {
            }
        }
    }
}
