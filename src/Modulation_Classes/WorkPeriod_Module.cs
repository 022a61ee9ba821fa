/*
 * Wraps stored procedures that list, start and update work periods. Start and update send a date
 * string read day-first through SET DATEFORMAT dmy. The start call also sends a new
 * Functions.GetTimestamp2 id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using POS.App_Code;

namespace POS.Modulation_Classes
{
  internal  class WorkPeriod_Module
    {
        SQLDL SQLDL_ = new SQLDL();
        public DataSet WorkPeriod_Select_ByStates(int States)
        {
            // States is an int, quoted like the other numeric arguments.
            string SQLexec = "Exec sp_WorkPeriod_SelectByStates '" + States + "'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet WorkPeriod_Select_All()
        {
            // The argument 1 is fixed; callers have no way to pass another value.
            string SQLexec = "Exec sp_WorkPeriod_Select 1";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public void Workperiod_insert(string sqlFormattedDate, string description)
        {
            // The new period's serial is a timestamp id, as Fr_StartWork makes it. The date is read
            // as day-month-year, and the trailing argument is always 1. The returned value is discarded.
            string SQLexec = "set DATEFORMAT dmy exec sp_Workperiod_insert '" + Functions.GetTimestamp2(DateTime.Now) + "','" + (sqlFormattedDate ?? "").Replace("'", "''") + "','" + (description ?? "").Replace("'", "''") + "',1";
            string ret = SQLDL_.db_Execute_Query(SQLexec);
        }
        public void Workperiod_Update(string sqlFormattedDate, string description)
        {
            // Unlike Workperiod_insert, no new id is sent, only the date, the description and a
            // fixed 1. The returned string is discarded.
            string SQLexec = "set DATEFORMAT dmy exec sp_Workperiod_Update '" + (sqlFormattedDate ?? "").Replace("'", "''") + "','" + (description ?? "").Replace("'", "''") + "',1";
            string ret = SQLDL_.db_Execute_Query(SQLexec);
        }
    }
}
