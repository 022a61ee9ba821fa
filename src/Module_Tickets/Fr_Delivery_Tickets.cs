/*
 * Lists delivery orders for a date range, branch and driver, colours each row by its state, totals
 * them, and runs the driver-out, driver-in, paid, edit and receipt actions on the selected order.
 * Load binds the driver and transaction combos, copies the open work period into the date pickers,
 * then calls Refresh_Data. Refresh_Data hands off to fillDataTickets, which queries
 * sp_POSTrans3_Select, builds one grid row per order and fills the three summary labels. Every
 * grid cell carries the order's trans_ID in its Tag, and selecting a row copies that id into the
 * shared field value and re-queries the order to decide which action buttons are enabled.
 * Driver-out opens Fr_Delivery_IN_Out and, on OK, previews receipts drawn by
 * PrintHandlerByDelivery, which uses Portion_Price as per-item scratch state.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using POS.Module_POS;
using POS.Module_Customers;

namespace POS.Module_Tickets
{
    public partial class Fr_Delivery_Tickets : Form
    {
        /// <summary>
        /// Holds the trans_ID of the row last selected or clicked. It is set by
        /// data_tickets_SelectionChanged and data_ticket_CellContentClick and passed to
        /// Fr_Delivery_IN_Out as indexvaluep, so it stays null until a row has been picked.
        /// </summary>
        public string value;
        public string Portion_val;
        /// <summary>
        /// Extra price of the portions on the item being drawn in PrintHandlerByDelivery. It is set
        /// before each item and reset to 0 after it, so one item's portions never add to the next.
        /// </summary>
        public decimal Portion_Price = 0;
        /// <summary>
        /// One data-access instance serves every query and update on this form.
        /// </summary>
        private SQLDL SQLDL_ = new SQLDL();
        public Fr_Delivery_Tickets()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of these calls matters. fillDataTickets reads combdriver.SelectedValue and
        /// comb_paid.SelectedValue and the two date pickers, so the combos must be bound and the
        /// work-period dates set before Refresh_Data runs.
        /// </summary>
        private void Fr_Delivery_Tickets_Load(object sender, EventArgs e)
        {
              GetDrivers();
             // -999 is the id of the "All Driver" row that GetDrivers appends, so the list starts
             // unfiltered by driver.
             combdriver.SelectedValue = -999;

            GetTransaction();
            // Selects the account type with id 0. Its value becomes the pending argument of
            // sp_POSTrans3_Select.
            comb_paid.SelectedValue = 0;
            ConfigurationApp_WorkPerioud();
            Refresh_Data();
            // Adding rows selects the first one, so it is deselected here. The empty catch absorbs
            // the ArgumentOutOfRangeException that Rows[0] throws when the query returned no
            // orders.
            try
            {
                data_tickets.Rows[0].Selected = false;
          } 
          catch (Exception)
            { }
        }

        

        #region Methods...

        /// <summary>
        /// Reloads the grid. The order-type combo is rebound and disabled, and the query always
        /// uses order type "3" whatever the combo shows, so the user can still change only the paid
        /// filter, the driver and the dates.
        /// </summary>
        private void Refresh_Data() 
        {
            GetType_Data();
            comb_filter.Enabled = false;
            comb_filter.SelectedValue = 3;
            fillDataTickets("3", comb_paid.SelectedValue.ToString());
            try
            {
                data_tickets.Rows[0].Selected = false;
            }  
            catch (Exception)
            { }

        }

        private void b_refresh_Click(object sender, EventArgs e)
        {
            Refresh_Data();
        }

       

        /// <summary>
        /// Loads the drivers with the fixed arguments '1','E', then appends an "All Driver" row
        /// with id -999 to the end of the same table before binding it. The -999 value is passed
        /// straight to the queries as the driver filter.
        /// </summary>
        private void GetDrivers()
        {
            string query = "Exec sp_Customers_SelectByPending '1','E' ";

            DataSet RS_DriverS = SQLDL_.db_Select_ds_Exc_Query(query);
            DataRow allDriverS = RS_DriverS.Tables[0].NewRow();
            allDriverS["customer_name"] = "All Driver";
            allDriverS["customer_id"] = -999;
            RS_DriverS.Tables[0].Rows.Add(allDriverS);
            combdriver.DataSource = RS_DriverS.Tables[0];
            combdriver.DisplayMember = "customer_name";
            combdriver.ValueMember = "customer_id";

        }


        /// <summary>
        /// Same pattern as GetDrivers for account types 10. It adds an "All Transaction" entry with
        /// id -999 to the bound table.
        /// </summary>
        private void GetTransaction()
        {
            string query = "Exec sp_GetAccount_Type 10";
            DataSet RS_Account_Type = SQLDL_.db_Select_ds_Exc_Query(query);
            DataRow allAccount_Type = RS_Account_Type.Tables[0].NewRow();
            allAccount_Type["Account_type"] = "All Transaction";
            allAccount_Type["Account_type_id"] = -999;
            RS_Account_Type.Tables[0].Rows.Add(allAccount_Type);

            comb_paid.DataSource = RS_Account_Type.Tables[0];
            comb_paid.DisplayMember = "Account_type";
            comb_paid.ValueMember = "Account_type_id";
        
        }

        /// <summary>
        /// Rebinds the order types with an "All" entry of id -999. Refresh_Data calls it on every
        /// refresh, so the combo's DataSource is replaced each time.
        /// </summary>
        private void GetType_Data()
        {
            string query = "Exec sp_Order_Type_Select";
            DataSet RS_Order_Type = SQLDL_.db_Select_ds_Exc_Query(query);
            DataRow allOrder_Type = RS_Order_Type.Tables[0].NewRow();
            allOrder_Type["Ordertype_Name"] = "All";
            allOrder_Type["Ordertype_id"] = -999;
            RS_Order_Type.Tables[0].Rows.Add(allOrder_Type);

            comb_filter.DataSource = RS_Order_Type.Tables[0];
            comb_filter.DisplayMember = "Ordertype_Name";
            comb_filter.ValueMember = "Ordertype_id";

        }

        /// <summary>
        /// Asks a scalar SQL function for the order total over the same type, dates, branch and
        /// driver as the grid. The result is parsed and formatted with "0.##", so "125.50" shows as
        /// "125.5" and "80.00" as "80".
        /// </summary>
        private void GetTotal_Data(string type)
        {
            string query = " select  dbo.fn_OrderTotal_SelectByDatesByDriver ('" + type + "','" + comb_from.Value.ToString("yyyy-MM-dd") + "','" + comb_to.Value.ToString("yyyy-MM-dd") + "','" + Variables.branchID.ToString() + "','"+combdriver.SelectedValue.ToString()+"') AS 'Log'";

            string totalText = SQLDL_.db_Execute_exc_Query(query);

            lb_total.Text = string.Format("{0:0.##}", Convert.ToDecimal(totalText));
        }
        /// <summary>
        /// Same query shape as GetTotal_Data, but uses the services-total function and writes to
        /// lb_services.
        /// </summary>
        private void GetServices_Data(string type)
        {
            string query = " select  dbo.fn_OrderServicesTotal_SelectByDatesByDriver ('" + type + "','" + comb_from.Value.ToString("yyyy-MM-dd") + "','" + comb_to.Value.ToString("yyyy-MM-dd") + "','" + Variables.branchID.ToString() + "','" + combdriver.SelectedValue.ToString() + "') AS 'Log'";

            string servicesText = SQLDL_.db_Execute_exc_Query(query);

            lb_services.Text = string.Format("{0:0.##}", Convert.ToDecimal(servicesText));
       
        }

        /// <summary>
        /// Works by parsing the two label texts back to decimals, so it must run after
        /// GetTotal_Data and GetServices_Data. The designer's "-------" placeholder would throw a
        /// FormatException. For example, "125.5" plus "10" gives "135.5".
        /// </summary>
        private void GetBalance_Data()
        {
            string Balance = ( Convert.ToDecimal(lb_total.Text) + Convert.ToDecimal(lb_services.Text)).ToString();
            lb_balance.Text = string.Format("{0:0.##}", Convert.ToDecimal(Balance));

        }



        /// <summary>
        /// Clears the grid and queries the orders with a fixed first argument of '-999'. For each
        /// result row it appends 14 cells in the designer's column order: SN, NO#, Date, Time,
        /// User, Total, Service, Customer, Address, Phone, Driverin, Driverout, Status, Note. An
        /// empty filter is sent as -999, the same "all" value the combos use.
        /// </summary>
        private void fillDataTickets(string filter, string pending)
        {
            decimal totalAll = 0;
            data_tickets.Rows.Clear();
            if (filter == "")
            {
                filter = "-999";
            }



            string query = " exec sp_POSTrans3_Select '-999','" + filter + "' ,'" + comb_from.Value.ToString("yyyy-MM-dd") + "','" + comb_to.Value.ToString("yyyy-MM-dd") + "','" + Variables.branchID.ToString() + "','" + pending + "','"+combdriver.SelectedValue.ToString()+"'  ";

            // One-based serial number shown in the SN column. It is independent of trans_ID, which
            // rides in each cell's Tag.
            int indexRow = 1;

            DataSet RS_POSTrans = SQLDL_.db_Select_ds_Exc_Query(query);

            foreach (DataRow Rs in RS_POSTrans.Tables[0].Rows)
            {

                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;

                row.Height = 30;
                // Later checks overwrite the colour. Pending "1" gives red, which beats a
                // non-empty Driverout giving orange, which beats status2 "2" giving green. A row
                // with status2 "2" and a driver out, but Pending "0", ends up orange.
                if (Rs["status2"].ToString() == "2")
                {
                    row.DefaultCellStyle.BackColor = Color.Green;
                }

                if (Rs["Driverout"].ToString() != @"")
                {
                    row.DefaultCellStyle.BackColor = Color.Orange;
                }

                if (Rs["Pending"].ToString() == "1")
                {
                    row.DefaultCellStyle.BackColor = Color.Red;
                }




                cell = new DataGridViewTextBoxCell();
                cell.Value = indexRow;
                // The action handlers read the order id from Cells[0].Tag. The same Tag is set on
                // every cell of the row.
                cell.Tag = Rs["trans_ID"].ToString();

                row.Cells.Add(cell);



                cell = new DataGridViewTextBoxCell();
                // The NO# column shows Usercode, the same number the receipt prints as "Order No
                // #".
                cell.Value =Rs["Usercode"].ToString();
                cell.Tag = Rs["trans_ID"].ToString();
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                // Date and Time both come from trans_date, parsed with the current culture. For
                // example, 2024-03-05 14:07:09 shows as "5/3/2024" and "14:07:09".
                cell.Value = string.Format("{0:d/M/yyyy}", Convert.ToDateTime(Rs["trans_date"].ToString()));
                cell.Tag = Rs["trans_ID"].ToString();
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = string.Format("{0:HH:mm:ss}", Convert.ToDateTime(Rs["trans_date"].ToString()));
                cell.Tag = Rs["trans_ID"].ToString();
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = Rs["user_fullname"].ToString();
                cell.Tag = Rs["trans_ID"].ToString();
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                // The Total column shows total2, the value the receipt prints as Grand Total.
                cell.Value = Rs["total2"].ToString();
                cell.Tag = Rs["trans_ID"].ToString();
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = Rs["Service"].ToString();
                cell.Tag = Rs["trans_ID"].ToString();
                row.Cells.Add(cell);

                totalAll = totalAll + Convert.ToDecimal(Rs["total"]);
                cell = new DataGridViewTextBoxCell();
                cell.Value = Rs["customer_name"].ToString()  ;
                cell.Tag = Rs["trans_ID"].ToString();
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = Rs["address"].ToString();
                cell.Tag = Rs["trans_ID"].ToString();
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = Rs["Phone"].ToString();
                cell.Tag = Rs["trans_ID"].ToString();
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = Rs["Driverin"].ToString();
                cell.Tag = Rs["trans_ID"].ToString();
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = Rs["Driverout"].ToString();
                cell.Tag = Rs["trans_ID"].ToString();
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = Rs["status"].ToString();
                cell.Tag = Rs["trans_ID"].ToString();
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = Rs["remark"].ToString();
                cell.Tag = Rs["trans_ID"].ToString();
                row.Cells.Add(cell);
                data_tickets.Rows.Add(row);

                indexRow = indexRow + 1;
            }
           
            // Once all rows are added, the summary labels are recomputed with the same type
            // filter. Balance must come last because it reads the other two labels.
            GetTotal_Data(filter);
            GetServices_Data(filter);
            GetBalance_Data();
        }


        /// <summary>
        /// The button labelled "End Driver". It opens Fr_Delivery_IN_Out in mode 3 for the order in
        /// value. The dialog result is ignored and the grid is not reloaded afterwards.
        /// </summary>
        private void b_view_order_Click(object sender, EventArgs e)
        {
            Fr_Delivery_IN_Out fr_Delivery = new Fr_Delivery_IN_Out();
            fr_Delivery.flag = 3;
            fr_Delivery.indexvaluep = (this.value);
            fr_Delivery.ShowDialog();
        }


        /// <summary>
        /// MultiSelect is off, so this loop runs at most once. The order is re-read to get its
        /// trans_ID, user_id and type, then opened in Pos2 in "viewDelivery" mode. Rows[0] assumes
        /// the order still exists.
        /// </summary>
        private void b_edit_order_Click(object sender, EventArgs e)
        {
          foreach (DataGridViewRow selected in data_tickets.SelectedRows)
            {
                DataSet OrderRs2 = OrdersSelect(selected.Cells[0].Tag.ToString());
                Pos2 frm_pos = new Pos2();
                frm_pos.OrderId = OrderRs2.Tables[0].Rows[0]["trans_ID"].ToString();
                frm_pos.flag = "viewDelivery";
                frm_pos.userID_ = OrderRs2.Tables[0].Rows[0]["user_id"].ToString();
                frm_pos.typeID = OrderRs2.Tables[0].Rows[0]["type"].ToString();
                Global.Form_Execute(this, frm_pos);

            }
        }

        /// <summary>
        /// Refuses when the order's Drive_out is "0" and leaves at once. Otherwise it sets pending
        /// to "1" and status to "0", then sends the same pending update a second time through
        /// UpdatePaidByPending. The grid is reloaded only when the message dialog returns OK.
        /// </summary>
        private void b_paid_order_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow selected in data_tickets.SelectedRows)
            {
               
                DataSet OrderRs2 = OrdersSelect(selected.Cells[0].Tag.ToString());
                if (OrderRs2.Tables[0].Rows[0]["Drive_out"].ToString() == "0") 
                {
                    MessageBox.Show("you can not Paid Without Assign Driver!!");
                    return;
                }

                UpdatePaid(selected.Cells[0].Tag.ToString(), "1");
                UpdateStatusTable("0", selected.Cells[0].Tag.ToString());
                UpdatePaidByPending(selected.Cells[0].Tag.ToString(), "1");
                Messages frm_message = new Messages();
                frm_message.lbmessage.Text = "The Ticket Has been Paid . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                frm_message.flag = 1;
                frm_message.ShowDialog();

                DialogResult result = frm_message.DialogResult;

                 if (result == DialogResult.OK)
                {
                    Refresh_Data();
                }
            }
        }


        /// <summary>
        /// Uses the same Drive_out guard and message as the paid action. It then records driver-in
        /// with the order id and the driver id taken from Drive_out. The grid is not refreshed, so
        /// row colours change only on the next refresh.
        /// </summary>
        private void b_delivery_in_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow selected in data_tickets.SelectedRows)
            {
                DataSet OrderRs3 = OrdersSelect(selected.Cells[0].Tag.ToString());
                if (OrderRs3.Tables[0].Rows[0]["Drive_out"].ToString() == "0")
                {
                    MessageBox.Show("you can not Paid Without Assign Driver!!");
                    return;
                }

                string delivery_in = "exec sp_Order_UpdateByDriverIn '" + selected.Cells[0].Tag.ToString() + "', '"+OrderRs3.Tables[0].Rows[0]["Drive_out"].ToString()+"'";
                string Delivery_in = SQLDL_.db_Execute_Query(delivery_in);     
            }
        }

        /// <summary>
        /// Nothing happens unless the driver-out dialog returns OK. Then a receipt is previewed for
        /// each selected order, which also sets its status to "2", and the grid is reloaded once
        /// after the loop.
        /// </summary>
        private void b_delivery_out_Click(object sender, EventArgs e)
        {

            Fr_Delivery_IN_Out fr_Delivery = new Fr_Delivery_IN_Out();
            fr_Delivery.indexvaluep = (this.value);
            fr_Delivery.flag = 1;
            fr_Delivery.ShowDialog();
            DialogResult result = fr_Delivery.DialogResult;
            if (result == DialogResult.OK)
            {
                foreach (DataGridViewRow selected in data_tickets.SelectedRows)
            {

                DataSet OrderRs = OrdersSelect(selected.Cells[0].Tag.ToString());
                Print_Recipt(OrderRs.Tables[0].Rows[0]["trans_ID"].ToString(), OrderRs.Tables[0].Rows[0]["user_id"].ToString());
            }
                Refresh_Data();
            }
        }




        #endregion

        private void data_tickets_CellDoubleClick(object sender, DataGridViewCellEventArgs e) 
        {
            // Header cells report index -1, so clicks on headers are ignored here.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
              
                string trans_id = data_tickets.Rows[e.RowIndex].Cells[0].Tag.ToString();

            }
        }

        /// <summary>
        /// Uses the same enabling rules as data_tickets_SelectionChanged. Type "3" with status "2"
        /// enables all four actions. Type "3" with status "0" and pending "0" enables only Edit.
        /// Anything else disables all four.
        /// </summary>
        private void data_ticket_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                value = data_tickets.Rows[e.RowIndex].Cells[0].Tag.ToString();
                DataSet selectedOrder = OrdersSelect(value);

                if (selectedOrder.Tables[0].Rows[0]["type"].ToString() == "3" && selectedOrder.Tables[0].Rows[0]["status"].ToString() == "2")
                {
                    b_paid_order.Enabled = true;
                    b_edit_order.Enabled = true;
                    b_delivery_out.Enabled = true;
                    b_delivery_in.Enabled = true;
                }
                else if (selectedOrder.Tables[0].Rows[0]["type"].ToString() == "3" && selectedOrder.Tables[0].Rows[0]["status"].ToString() == "0" && selectedOrder.Tables[0].Rows[0]["pending"].ToString() == "0")
                {
                    b_paid_order.Enabled = false;
                    b_edit_order.Enabled = true;
                    b_delivery_out.Enabled = false;
                    b_delivery_in.Enabled = false;
                }
                else
                {
                    b_paid_order.Enabled = false;
                    b_edit_order.Enabled = false;
                    b_delivery_out.Enabled = false;
                    b_delivery_in.Enabled = false;

                }
            }

        }

    
        #region Print Function

        /// <summary>
        /// Builds a document for the named printer with a zero top margin. StandardPrintController
        /// is used so no progress window appears. The document is shown in a preview at 75% zoom,
        /// so output reaches the printer only if the user prints from the preview. HasMorePages is
        /// never set, so each receipt is one page.
        /// </summary>
        public void Print(string PrinterName, string OrderId, string userID_)
        {
            int Zoom = 75;
            PrintPreviewDialog pd = new PrintPreviewDialog();
            System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument();

            doc.PrinterSettings.DefaultPageSettings.Margins.Top = 0;
            doc.PrintController = new System.Drawing.Printing.StandardPrintController();
            doc.PrinterSettings.PrinterName = PrinterName;
            doc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler((sender, e) => PrintHandlerByDelivery(e.Graphics, OrderId, userID_));
            pd.PrintPreviewControl.Zoom = Zoom / 100.0f;
            pd.Document = doc;
            pd.ShowDialog();
            doc.Dispose();
            pd.Dispose();

        }

        /// <summary>
        /// Reads the machine's printer settings and opens the preview once per configured copy.
        /// With a Copy value of 2 it shows two previews. The order is marked status "2" after the
        /// loop even when Copy is 0.
        /// </summary>
        private void Print_Recipt(string _orderid, string userid)
        {
            DataSet RS_Printer = PrinterSelect();
            int Copy = Convert.ToInt16(RS_Printer.Tables[0].Rows[0]["Copy"].ToString());
            for (int i = 0; i < Copy; i++)
            {
                Print(RS_Printer.Tables[0].Rows[0]["Printer"].ToString(), _orderid,userid);
            }

            //...update Order as Printed
            UpdateStatusTable("2", _orderid.ToString());
            //...Get Order Data
            DataSet OrderRs = OrdersSelect(_orderid.ToString());
        }

        /// <summary>
        /// Reads the print settings for Variables.machineID. Callers use only the first row's
        /// Printer and Copy columns.
        /// </summary>
        private DataSet PrinterSelect()
        {

            string query = "Exec sp_MachinePrint_ByID '" + Variables.machineID.ToString() + "'";
            DataSet Printerrs = SQLDL_.db_Select_ds_Exc_Query(query);
            return Printerrs;
        }


        /// <summary>
        /// Every caller reads Rows[0] of the result without checking the row count.
        /// </summary>
        private DataSet OrdersSelect(string _orderid)
        {
            string query = "Exec sp_Orders_SelectByTrans '" + _orderid.ToString() + "'";
            DataSet selectedOrder = SQLDL_.db_Select_ds_Exc_Query(query);
            return selectedOrder;
        }

        /// <summary>
        /// The parameters are (status, OrderId), but the procedure receives the order id first and
        /// then the status.
        /// </summary>
        private void UpdateStatusTable(string status, string OrderId)
        {
            string update_Ordd = "exec sp_Order_UpdateByStatus '" + OrderId.ToString() + "','" + status.ToString() + "'";
            string update_Ord_Status = SQLDL_.db_Execute_Query(update_Ordd);

        }

        /// <summary>
        /// Sends the order's new pending flag; the paid action passes "1".
        /// </summary>
        private void UpdatePaid(string OrderId, string Pending)
        {
            string Update_Paid = " exec sp_Order_UpdateByPending '" + OrderId.ToString() + "','" + Pending.ToString() + "' ";
            SQLDL_.db_Execute_Query(Update_Paid);

        }

        /// <summary>
        /// Sends the same statement as UpdatePaid.
        /// </summary>
        private void UpdatePaidByPending(string OrderId, string Pending)
        {
            string Update_Paid = " exec sp_Order_UpdateByPending '" + OrderId.ToString() + "','" + Pending.ToString() + "' ";
            SQLDL_.db_Execute_Query(Update_Paid);

        }
        #endregion

        /// <summary>
        /// Takes the first open work period, the one with state '0'. Its first column becomes
        /// Variables.workperioudID, and the grid range runs from its Start_Work to now. With no
        /// open period, the pickers keep their current values.
        /// </summary>
        private void ConfigurationApp_WorkPerioud()
        {
            //Opened WorkPerioud
            string query = "Exec sp_WorkPeriod_SelectByStates '0'";
            DataSet openPeriods = SQLDL_.db_Select_ds_Exc_Query(query);

            int count = openPeriods.Tables[0].Rows.Count;

            if (count > 0)
            {
                Variables.workperioudID = openPeriods.Tables[0].Rows[0].ItemArray[0].ToString();
                comb_from.Value = Convert.ToDateTime(openPeriods.Tables[0].Rows[0]["Start_Work"].ToString());
                // The round trip through ToString keeps only whole seconds of the current time.
                comb_to.Value = Convert.ToDateTime(DateTime.Now.ToString());

            }
        }

        /// <summary>
        /// Applies the discount, then adds the tax, treating a negative tax as 0. Type "1" is a
        /// percentage: total 200, discount 10, tax 14 gives 200 − 20 + 14 = 194. Type "2" is an
        /// amount: discount 15 gives 185 + 14 = 199. Any other type leaves the total unchanged.
        /// </summary>
        private decimal  GetgrandTotal2(string discount_type, decimal discount, decimal total, decimal Taxe)
        {
            decimal grandtotal2 = 0;
            decimal Tax = 0;
            if (Taxe > 0)
            {
                Tax = Taxe;
            }
            if (discount_type == "1")//Bydiscount Percentage total
            {
                grandtotal2 = total - ((total * discount) / 100);
            }
            else if (discount_type == "2")//Bydiscount value total
            {
                grandtotal2 = total - discount;
            }
            else
            {
                grandtotal2 = total;
            }


            return grandtotal2 + Tax;
        }

        /// <summary>
        /// Opens the driver loading window modally. The grid is not reloaded after it closes.
        /// </summary>
        private void bt_load_drivers_Click(object sender, EventArgs e)
        {
            Ft_Load_Drivers fr_Load_Drivers = new Ft_Load_Drivers();
            fr_Load_Drivers.ShowDialog();
        }
        /// <summary>
        /// Reads the current branch row. The receipt uses its Logo, Depart_Name and Address
        /// columns.
        /// </summary>
        private DataSet DepartmentSelect()
        {
            string query = "Exec sp_Branche_SelectBybranchID '" + Variables.branchID.ToString() + "'";
            DataSet Deptrs = SQLDL_.db_Select_ds_Exc_Query(query);
            return Deptrs;
        }

        #region Printing
        /// <summary>
        /// Returns the order's line items, one row per product, which the receipt loops over.
        /// </summary>
        protected DataSet GetItemsList(string OrderId, string userID_)
        {
  
            string query = "exec sp_Orders_SelectByID '" + OrderId.ToString() + "','" + userID_ + "','" + Variables.branchID + "',0";
            DataSet orderdetails = SQLDL_.db_Select_ds_Exc_Query(query);
            return orderdetails;
        }

        /// <summary>
        /// Joins every portion name of one product line, each wrapped as " name + ". Portions "A"
        /// and "B" give " A +  B + ". No portions gives "", which the receipt uses to tell whether
        /// to add a portion line.
        /// </summary>
        private string ItemPortion(string POS_Trans_ref_id, string Product_id)
        {
            string Portion = "";

            string query = "exec sp_PortionsItems_SelectByProductAndTrans_Ref '" + POS_Trans_ref_id.ToString() + "','" + Product_id.ToString() + "' ";

            DataSet Itemdetails = SQLDL_.db_Select_ds_Exc_Query(query);
            foreach (DataRow Portions in Itemdetails.Tables[0].Rows)
            {
                Portion = Portion + " " + Portions["Portion"].ToString()+ " + ";
            }

            return Portion;
        }

        /// <summary>
        /// Runs the same query as ItemPortion but sums Portion_Price. Two portions at 5 and 10 give
        /// 15.
        /// </summary>
        private decimal ItemPortionT(string POS_Trans_ref_id, string Product_id) 
        {
            decimal Portiontotal = 0;

            string query = "exec sp_PortionsItems_SelectByProductAndTrans_Ref '" + POS_Trans_ref_id.ToString() + "','" + Product_id.ToString() + "' ";

            DataSet Itemdetails = SQLDL_.db_Select_ds_Exc_Query(query);
            foreach (DataRow Portions in Itemdetails.Tables[0].Rows)
            {
                Portiontotal += Convert.ToDecimal(Portions["Portion_Price"].ToString());
            }

           
            return Portiontotal;
        }

        /// <summary>
        /// Gives the Y position for the next item. The only caller passes equal i and j, so i &lt;=
        /// j + 1 always holds: the first item (i = 0) stays at the current Y and each later item
        /// moves down 30. For example, 200 becomes 230.
        /// </summary>
        private int CalcNewLine(string Portion, int StratY, int i, int j)
        {
            int test = 0;
            if (Portion != "")
            {
                test = 1;
                j = j + 1;
            }
            else
            {
                j = j + 1;
                test = 0;
            }



            if (i <= j && i != 0)
            {
                if (test == 0)
                {
                    StratY = StratY + 30;
                }
                else
                {
                    StratY = StratY + 30;
                }
            }
            else if (i == 0)
            { }
            else
            {
                StratY = StratY + 20;
            }

            return StratY;
        }

      //  .......for other function..........
        private string GetTaxe2(decimal Taxe, decimal Total)
        {
            // Returns "0" unless the tax is positive, otherwise the tax formatted with "0.##".
            // 14.00 gives "14" and 2.456 gives "2.46".
            string Tax = "0";
            if (Taxe > 0)
            {
                string myNewTax = Convert.ToDecimal(Taxe).ToString();
                Tax = string.Format("{0:0.##}", Convert.ToDecimal(myNewTax));
            }

            return Tax;
        }

        /// <summary>
        /// Type "1" gives "10 %", type "2" gives "10 LE", and any other type gives "0".
        /// </summary>
        private string GetDiscountType(string discount_type, string discount)
        {
            string discountTotal = "0";
            if (discount_type == "1")//Bydiscount Percentage total
            {
                discountTotal = discount + " %";
            }
            else if (discount_type == "2")//Bydiscount value total
            {
                discountTotal = discount + " LE";
            }
            return discountTotal;
        }
     
        /// <summary>
        /// Cuts to the first maxWidth characters: "Chicken Shawarma" with 10 gives "Chicken Sh". A
        /// null text throws.
        /// </summary>
        private string TruncateAt(string text, int maxWidth)
        {
            string my_text = text;
            if (text.Length > maxWidth)
                my_text = text.Substring(0, maxWidth);
            return my_text;
        }

        #endregion

       






        /// <summary>
        /// Draws one receipt page top to bottom, moving a single Y cursor (contantY) by fixed
        /// steps. The page has the branch logo and name, order and customer details, the item table
        /// and the totals footer. The branch row, the order header and the item list are all
        /// queried again on each call.
        /// </summary>
        private void PrintHandlerByDelivery(Graphics graphcs, string OrderId, string userID_)
        {
            DataSet Deptrs = DepartmentSelect();
            string query = "exec sp_Orders_SelectByDelivery '" + OrderId.ToString() + "','" + userID_.ToString() + "','" + Variables.branchID + "',0";
            DataSet OrderRs = SQLDL_.db_Select_ds_Exc_Query(query);


            Font pp = new Font("Verdana", 12);
            byte[] Logo = new byte[0];
            // Casting a DBNull Logo to byte[] throws InvalidCastException, so a branch without a
            // logo cannot print.
            Logo = (byte[])(Deptrs.Tables[0].Rows[0]["Logo"]);
            MemoryStream LogoMstream = new MemoryStream(Logo);
            Bitmap LogoImage = new Bitmap(POS.Properties.Resources.pos);


            #region General Info
            Font NormalFont = new Font("Trebuchet MS", 9);
            Font titleFont = new Font("Trebuchet MS", 9);
            SolidBrush TitleColor = new SolidBrush(Color.Gray);
            float lineHi = titleFont.GetHeight();
            int contantX = 350;
            // The logo is drawn from y 0 to 100, so the text starts just below it.
            int contantY = 100;

            using (Image logo = Image.FromStream(LogoMstream)) graphcs.DrawImage(logo, 60, 0, 175, 100);
            contantY = contantY + 5;

            Font titleNameFont = new Font("Trebuchet MS", 11, FontStyle.Bold);
            graphcs.DrawString("  " + Deptrs.Tables[0].Rows[0]["Depart_Name"].ToString() + "  ", titleNameFont, TitleColor, 80, contantY);
            contantY = contantY + 20;
            graphcs.DrawString("Order No # " + OrderRs.Tables[0].Rows[0]["Usercode"].ToString() + " ", titleFont, TitleColor, 1, contantY);
            contantY = contantY + 15;
            graphcs.DrawString("Date-Time : " + OrderRs.Tables[0].Rows[0]["trans_date"].ToString(), titleFont, TitleColor, 1, contantY);
            contantY = contantY + 15;

            graphcs.DrawString("Cashier Name : " + OrderRs.Tables[0].Rows[0]["user_fullname"].ToString(), titleFont, TitleColor, 1, contantY);

            contantY = contantY + 15;

            graphcs.DrawString("Shift Period : " + OrderRs.Tables[0].Rows[0]["Start_Work"].ToString(), titleFont, TitleColor, 1, contantY);

            contantY = contantY + 15;

            graphcs.DrawString("Customer Name : " + OrderRs.Tables[0].Rows[0]["customer_name"].ToString(), titleFont, TitleColor, 1, contantY);
            contantY = contantY + 15;

            graphcs.DrawString("Phone NO : " + OrderRs.Tables[0].Rows[0]["phone"].ToString(), titleFont, TitleColor, 1, contantY);
            contantY = contantY + 15;

            string addressLine = "Address : " + OrderRs.Tables[0].Rows[0]["Area_name"].ToString() + "-" + OrderRs.Tables[0].Rows[0]["note"].ToString() + "-" + OrderRs.Tables[0].Rows[0]["remark"].ToString();
            // The address is wrapped to 300 units wide and drawn in its measured rectangle. The
            // cursor then moves a fixed 50 whatever the measured height is.
            SizeF strSize = graphcs.MeasureString(addressLine, titleFont, 300); //you should know font and width what you're using
            graphcs.DrawString(addressLine, titleFont, TitleColor, new RectangleF(new PointF(1, contantY), strSize), StringFormat.GenericTypographic); //new line
            contantY = contantY + 50;
            #endregion

            #region Header of Items
            graphcs.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------------------------------", titleFont, TitleColor, 1, contantY);
            contantY = contantY + 15;


            // The column headers are lined up by space padding plus small x offsets, while the
            // item values below use fixed x positions of 1, 160, 190 and 230.
            graphcs.DrawString("Item".PadRight(10), titleFont, TitleColor, 0, contantY);
            graphcs.DrawString("Q".PadLeft(40), titleFont, TitleColor, 10, contantY);
            graphcs.DrawString("UP".PadLeft(43), titleFont, TitleColor, 40, contantY);
            graphcs.DrawString("Total".PadLeft(50), titleFont, TitleColor, 50, contantY);
            contantY = contantY + 20;
            #endregion

            #region Items

            string Portion = "";
            int i = 0;
            int j = 0;
            foreach (DataRow Rs2 in GetItemsList(OrderId, userID_).Tables[0].Rows)
            {
                string Portion2 = "";
                // Two queries per item: the portion names and their summed price.
                Portion = ItemPortion(Rs2["POS_Trans_ref_id"].ToString(), Rs2["Product_id"].ToString());
                Portion_Price = ItemPortionT(Rs2["POS_Trans_ref_id"].ToString(), Rs2["Product_id"].ToString());

                if (Portion != "")
                {

                    // Puts the portion text on its own line under the product name.
                    Portion2 = "@" + Environment.NewLine;
                }

                      contantY = CalcNewLine(Portion, contantY, i, j);

                string Menu_IteName = "";
                if (Rs2["flag2"].ToString() == "1")
                {
                    Menu_IteName = Rs2["Menu_Name"].ToString() + " ";
                }



                // The previous font is disposed before a new one is made for each item. Lines with
                // flag "1" are drawn struck through.
                NormalFont.Dispose();
                if (Rs2["flag"].ToString() == "1")
                {
                    NormalFont = new Font(titleFont, FontStyle.Strikeout);

                }
                else
                {
                    NormalFont = new Font("Trebuchet MS", 9);
                }
                // The menu name prefix appears only when flag2 is "1". The name part and the
                // portion part are each cut to 40 characters.
                string data1 = TruncateAt(Menu_IteName.ToString() + Rs2["Product_Name"].ToString().Trim(), 40) + Portion2 + TruncateAt(Portion.ToString().Trim(), 40);
                
                string data2 = Rs2["count"].ToString();
                
                // Unit price includes the portions, and the line total multiplies it by the count.
                // Price 50 with portions 5 and 10 gives 65, and a count of 2 gives 130.
                string data3 = ((Convert.ToDecimal(Rs2["price"])+Portion_Price)).ToString();

                string data4 = "" + ((decimal)Convert.ToInt16(Rs2["count"]) * (Convert.ToDecimal(Rs2["Price"]) + Portion_Price)).ToString();
             

                

                graphcs.DrawString(data1, NormalFont, TitleColor, 1, contantY);
                graphcs.DrawString(data2, NormalFont, TitleColor, 160, contantY);
                graphcs.DrawString(data3, NormalFont, TitleColor, 190, contantY);
                graphcs.DrawString(data4, NormalFont, TitleColor, 230, contantY);

                // Cleared so the next item starts without this item's portions.
                Portion = "";
                Portion_Price = 0;

                i = i + 1;
                j = j + 1;


            }

            #endregion

            #region Footer

            
            contantY = contantY + 20;            



            //.......add total 

            graphcs.DrawString("------------------------------------", titleFont, TitleColor, 170, contantY);
            Font total = new Font("Trebuchet MS", 11, FontStyle.Bold);

            // The printed Total subtracts Gift from total: 200 minus 20 prints "Total : 180  LE".
            // Grand Total comes separately from total2.
            decimal _total = Convert.ToDecimal(OrderRs.Tables[0].Rows[0]["total"]) - Convert.ToDecimal(OrderRs.Tables[0].Rows[0]["Gift"]);
            contantY = contantY + 10;
            graphcs.DrawString("Total : " + string.Format("{0:0.##}", Convert.ToDecimal(_total)) + "  LE", total, TitleColor, 140, contantY);
            contantY = contantY + 15;
            graphcs.DrawString("Service  : " + string.Format("{0:0.##}", Convert.ToDecimal(OrderRs.Tables[0].Rows[0]["Service"])) + " LE", titleFont, TitleColor, 133, contantY);
            contantY = contantY + 15;
            graphcs.DrawString("Discount : " + string.Format("{0:0.##}", Convert.ToDecimal(OrderRs.Tables[0].Rows[0]["total_Discount"])) + " LE", titleFont, TitleColor, 129, contantY);
            contantY = contantY + 15;
            graphcs.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------------------------------", titleFont, TitleColor, 1, contantY);
            contantY = contantY + 15;
            graphcs.DrawString("Grand Total : " + string.Format("{0:0.##}", Convert.ToDecimal(OrderRs.Tables[0].Rows[0]["total2"].ToString())) + "  LE", total, TitleColor, 100, contantY);
            contantY = contantY + 15;
            // Paid is printed as stored, without the "0.##" formatting used for the other amounts.
            graphcs.DrawString("Paid : " + OrderRs.Tables[0].Rows[0]["paid"].ToString() + "  LE", titleFont, TitleColor, 160, contantY);
            contantY = contantY + 15;

            graphcs.DrawString("back : " + string.Format("{0:0.##}", Convert.ToDecimal(OrderRs.Tables[0].Rows[0]["back"])) + "  LE", titleFont, TitleColor, 160, contantY);
            contantY = contantY + 15;
            graphcs.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------------------------------", titleFont, TitleColor, 1, contantY);
            contantY = contantY + 15;

            Font companyinfoFont = new Font("Trebuchet MS", 8, FontStyle.Regular);
            graphcs.DrawString(Deptrs.Tables[0].Rows[0]["Address"].ToString(), companyinfoFont, TitleColor, 2, contantY);
            contantY = contantY + 15;
            graphcs.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------------------------------", titleFont, TitleColor, 1, contantY);
            contantY = contantY + 15;

            Font dietInfoFont = new Font("Trebuchet MS", 7, FontStyle.Bold);

            graphcs.DrawString(" -- DIET POS --", dietInfoFont, TitleColor, 100, contantY);

            contantY = contantY + 15;


            Font CopyRight = new Font("Trebuchet MS", 7, FontStyle.Regular);

            graphcs.DrawString("Copyrights reserved to calleza.com"+"\u00A9 ", CopyRight, TitleColor, 40, contantY);
            // Releases every font, brush and stream made for this page. NormalFont here is the
            // last one created in the item loop, or the initial one if the order has no items.
            pp.Dispose(); NormalFont.Dispose(); titleFont.Dispose(); titleNameFont.Dispose(); total.Dispose(); companyinfoFont.Dispose(); dietInfoFont.Dispose(); CopyRight.Dispose();
            TitleColor.Dispose(); LogoMstream.Dispose(); LogoImage.Dispose();

            
            
            #endregion


        }

        /// <summary>
        /// Also fires while fillDataTickets adds rows, querying the order each time. The count
        /// check skips the moments when nothing is selected, such as after Rows.Clear. Only the
        /// first selected cell's row is used, matching the single-row selection mode.
        /// </summary>
        private void data_tickets_SelectionChanged(object sender, EventArgs e)
        {
            if (data_tickets.SelectedCells.Count > 0)
            {
                int _index = data_tickets.SelectedCells[0].RowIndex;
                value = data_tickets.Rows[_index].Cells[0].Tag.ToString();
                DataSet selectedOrder = OrdersSelect(value);

                if (selectedOrder.Tables[0].Rows[0]["type"].ToString() == "3" && selectedOrder.Tables[0].Rows[0]["status"].ToString() == "2")
                {
                    b_paid_order.Enabled = true;
                    b_edit_order.Enabled = true;
                    b_delivery_out.Enabled = true;
                    b_delivery_in.Enabled = true;
                }
                else if (selectedOrder.Tables[0].Rows[0]["type"].ToString() == "3" && selectedOrder.Tables[0].Rows[0]["status"].ToString() == "0" && selectedOrder.Tables[0].Rows[0]["pending"].ToString() == "0")
                {
                    b_paid_order.Enabled = false;
                    b_edit_order.Enabled = true;
                    b_delivery_out.Enabled = false;
                    b_delivery_in.Enabled = false;
                }
                else
                {
                    b_paid_order.Enabled = false;
                    b_edit_order.Enabled = false;
                    b_delivery_out.Enabled = false;
                    b_delivery_in.Enabled = false;

                }

            }
        }

        /// <summary>
        /// The Close button opens Fr_Customers with flag "0" through Global.Form_Execute instead of
        /// calling Close on this form.
        /// </summary>
        private void bcancel_Click(object sender, EventArgs e)
        {
            Fr_Customers Frm_main = new Fr_Customers();
            Frm_main.flag = "0";
            Global.Form_Execute(this, Frm_main);
        }


    }
}
