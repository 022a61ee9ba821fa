/*
 * Small database and machine lookups used by other code: the first network adapter's hardware
 * address, a comma-separated list from setting 1, the module list, a setting row by ID, and the
 * server clock, with every query going through SQLDL_.
 */
using System;
using System.Data;

namespace POS.Modulation_Classes
{
    class Basic_Module
    {
        
        SQLDL  SQLDL_ = new SQLDL();

        public string GetMachineID()
        {
            // Stays empty when the machine reports no adapters; otherwise only the first adapter
            // enumerated is used.
            string MAC = "";
            foreach (System.Net.NetworkInformation.NetworkInterface adapter
            in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                MAC = adapter.GetPhysicalAddress().ToString();
                break;
            }
            return MAC;
        }
        public string[] Setting_SelectByOrderType()
        {
            string str = "Exec sp_Setting_SelectByID " + 1 ;
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(str);
            // Assumes setting 1 has a row; a value of "a,b" splits into two names.
            string orderTypes = ds.Tables[0].Rows[0]["str13"].ToString();
            string[] names = orderTypes.Split(',');
            return names;
        }

        public DataSet Modules_Select_All()
        {
            string str = "Exec sp_module_Select" ;
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(str);
            return ds;
        }

        public DataSet Setting_SelectByID(int ID)
        {
            string str = "Exec sp_Setting_SelectByID " +"'"+ ID+"'" ;
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query(str);
            return ds;
        }

        public string GetDataServer()
        {
            string str = "SELECT GETDATE() AS Log ";
            string result = SQLDL_.db_Execute_exc_Query(str);
            // Parses the server's reply with the current culture, then reformats it as
            // day-month-year with 24-hour time.
            DateTime dt = Convert.ToDateTime(result);
            string date = String.Format("{0:dd-MM-yyyy HH:mm:ss}", dt);
            
            return date;
        }

    }
}
