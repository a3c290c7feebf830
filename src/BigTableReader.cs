/*
 * Prints the first column of every row of bigtable, ordered by col1, inside a serializable
 * transaction, then prints the row count and commits.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace GetBigTable
{
  class BigTableReader
  {
    public static void Main()
    {
      using (SqlConnection conn = new SqlConnection("server=.;" +
      "integrated security=sspi;database=pubs"))
      using (SqlCommand cmd = new SqlCommand("select * from bigtable " +
      "order by col1", conn))
      {
        SqlDataReader rdr = null;
        SqlTransaction tran = null;
        conn.Open();         
        // Serializable isolation keeps the rows read locked until Commit.
        tran = conn.BeginTransaction(IsolationLevel.Serializable);
        cmd.Transaction = tran;
        rdr = cmd.ExecuteReader(); 

        int count = 0;
        while (rdr.Read())
        {
          Console.WriteLine("Read row {0}", rdr[0]);
          count++;
        }

        Console.WriteLine(rdr.RecordsAffected);
        // The open reader must be closed before Commit can use the connection.
        rdr.Close();

        Console.WriteLine(count);
        tran.Commit();         
      }    
    }   
  }
}
