/*
 * Wraps stored procedures for user, branch, machine and role-function lookups. Each builds a
 * quoted exec string, turning null into '' and doubling quotes, and returns the DataSet from the
 * module's own SQLDL.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using POS.App_Code;

namespace POS.Modulation_Classes
{
   internal class Users_Module
    {
        SQLDL SQLDL_ = new SQLDL();
        public DataSet Users_Select_All(string my_String)
        {
            // my_String is passed through as the single argument to sp_Users_Select.
            string SQLexec = "Exec sp_Users_Select  '" + (my_String ?? "").Replace("'", "''") + "'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet Branches_SelectByUser(string userid)
        {
            // The user id is taken as a string here, unlike the int ids used in POS_Module.
            string SQLexec = "Exec sp_Branches_SelectByUser  '" + (userid ?? "").Replace("'", "''") + "' ";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet Machines_SelectByUser(string userid)
        {
            string SQLexec = "Exec sp_Machines_SelectByUser  '" + (userid ?? "").Replace("'", "''") + "' ";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet Functions_SelectByRole(string roleID)
        {
            string SQLexec = "Exec sp_Functions_SelectByRole '" + (roleID ?? "").Replace("'", "''") + "' ";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
    }
}
