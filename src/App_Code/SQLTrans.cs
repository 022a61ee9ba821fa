/*
 * Static and instance helpers that run a ready-made SQL text command on a caller-supplied
 * connection. Each opens the connection if it is closed, except ExecSQLFillTable. They differ in
 * result type and in whether the connection is left open: the reader helper must leave it open,
 * and the plain scalar helper always closes it in finally. SqlException is rethrown as a plain
 * Exception carrying only its message. Two of the transaction variants roll back before
 * rethrowing.
 */
using System;
using System.Data.SqlClient;

namespace POS.App_Code
{
 internal   class SQLTrans
    {
        public string srConnectionString = "server=sqlhost.example\\SQLEXPRESS;database=IPOS;Trusted_Connection=True;";
 /// <summary>
 /// Returns an open reader, and the caller must close it before the same connection runs another
 /// command. Closing the reader does not close the connection.
 /// </summary>
 public static SqlDataReader ExecSQLReturnDR(string strSQL, SqlConnection oSQLConnection)
 {
     try
     {
         if (oSQLConnection.State == System.Data.ConnectionState.Closed)
         { oSQLConnection.Open(); }
             SqlCommand OSQLCommand = new SqlCommand(strSQL, oSQLConnection);
         OSQLCommand.CommandType = System.Data.CommandType.Text;
         return OSQLCommand.ExecuteReader();
     }
     catch (SqlException e)
     {
         // Callers catching SqlException will never see it here; only the message text survives.
         throw new Exception(e.Message);
     }
 }
 public long ExecSQLReturnSingleValue(string strSQL, SqlConnection oSQLConnection)
 {

     try
     {
         if (oSQLConnection.State == System.Data.ConnectionState.Closed)
         { oSQLConnection.Open(); }
         SqlCommand OSQLCommand;
         OSQLCommand = new SqlCommand(strSQL, oSQLConnection);
         OSQLCommand.CommandType = System.Data.CommandType.Text;
         // A NULL result is returned as 0.
         object result = OSQLCommand.ExecuteScalar();
         // ExecuteScalar gives DBNull for a NULL value and null for an empty result set.
         // Convert.ToInt64(null) is 0, so both cases come back as 0.
         if (result == System.DBNull.Value)
         {
             return 0;
         }
         return Convert.ToInt64(result);
     }
     catch (SqlException e)
     {
         throw new Exception(e.Message);
     }
     finally
     {
         // Runs on success and failure alike, so the connection is closed after every call, unlike
         // the other helpers that open it.
         oSQLConnection.Close();
     }
 }

 /// <summary>
 /// No explicit Open: SqlDataAdapter.Fill opens a closed connection and closes it again, but leaves
 /// an already open one open. CommandTimeout is 3000 seconds, i.e. 50 minutes.
 /// </summary>
 public System.Data.DataTable ExecSQLFillTable(string strSQL, SqlConnection oSQLConnection)
 {

     try
     {
         System.Data.DataTable objTable = new System.Data.DataTable();

         SqlCommand OSQLCommand;

         OSQLCommand = new SqlCommand(strSQL, oSQLConnection);
         OSQLCommand.CommandType = System.Data.CommandType.Text;
         OSQLCommand.CommandTimeout = 3000;

         SqlDataAdapter adapter = new SqlDataAdapter(OSQLCommand);
         adapter.Fill(objTable);
         return objTable;

     }
     catch (Exception e)
     {
         throw new Exception(e.Message);
     }
 }

 private static System.Data.DataTable ExecSQLFillTableTransaction(string strSQL, SqlConnection oSQLConnection, SqlTransaction mytrans)
 {

     try
     {
         if (oSQLConnection.State == System.Data.ConnectionState.Closed)
         { oSQLConnection.Open(); }

         System.Data.DataTable objTable = new System.Data.DataTable();

         SqlCommand OSQLCommand;

         OSQLCommand = new SqlCommand(strSQL, oSQLConnection);
         OSQLCommand.CommandType = System.Data.CommandType.Text;
         // The transaction must belong to oSQLConnection, or SqlClient refuses to execute the
         // command.
         OSQLCommand.Transaction = mytrans;

         SqlDataAdapter adapter = new SqlDataAdapter(OSQLCommand);
         adapter.Fill(objTable);
         return objTable;

     }
     catch (SqlException e)
     {
         // The transaction is rolled back here, so after this exception the caller's transaction
         // can no longer be committed or rolled back.
         mytrans.Rollback();
         throw new Exception(e.Message);
     }
 }

 public long ExecSQL(string strSQL, SqlConnection oSQLConnection)
 {
     try
     {
         if (oSQLConnection.State == System.Data.ConnectionState.Closed)
         { oSQLConnection.Open(); }
         SqlCommand OSQLCommand;

         OSQLCommand = new SqlCommand(strSQL, oSQLConnection);
         OSQLCommand.CommandType = System.Data.CommandType.Text;
         // The first column of the first row is converted to long; a statement returning no result
         // set yields null, which becomes 0. Any exception, including a failed conversion, is
         // rewrapped by the catch below.
         return Convert.ToInt64(OSQLCommand.ExecuteScalar());
     }
     catch (Exception e)
     {
         throw new Exception(e.Message);
     }
 }

 private static string ExecSQLTransaction(string strSQL, SqlConnection oSQLConnection, SqlTransaction mytrans)
 {
     try
     {
         if (oSQLConnection.State == System.Data.ConnectionState.Closed)
         { oSQLConnection.Open(); }

         SqlCommand OSQLCommand;
         OSQLCommand = new SqlCommand(strSQL, oSQLConnection);
         OSQLCommand.CommandType = System.Data.CommandType.Text;
         OSQLCommand.Transaction = mytrans;
         // Returns the affected-row count as text, or -1 for statements that report no count. On
         // failure this variant does not roll back, leaving that to the caller.
         int retn = OSQLCommand.ExecuteNonQuery();

         return retn.ToString();
     }
     catch (Exception e)
     {
         throw new Exception(e.Message);
     }


 }

 private static long ExecSQLReturnSingleValueTransaction(string strSQL, SqlConnection oSQLConnection, SqlTransaction mytrans)
 {

     try
     {
         if (oSQLConnection.State == System.Data.ConnectionState.Closed)
         { oSQLConnection.Open(); }
         SqlCommand OSQLCommand;
         OSQLCommand = new SqlCommand(strSQL, oSQLConnection);
         OSQLCommand.CommandType = System.Data.CommandType.Text;
         OSQLCommand.Transaction = mytrans;

         // A NULL result is returned as 0.
         object result = OSQLCommand.ExecuteScalar();
         if (result == System.DBNull.Value)
         {
             return 0;
         }
         return Convert.ToInt64(result);
     }
     catch (SqlException e)
     {
         // Rolls back before rethrowing, as in ExecSQLFillTableTransaction.
         mytrans.Rollback();
         throw new Exception(e.Message);
     }



 }
    }
}
