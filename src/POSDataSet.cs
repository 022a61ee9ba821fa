/*
 * Holds the report tables and the adapters that fill them from stored procedures. POSDataSet
 * creates one empty table per procedure and exposes each one by name. Each adapter subclass turns
 * its typed arguments into parameters and calls the shared Fill, which takes the procedure's name
 * from the adapter's own class name. Fill runs that procedure on the configured connection and
 * loads the rows into whatever table the caller passes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace POS
{
    /// <summary>
    /// The reports' DataSet: one table per report query, named as the query, filled by the
    /// TableAdapters below with the columns the query returns.
    /// </summary>
    public class POSDataSet : DataSet
    {
        public POSDataSet()
        {
            DataSetName = "POSDataSet";
            // Tables start without columns, and SqlDataAdapter.Fill adds the columns from the
            // result it loads.
            foreach (string name in new[] { "rep_Customer_report", "fn_OrderTotal_SelectByDates", "rep_customer_summary_report", "rep_Return_Report",
                "rep_Sales_ReportByDinIN", "rep_Sales_ReportByDelivery", "rep_Sales_ReportByTakeAway", "fn_TakeAway", "sp_Accounts_C_D_Select" })
                Tables.Add(name);
        }

        /// <summary>
        /// Each property looks up its table by name on every call, so renaming an entry in the
        /// constructor's list without also renaming the matching property makes that property
        /// return null.
        /// </summary>
        public DataTable rep_Customer_report { get { return Tables["rep_Customer_report"]; } }
        public DataTable fn_OrderTotal_SelectByDates { get { return Tables["fn_OrderTotal_SelectByDates"]; } }
        public DataTable rep_customer_summary_report { get { return Tables["rep_customer_summary_report"]; } }
        public DataTable rep_Return_Report { get { return Tables["rep_Return_Report"]; } }
        public DataTable rep_Sales_ReportByDinIN { get { return Tables["rep_Sales_ReportByDinIN"]; } }
        public DataTable rep_Sales_ReportByDelivery { get { return Tables["rep_Sales_ReportByDelivery"]; } }
        public DataTable rep_Sales_ReportByTakeAway { get { return Tables["rep_Sales_ReportByTakeAway"]; } }
        public DataTable fn_TakeAway { get { return Tables["fn_TakeAway"]; } }
        public DataTable sp_Accounts_C_D_Select { get { return Tables["sp_Accounts_C_D_Select"]; } }
    }
}

namespace POS.POSDataSetTableAdapters
{
    /// <summary>
    /// Fills a table from the procedure of the adapter's name, on the POSConnectionString entry.
    /// </summary>
    public abstract class ProcedureTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; } = true;

        protected int Fill(DataTable table, params SqlParameter[] parameters)
        {
            // With ClearBeforeFill false, repeated fills add rows to what the table already holds.
            if (ClearBeforeFill)
                table.Clear();
            using (SqlConnection con = new SqlConnection(Properties.Settings.Default.POSConnectionString))
            {
                // The procedure name is the runtime class name minus "TableAdapter":
                // rep_Sales_ReportByDinINTableAdapter runs rep_Sales_ReportByDinIN, even though
                // its Fill is inherited from SalesReportTableAdapter.
                SqlCommand cmd = new SqlCommand(GetType().Name.Replace("TableAdapter", ""), con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddRange(parameters);
                // SqlDataAdapter opens the closed connection itself and closes it again when it is
                // done, and the return value is the number of rows added.
                return new SqlDataAdapter(cmd).Fill(table);
            }
        }

        protected static SqlParameter P(string name, object value)
        {
            // Null becomes DBNull.Value, so an omitted nullable argument reaches the procedure as
            // SQL NULL. For example, rep_Return_Report with from = null sends @p_from as NULL.
            return new SqlParameter(name, value ?? DBNull.Value);
        }
    }

    public class rep_Customer_reportTableAdapter : ProcedureTableAdapter
    {
        public int Fill(DataTable table, string type, string customer_id, DateTime from, DateTime to, short branch)
        {
            return Fill(table, P("@p_type", type), P("@p_customer_id", customer_id), P("@p_from", from), P("@p_to", to), P("@p_branch", branch));
        }
    }

    public class fn_OrderTotal_SelectByDatesTableAdapter : ProcedureTableAdapter
    {
        public int Fill(DataTable table, int type, string customer_id, DateTime from, DateTime to, short branch)
        {
            return Fill(table, P("@p_type", type), P("@p_customer_id", customer_id), P("@p_from", from), P("@p_to", to), P("@p_branch", branch));
        }
    }

    public class rep_customer_summary_reportTableAdapter : ProcedureTableAdapter
    {
        public int Fill(DataTable table, string customer_id, DateTime from, DateTime to, short branch)
        {
            return Fill(table, P("@p_customer_id", customer_id), P("@p_from", from), P("@p_to", to), P("@p_branch", branch));
        }
    }

    public class rep_Return_ReportTableAdapter : ProcedureTableAdapter
    {
        /// <summary>
        /// The nullable dates and branch let callers leave any of these filters out, and P sends
        /// each missing one as NULL.
        /// </summary>
        public int Fill(DataTable table, DateTime? from, DateTime? to, int? branch)
        {
            return Fill(table, P("@p_from", from), P("@p_to", to), P("@p_branch", branch));
        }
    }

    public abstract class SalesReportTableAdapter : ProcedureTableAdapter
    {
        /// <summary>
        /// Shared by the three sales adapters, which differ only in class name and therefore in the
        /// procedure they run.
        /// </summary>
        public int Fill(DataTable table, int type, DateTime? from, DateTime? to, int? branch)
        {
            return Fill(table, P("@p_type", type), P("@p_from", from), P("@p_to", to), P("@p_branch", branch));
        }
    }

    public class rep_Sales_ReportByDinINTableAdapter : SalesReportTableAdapter { }

    public class rep_Sales_ReportByDeliveryTableAdapter : SalesReportTableAdapter { }

    public class rep_Sales_ReportByTakeAwayTableAdapter : SalesReportTableAdapter { }

    public class fn_TakeAwayTableAdapter : ProcedureTableAdapter { }

    public class sp_Accounts_C_D_SelectTableAdapter : ProcedureTableAdapter
    {
        public int Fill(DataTable table, int account_id)
        {
            return Fill(table, P("@p_account_id", account_id));
        }
    }
}
