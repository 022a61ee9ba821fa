/*
 * Wraps stored procedures for menus, products, barcode lookup and portions in the same way as
 * POS_Module: each argument is quoted, string arguments have quotes doubled, and the text goes to
 * the module's own SQLDL. Lookups return the DataSet from db_Select_ds_Exc_Query. The portion
 * insert returns the string from db_Execute_exc_Query, and the portion delete returns the string
 * from db_Execute_Query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using POS.App_Code;

namespace POS.Modulation_Classes
{
   internal class Products_Module
    {
        SQLDL SQLDL_ = new SQLDL();
        public DataSet Menus_Select(int MenuID)
        {
            // MenuID is quoted even though it is an int, e.g. exec sp_Menus_Select '3'.
            string SQLexec = "exec sp_Menus_Select '"+MenuID+"'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet Menus_SelectByStatus(int MenuID, int Status)
        {
            string SQLexec = "exec sp_Menus_SelectByStatus  '" + MenuID + "','" + Status + "'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet Products_Select(int MenuID, string Product_ID)
        {
            // A null Product_ID is sent as ''.
            string SQLexec = "Exec sp_Products_Select '" + MenuID + "', '"+ (Product_ID ?? "").Replace("'", "''") + "' ";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet Products_SelectByStatus(int MenuID, string Product_ID,int Status)
        {
            string SQLexec = "Exec sp_Products_SelectByStatus '" + MenuID + "', '" + (Product_ID ?? "").Replace("'", "''") + "' ,'" + Status + "'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet Products_SelectByBarCode(int MenuID,string productID,string BarCode)
        {
            // Three arguments in the order menu, product id, barcode; both strings turn null into
            // ''.
            string SQLexec = "Exec sp_Products_SelectByBarCode '" + MenuID + "','" + (productID ?? "").Replace("'", "''") + "', '" + (BarCode ?? "").Replace("'", "''") + "' ";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet Portions_SelectByTrans_ref(string POS_Trans_ref_id)
        {
            string SQLexec = "Exec sp_Portions_SelectByTrans_ref '" + (POS_Trans_ref_id ?? "").Replace("'", "''") + "' ";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet Portions_SelectByPortion(string Portion_ID)
        {
            string SQLexec = "Exec sp_Portions_SelectByPortion '" + (Portion_ID ?? "").Replace("'", "''") + "' ";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public DataSet PortionsItems_SelectByProductAndTrans_Ref(string POS_Trans_ref_id, string Product_id)
        {
            string SQLexec = "Exec sp_PortionsItems_SelectByProductAndTrans_Ref '" + (POS_Trans_ref_id ?? "").Replace("'", "''") + "','" + (Product_id ?? "").Replace("'", "''") + "' ";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(SQLexec);
            return ds;
        }
        public string PortionsItems_insert(string POS_trans_id, string POS_Trans_ref_id,string Portion_id, decimal Price)
        {
            // Built in two parts: the ids first, then the portion id and price. These arguments
            // use ToString without ??, so null throws. Price follows the current culture's decimal
            // separator.
            string SQLexec = "exec sp_PortionsItems_insert '" + POS_trans_id.ToString().Replace("'", "''") + "','" + POS_Trans_ref_id.ToString().Replace("'", "''") + "' ";
            SQLexec = SQLexec + ",'" + Portion_id.ToString().Replace("'", "''") + "','" + Price.ToString() + "' ";
            string ret = SQLDL_.db_Execute_exc_Query(SQLexec);
            return ret;
        }
        public string PortionsItems_Delete(string POS_trans_id, string POS_Trans_ref_id, string Portion_id)
        {
            string SQLexec = "exec sp_PortionsItems_Delete '" + POS_trans_id.ToString().Replace("'", "''") + "','" + POS_Trans_ref_id.ToString().Replace("'", "''") + "', ";
            // A fixed '0' is always sent as the fourth argument.
            SQLexec = SQLexec + " '" + Portion_id.ToString().Replace("'", "''") + "','0' ";
            // Uses db_Execute_Query rather than db_Execute_exc_Query and returns its string.
            string ret = SQLDL_.db_Execute_Query(SQLexec);
            return ret;
        }

    }
}
