/*
 * Looks up a branch by ID, doubling single quotes in the ID and turning null into an empty quoted
 * string.
 */
using System.Data;

namespace POS.Modulation_Classes
{
    class Branches_Module
    {

        SQLDL SQLDL_ = new SQLDL();

        public DataSet Branche_SelectBybranchID(string branchID)
        {
            string str = "Exec sp_Branche_SelectBybranchID " + "'" + (branchID ?? "").Replace("'", "''") + "'";
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(str);
            return ds;
        }
   

    }

}
