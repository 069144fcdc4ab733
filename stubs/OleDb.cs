// Stand-in for Jet (Microsoft.Jet.OLEDB.4.0) through System.Data.OleDb: Jet does not exist here and
// Mono's OleDb is not implemented. Only the members the program calls, handing its own SQL on to
// SQLite (Mono.Data.Sqlite) on the file that the connection string's "Data Source" names.
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection Connection;

        public OleDbConnection(string connectionString)
        {
            // the program writes the path with a backslash before system.dat
            string sPath = Regex.Match(connectionString, "Data Source=([^;]*)").Groups[1].Value.Replace('\\', '/');
            Connection = new SqliteConnection("Data Source=" + sPath + ";FailIfMissing=True");
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Close()
        {
            Connection.Close();
        }
    }

    public class OleDbDataAdapter
    {
        private SqliteDataAdapter adapter;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            adapter = new SqliteDataAdapter(selectCommandText, selectConnection.Connection);
        }

        public int Fill(DataSet dataSet)
        {
            int iRows = adapter.Fill(dataSet);
            // SQLite names a repeated column "ParaNo:1"; Jet gives the plain name
            foreach (DataTable dT in dataSet.Tables)
                foreach (DataColumn dC in dT.Columns)
                {
                    string sName = Regex.Replace(dC.ColumnName, ":[0-9]+$", "");
                    if (sName != dC.ColumnName && !dT.Columns.Contains(sName))
                        dC.ColumnName = sName;
                }
            return iRows;
        }
    }

    public class OleDbCommand
    {
        private SqliteCommand command;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            command = new SqliteCommand(cmdText, connection.Connection);
        }

        public SqliteParameterCollection Parameters
        {
            get { return command.Parameters; }
        }

        public int ExecuteNonQuery()
        {
            return command.ExecuteNonQuery();
        }
    }
}
