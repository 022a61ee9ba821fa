using System;
using System.Data;
using System.Data.SqlClient;

namespace POS
{
    /// <summary>
    /// Data layer: every call opens its own connection on the user setting string1. With
    /// parameters, sql names a stored procedure that is called with them.
    /// </summary>
    public class SQLDL
    {
        private static SqlCommand Command(SqlConnection con, string sql, SqlParameter[] parameters)
        {
            SqlCommand cmd = new SqlCommand(sql, con);
            if (parameters.Length > 0)
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddRange(parameters);
            }
            return cmd;
        }

        public DataSet db_Select_ds_Exc_Query(string sql, params SqlParameter[] parameters)
        {
            DataSet ds = new DataSet();
            using (SqlConnection con = new SqlConnection(Properties.Settings.Default.string1))
                new SqlDataAdapter(Command(con, sql, parameters)).Fill(ds);
            return ds;
        }

        /// <summary>
        /// The first cell of the result as a string; null when there is none or the call fails.
        /// </summary>
        public string db_Execute_exc_Query(string sql, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(Properties.Settings.Default.string1))
                {
                    con.Open();
                    object value = Command(con, sql, parameters).ExecuteScalar();
                    return value == null || value == DBNull.Value ? null : value.ToString();
                }
            }
            catch (SqlException)
            {
                return null;
            }
        }

        /// <summary>
        /// The number of rows affected as a string; null when the call fails.
        /// </summary>
        public string db_Execute_Query(string sql, params SqlParameter[] parameters)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(Properties.Settings.Default.string1))
                {
                    con.Open();
                    return Command(con, sql, parameters).ExecuteNonQuery().ToString();
                }
            }
            catch (SqlException)
            {
                return null;
            }
        }

        public DataTable db_Select_daTable_Exc_Query(string sql, params SqlParameter[] parameters)
        {
            try
            {
                return db_Select_ds_Exc_Query(sql, parameters).Tables[0];
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
