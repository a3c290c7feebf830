// Stand-in for SQL Server and System.Data.SqlClient, handing on to SQLite (Microsoft.Data.Sqlite).
// database=NAME is the file NAME.db in the current folder; server and integrated security are unused.
global using SqlCommand = Microsoft.Data.Sqlite.SqliteCommand;
global using SqlDataReader = Microsoft.Data.Sqlite.SqliteDataReader;
global using SqlTransaction = Microsoft.Data.Sqlite.SqliteTransaction;
using System.Data.Common;

namespace System.Data.SqlClient
{
  public class SqlConnection : Microsoft.Data.Sqlite.SqliteConnection
  {
    public SqlConnection(string connectionString)
      : base("Data Source=" +
      new DbConnectionStringBuilder { ConnectionString = connectionString }["database"] + ".db")
    {
    }
  }
}
