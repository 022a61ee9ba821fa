/*
 * Wraps stored procedures for orders, order types and transaction references. Each method builds
 * one exec string with every argument inside single quotes, doubling any quote inside string
 * arguments. Reads go through SQLDL_.db_Select_ds_Exc_Query and return its DataSet as is. Writes
 * use db_Execute_exc_Query, whose string is returned, or db_Execute_Query. Integers and decimals
 * are quoted too, so SQL Server converts the text to each parameter's type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using POS.App_Code;

namespace POS.Modulation_Classes
{
  internal  class POS_Module
    {

        /// <summary>
        /// Each POS_Module instance owns its own SQLDL.
        /// </summary>
        SQLDL SQLDL_  = new SQLDL();
        public DataSet Orders_SelectByID(string orderid_, int userID, int branchID, int pending)
        {
            // Example: orderid_ "A'1", user 5, branch 2, pending 0 gives exec sp_Orders_SelectByID
            // 'A''1','5','2','0'. A null orderid_ is sent as ''.
            string SQLexec = "exec sp_Orders_SelectByID '" + (orderid_ ?? "").Replace("'", "''") + "','"+userID+"','"+branchID+"','"+pending+"'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet Orders_SelectByTakeWay(string orderid_, int userID, int branchID, int pending)
        {
            // Same argument layout as Orders_SelectByID; only the procedure name differs, as in
            // the dine-in and delivery variants below.
            string SQLexec = "exec sp_Orders_SelectByTakeWay '" + (orderid_ ?? "").Replace("'", "''") + "','" + userID + "','" + branchID + "','" + pending + "'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet Orders_SelectByDinin(string orderid_, int userID, int branchID, int pending)
        {
            string SQLexec = "exec sp_Orders_SelectByDinin '" + (orderid_ ?? "").Replace("'", "''") + "','" + userID + "','" + branchID + "','" + pending + "'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet Orders_SelectByDelivery(string orderid_, int userID, int branchID, int pending)
        {
            string SQLexec = "exec sp_Orders_SelectByDelivery '" + (orderid_ ?? "").Replace("'", "''") + "','" + userID + "','" + branchID + "','" + pending + "'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet Orders_SelectByUserAndType(int userID_,int branchID_,int type_)
        {
            // Only ints here, which format as digits with an optional minus sign, so no quote
            // doubling is needed.
            string SQLexec = "exec sp_Orders_SelectByUserAndType '" + userID_ + "','" + branchID_ + "','"+type_+"'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet Order_Type_SelectByType(int typeID)
        {
            string SQLexec = "Exec sp_Order_Type_SelectByType '" + typeID + "'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet Order_Type_SelectByName( string Name)
        {
            string SQLexec = "Exec sp_Order_Type_SelectByName '" + (Name ?? "").Replace("'", "''") + "'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet Order_Type_SelectByPrimary(int Flag)
        {
            string SQLexec = "Exec sp_Order_Type_SelectByPrimary '" + Flag + "'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet Orders_SelectByPending(int user_id, int branchID, int pending)
        {
            // Same three arguments as Orders_DeleteByPending, so the rows this lists are the ones
            // that call would target.
            string SQLexec = "exec sp_Orders_SelectByPending '" + user_id + "','" + branchID + "','" + pending + "'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public void Orders_DeleteByPending(int user_id, int branchID, int pending)
        {
            string SQLexec = "exec sp_Orders_DeleteByPending '" + user_id + "','" + branchID + "','" + pending + "'";
            SQLDL_.db_Execute_Query(SQLexec);
        }
        public void Orders_DeleteByTransID(string POS_trans_id)
        {
            // Calls ToString on the argument directly, so a null POS_trans_id throws
            // NullReferenceException instead of becoming '' as in the methods using ??.
            string SQLexec = "exec sp_Orders_DeleteByTransID '" + POS_trans_id.ToString().Replace("'", "''") + "'";
            SQLDL_.db_Execute_Query(SQLexec);
        }
        public string Order_insertNew(string sqlFormattedDate,int user_id, int Depart_id, int type, string work_period_id, decimal Taxe , int Machine_id)
        {
            // SET DATEFORMAT dmy runs in the same batch before the exec, so the date text is read
            // day-first, as in the dd-MM-yyyy HH:mm:ss layout of Functions.GetDataServer.
            string SQLexec = "set DATEFORMAT dmy exec sp_Order_insertNew '" + (sqlFormattedDate ?? "").Replace("'", "''") + "',";
            SQLexec = SQLexec + "'" + user_id + "','" + Depart_id + "' , '" + type + "', '" + (work_period_id ?? "").Replace("'", "''") + "' ";
            // Taxe.ToString() uses the current culture, so the decimal separator in the SQL text
            // follows the machine's settings.
            SQLexec = SQLexec + ", '" + Taxe.ToString() + "','" + Machine_id + "'";
            string ret = SQLDL_.db_Execute_exc_Query(SQLexec);
            return ret;
        }
        public string Trans_ref_UpdateByGift(string POS_trans_id, string POS_Trans_ref_id)
        {
            string SQLexec = "exec sp_Trans_ref_UpdateByGift '" + POS_trans_id.ToString().Replace("'", "''") + "','" + POS_Trans_ref_id.ToString().Replace("'", "''") + "' ";
            string ret = SQLDL_.db_Execute_exc_Query(SQLexec);
            return ret;
        }
        public string Trans_ref_UpdateByReturn(string POS_trans_id, string POS_Trans_ref_id, string Work_Period, string Machine_id, string User_ID,int Status)
        {
            // Six arguments, with Status as the last one; the five strings are each quote-doubled
            // and would throw on null.
            string SQLexec = "exec sp_Trans_ref_UpdateByStatus '" + POS_trans_id.ToString().Replace("'", "''") + "','" + POS_Trans_ref_id.ToString().Replace("'", "''") + "' ,'" + Work_Period.ToString().Replace("'", "''") + "' ,'" + Machine_id.ToString().Replace("'", "''") + "' ,'" + User_ID.ToString().Replace("'", "''") + "' , '" + Status + "' ";
            string ret = SQLDL_.db_Execute_exc_Query(SQLexec);
            return ret;
        }
        public string Trans_ref_UpdateByReturnByProduct_ID(string Product_ID, string POS_trans_id,int Status)
        {
            // Product id goes first and transaction id second, matching the signature order.
            string SQLexec = "exec sp_Trans_ref_UpdateByStatusByProduct_IDAndTransID '" + Product_ID.ToString().Replace("'", "''") + "','" + POS_trans_id.ToString().Replace("'", "''") +  "' , '" + Status  + "' ";
            string ret = SQLDL_.db_Execute_exc_Query(SQLexec);
            return ret;
        }
        public string Order_UpdateByPDiscountPrice(string POS_trans_id, string POS_Trans_ref_id, decimal price)
        {
            // POS_Trans_ref_id is accepted but not placed in the SQL; only the transaction id and
            // price are sent. The three price methods below do the same.
            string SQLexec = "exec sp_Order_UpdateByPDiscountPrice '" + POS_trans_id.ToString().Replace("'", "''") + "','" + price.ToString() + "' ";
            string ret = SQLDL_.db_Execute_exc_Query(SQLexec);
            return ret;
        }
        public string Order_UpdateByReturnPrice(string POS_trans_id, string POS_Trans_ref_id, decimal price)
        {
            string SQLexec = "exec sp_Order_UpdateByPReturn '" + POS_trans_id.ToString().Replace("'", "''") + "','" + price.ToString() + "' ";
            string ret = SQLDL_.db_Execute_exc_Query(SQLexec);
            return ret;
        }
        public string Order_UpdateByGiftPrice(string POS_trans_id, string POS_Trans_ref_id, decimal price)
        {
            string SQLexec = "exec sp_Order_UpdateByGiftPrice '" + POS_trans_id.ToString().Replace("'", "''") + "','" + price.ToString() + "' ";
            string ret = SQLDL_.db_Execute_exc_Query(SQLexec);
            return ret;
        }
        public string Order_UpdateByGiftPriceRemove(string POS_trans_id, string POS_Trans_ref_id, decimal price)
        {
            string SQLexec = "exec sp_Order_UpdateByGiftPriceRemove'" + POS_trans_id.ToString().Replace("'", "''") + "','" + price.ToString() + "' ";
            string ret = SQLDL_.db_Execute_exc_Query(SQLexec);
            return ret;
        }
    }
}
