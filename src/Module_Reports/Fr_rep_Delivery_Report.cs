/*
 * Adds a driver filter to the shared report screen. The procedure's first result table feeds
 * DataSet1 and its second feeds ds_Drivers. The chosen driver id, or -999 for All, is sent as one
 * more parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace POS.Module_Reports
{
    /// <summary>
    /// Delivery orders of the range and branch with their driver, and the totals per driver; the
    /// driver combo narrows both to one driver.
    /// </summary>
    public partial class Fr_rep_Delivery_Report : Fr_rep_base_report
    {

        public Fr_rep_Delivery_Report()
        {
            InitializeComponent();
            Report = "rep_Delivery_Report";
            DataSets = new[] { "DataSet1", "ds_Drivers" };
        }

        private void Fr_rep_Delivery_Report_Load(object sender, EventArgs e)
        {
            // The driver list comes from the customer procedure, called with -999 for id and name
            // and type E. An All row with id -999 is appended and preselected.
            DataSet ds = SQLDL_.db_Select_ds_Exc_Query("sp_GetCustomers_Select", new SqlParameter("@p_customer_id", "-999"),
                new SqlParameter("@p_name", "-999"), new SqlParameter("@p_type", "E"));
            DataRow allDrivers = ds.Tables[0].NewRow();
            allDrivers["customer_name"] = "All";
            allDrivers["customer_id"] = -999;
            ds.Tables[0].Rows.Add(allDrivers);
            comb_driver.DataSource = ds.Tables[0];
            comb_driver.DisplayMember = "customer_name";
            comb_driver.ValueMember = "customer_id";
            comb_driver.SelectedValue = -999;
        }

        protected override List<SqlParameter> Filters()
        {
            List<SqlParameter> filters = base.Filters();
            // Appended after the base range and branch parameters.
            filters.Add(new SqlParameter("@p_driver", comb_driver.SelectedValue.ToString()));
            return filters;
        }
    }
}
