/*
 * A full-screen MDI child form that loads the lines of one order through a stored procedure and
 * shows them in a read-only grid with header labels. It also gives a touch keypad for entering the
 * amount paid. Load calls GetData with OrderId, so OrderId must be assigned before the form is
 * shown. Every keypad button rewrites lab_charge's text, and its TextChanged handler compares that
 * amount with lab_total to enable the cash button and show the change. The cash, insurance,
 * package, customer and grid double-click actions each open another MDI child for the same
 * OrderId, close this form, then write a user-log row through SQLTrans on dbcon.
 */
using POS.App_Code;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace POS.Module_POS
{
    /// <summary>
    /// OrderId is read only inside Load, so assigning it after Show has no effect on what the grid
    /// displays.
    /// </summary>
    public class Pos2 : Form
    {
        /// <summary>
        /// Read once from application settings when the class is first touched, and shared by every
        /// instance because it is static.
        /// </summary>
        public static string srConnectionString = POS.Properties.Settings.Default.string1.ToString();
        /// <summary>
        /// Each form builds its own connection from the shared string and passes it to every
        /// SQLTrans call below; nothing shown here opens or closes it.
        /// </summary>
        SqlConnection dbcon = new SqlConnection(Pos2.srConnectionString);
        public string indexvalue;
        public string table = "0";
        /// <summary>
        /// Set only by the second constructor; Pos2_Load reads the inherited MdiParent property
        /// instead, which the caller assigns separately.
        /// </summary>
        private MDIParent mdiParent;
        private DataGridView data_Items_orders;
        private DataTable dt;
        public string flag = "pos";
        private SQLTrans SQLDL_ = new SQLTrans();
        public string counting;
        public decimal balance;
        public string usercode;
        public string str;
        public string str_ref;
        public string Gift;
        private Label lab_customer;
        private Label lbtxttabel;
        private DataGridViewTextBoxColumn Count;
        private DataGridViewTextBoxColumn Item;
        private DataGridViewTextBoxColumn Price;
        private DataGridViewTextBoxColumn Price_Discount;
        private FlowLayoutPanel flowLayoutPanel2;
        private Button btn_custSelect;
        private Button bt_plus5;
        private Button bt_plus10;
        private Button bplus;
        private Button bsub;
        private Button bgift;
        public string trans_id;
        public string OrderId;
        public string typeID;
        public string workperioudID;
        public string customer_id;
        public string Query;
        public string pending_ = "0";
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel_taxes;
        private Label lbtxtdiscount;
        private Label lbdiscount;
        private Label lbtxtbalance;
        private Label lab_balance;
        private Label lbtexttaxe;
        private Label lbtaxe;
        private Button btn_insSelect;
        private Button btn_cancel;
        private Panel panel2;
        private Button lbdiscount_money;
        private Button button2;
        private TextBox textBox1;
        private Label lbback;
        private Label label1;
        private Label label2;
        private Label lab_total;
        private Label label3;
        private Label label8;
        private Label label4;
        private Label label6;
        private Label lab_charge;
        private Button bdiscount_percent;
        private FlowLayoutPanel flow_controls;
        private Button btn_cash;
        private Button b_recipt;
        private Button b_credit;
        private Button b_voucher;
        private Button btn_close;
        private Label lbtip;
        public int MOdule_id = 1;
        /// <summary>
        /// Filled from the trans_id column of the last row GetData reads, then handed to the
        /// package form as its indexvalue; it stays null if the procedure returns no rows.
        /// </summary>
        public string trans_id_;
        public decimal Portion_Price;
        public string userID_;
        public int searchIndex_;
        public string Portion_val;
        public string Discount_Type;
        public string P_Discount_Type;
        public decimal gift;
        private Button breturn_item;
        private Button bvoid;
        public int selectedrowindex_ = 0;
        private Button breturn;
        private Label lab_dealer;
        private Label label7;
        private Button b10;
        private Button b20;
        private Button b50;
        private Button b100;
        private Button b200;
        private Button b1;
        private Button b2;
        private Button b3;
        private Button b8;
        private Button b5;
        private Button b6;
        private Button b9;
        private Button btn_all;
        private Button bdelete;
        private Button b7;
        private Button b4;
        private Button b0;
        private Button bpoint;
        private Label lab_transaction;
        private Label lab5;
        private Button btn_package;
        private IContainer components = null;

        public Pos2() => this.InitializeComponent();

        /// <summary>
        /// Keeps a reference to the parent window; InitializeComponent must run first so the
        /// controls exist before any handler can fire.
        /// </summary>
        public Pos2(MDIParent mdiParent)
        {
            this.InitializeComponent();
            this.mdiParent = mdiParent;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a single-quoted T-SQL literal, for
        /// example O'Brien becomes O''Brien; Convert.ToString turns null into an empty string, so
        /// the literal becomes ''.
        /// </summary>
        private static string SqlText(object value) => Convert.ToString(value).Replace("'", "''");

        /// <summary>
        /// Requires the form to be shown as a child of an MDIParent: the cast yields null without
        /// one, and reading lbFormName then throws before GetData runs.
        /// </summary>
        private void Pos2_Load(object sender, EventArgs e)
        {
            ((MDIParent)this.MdiParent).lbFormName.Text = "IPOS System";
            this.GetData(this.OrderId);
        }

        /// <summary>
        /// Depth-first recursion: every descendant loses its tab stop before the control itself, so
        /// a whole container is removed from keyboard tabbing in one call.
        /// </summary>
        private void DisableTabStopControls(Control con)
        {
            foreach (Control control in con.Controls)
                this.DisableTabStopControls(control);
            con.TabStop = false;
        }

        /// <summary>
        /// Same walk as DisableTabStopControls but clears Enabled, so every nested control is
        /// greyed out along with the container.
        /// </summary>
        private void DisableControls(Control con)
        {
            foreach (Control control in con.Controls)
                this.DisableControls(control);
            con.Enabled = false;
        }

        /// <summary>
        /// Walks upward rather than down: it enables the control and then each ancestor until
        /// Parent is null. A control inside a container disabled by DisableControls becomes usable
        /// again, but its siblings stay disabled.
        /// </summary>
        private void EnableControls(Control con)
        {
            if (con == null)
                return;
            con.Enabled = true;
            this.EnableControls(con.Parent);
        }

        /// <summary>
        /// Runs sp_trans_Select with the escaped order id and keeps the result in dt. For every
        /// returned row it overwrites trans_id_ and the dealer, transaction, total and balance
        /// labels, so the last row's values win. It then appends one grid row whose count, item and
        /// price cells all carry trans_serial in their Tag. Existing grid rows are not cleared, so
        /// a second call would list the lines twice.
        /// </summary>
        private void GetData(string orderid)
        {
            string query = "sp_trans_Select '" + SqlText(orderid) + "'";
            this.dt = this.SQLDL_.ExecSQLFillTable(query, this.dbcon);
            foreach (DataRow row in this.dt.Rows)
            {
                this.trans_id_ = row["trans_id"].ToString();
                this.lab_dealer.Text = row["dealer"].ToString();
                this.lab_transaction.Text = row["transaction"].ToString();
                this.lab_total.Text = row["total"].ToString();
                this.lab_balance.Text = row["money2"].ToString();
                DataGridViewRow dataGridViewRow = new DataGridViewRow();
                DataGridViewTextBoxCell itemCell = null;
                dataGridViewRow.Height = 30;
                DataGridViewTextBoxCell countCell = new DataGridViewTextBoxCell();
                countCell.Value = "1";
                countCell.Tag = row["trans_serial"].ToString();
                dataGridViewRow.Cells.Add(countCell);
                itemCell = new DataGridViewTextBoxCell();
                string discountNote = "";
                // A positive cc4 adds a second text line with the money2 amount; for money2 of
                // 12.5 the item reads "<package>  \r\nDis:12.5LE". Convert.ToInt16 throws if cc4
                // is DBNull.
                if (Convert.ToInt16(row["cc4"]) > 0)
                    discountNote = "  \r\nDis:" + Convert.ToDecimal(row["money2"]) + "LE";
                string returnNote = "";
                // A status of exactly "1" appends "(Return)" after any discount note, so a
                // discounted return shows both.
                if (row["status"].ToString() == "1")
                    returnNote = "(Return)";
                itemCell.Value = row["package"].ToString() + discountNote + returnNote;
                itemCell.Tag = row["trans_serial"].ToString();
                dataGridViewRow.Cells.Add(itemCell);
                DataGridViewTextBoxCell priceCell = new DataGridViewTextBoxCell();
                priceCell.Value = Convert.ToDecimal(row["money2"]).ToString();
                priceCell.Tag = row["trans_serial"].ToString();
                dataGridViewRow.Cells.Add(priceCell);
                this.data_Items_orders.Rows.Add(dataGridViewRow);
            }
            // Focus goes to the grid once loading ends, so keys go there rather than to the
            // keypad.
            this.data_Items_orders.Focus();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void data_Items_orders_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
        }

        private void bsub_Click(object sender, EventArgs e)
        {
        }

        private void bplus_Click(object sender, EventArgs e)
        {
        }

        private void ball_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires after every keypad edit. If the total is zero or below, cash is disabled and the
        /// change label is left as it was. Otherwise cash is enabled only when the charge is at
        /// least the total, and the change label shows the excess or "0.00". For a total of 150, a
        /// charge of 200 gives cash enabled and "50", while 120 gives cash disabled and "0.00".
        /// Text that does not parse, such as "1..", lands in the empty catch and leaves both
        /// controls unchanged.
        /// </summary>
        private void lab_charge_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDecimal(this.lab_total.Text) <= Decimal.Zero)
                {
                    this.btn_cash.Enabled = false;
                }
                else
                {
                    if (Convert.ToDecimal(this.lab_charge.Text) >= Convert.ToDecimal(this.lab_total.Text))
                        this.btn_cash.Enabled = true;
                    else
                        this.btn_cash.Enabled = false;
                    if (Convert.ToDecimal(this.lab_charge.Text) > Convert.ToDecimal(this.lab_total.Text))
                        this.lbback.Text = (Convert.ToDecimal(this.lab_charge.Text) - Convert.ToDecimal(this.lab_total.Text)).ToString();
                    else
                        this.lbback.Text = "0.00";
                }
            }
            catch
            {
            }
        }

        private void b1_Click(object sender, EventArgs e)
        {
            // A lone "0" is replaced rather than extended, so pressing 5 on "0" gives "5" but on
            // "12" gives "125"; digits 2 to 9 below follow the same rule.
            if (this.lab_charge.Text == "0")
                this.lab_charge.Text = "1";
            else
                this.lab_charge.Text = this.lab_charge.Text + "1";
        }

        private void b2_Click(object sender, EventArgs e)
        {
            if (this.lab_charge.Text == "0")
                this.lab_charge.Text = "2";
            else
                this.lab_charge.Text = this.lab_charge.Text + "2";
        }

        private void b3_Click(object sender, EventArgs e)
        {
            if (this.lab_charge.Text == "0")
                this.lab_charge.Text = "3";
            else
                this.lab_charge.Text = this.lab_charge.Text + "3";
        }

        private void b4_Click(object sender, EventArgs e)
        {
            if (this.lab_charge.Text == "0")
                this.lab_charge.Text = "4";
            else
                this.lab_charge.Text = this.lab_charge.Text + "4";
        }

        private void b5_Click(object sender, EventArgs e)
        {
            if (this.lab_charge.Text == "0")
                this.lab_charge.Text = "5";
            else
                this.lab_charge.Text = this.lab_charge.Text + "5";
        }

        private void b6_Click(object sender, EventArgs e)
        {
            if (this.lab_charge.Text == "0")
                this.lab_charge.Text = "6";
            else
                this.lab_charge.Text = this.lab_charge.Text + "6";
        }

        private void b7_Click(object sender, EventArgs e)
        {
            if (this.lab_charge.Text == "0")
                this.lab_charge.Text = "7";
            else
                this.lab_charge.Text = this.lab_charge.Text + "7";
        }

        private void b8_Click(object sender, EventArgs e)
        {
            if (this.lab_charge.Text == "0")
                this.lab_charge.Text = "8";
            else
                this.lab_charge.Text = this.lab_charge.Text + "8";
        }

        private void b9_Click(object sender, EventArgs e)
        {
            if (this.lab_charge.Text == "0")
                this.lab_charge.Text = "9";
            else
                this.lab_charge.Text = this.lab_charge.Text + "9";
        }

        /// <summary>
        /// Unlike the other digits, zero always appends, so "0" becomes "00", which still parses as
        /// zero.
        /// </summary>
        private void b0_Click(object sender, EventArgs e) => this.lab_charge.Text += "0";

        /// <summary>
        /// Drops the last character; when one or no characters remain the amount resets to "0", so
        /// the text never becomes empty.
        /// </summary>
        private void bdelete_Click(object sender, EventArgs e)
        {
            string str = this.lab_charge.Text;
            this.lab_charge.Text = str.Length <= 1 ? "0" : str.Substring(0, str.Length - 1);
        }

        /// <summary>
        /// Appends a point with no check for one already present, so a second press makes text that
        /// the TextChanged handler cannot parse.
        /// </summary>
        private void bpoint_Click(object sender, EventArgs e) => this.lab_charge.Text += ".";

        /// <summary>
        /// The preset amounts replace the whole entry rather than adding to it, so pressing 10 then
        /// 20 leaves "20"; b20, b50, b100 and b200 below do the same.
        /// </summary>
        private void b10_Click(object sender, EventArgs e) => this.lab_charge.Text = "10";

        private void b20_Click(object sender, EventArgs e) => this.lab_charge.Text = "20";

        private void b50_Click(object sender, EventArgs e) => this.lab_charge.Text = "50";

        private void b100_Click(object sender, EventArgs e) => this.lab_charge.Text = "100";

        private void b200_Click(object sender, EventArgs e) => this.lab_charge.Text = "200";

        private void bt_plus10_Click(object sender, EventArgs e)
        {
        }

        private void bt_plus5_Click(object sender, EventArgs e)
        {
        }

        private void bdiscount_percent_Click(object sender, EventArgs e)
        {
        }

        private void lbdiscount_money_Click(object sender, EventArgs e)
        {
        }

        private void bgift_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The designer starts this button disabled, so it is clickable only after
        /// lab_charge_TextChanged has seen a charge covering a positive total. OrderId goes to
        /// PolicyPrint as trans_serial.
        /// </summary>
        private void btn_cash_Click(object sender, EventArgs e)
        {
            PolicyPrint modalForm1 = new PolicyPrint();
            modalForm1.MdiParent = this.MdiParent;
            modalForm1.Dock = DockStyle.Fill;
            modalForm1.trans_serial = this.OrderId;
            modalForm1.indexvalue = "0";
            modalForm1.Show();
            modalForm1.BringToFront();
            modalForm1.Focus();
            // The log insert runs after Close and uses only dbcon and the static Variables values,
            // not any control on this form.
            this.Close();
            // The user-log call passes the user id, two literal '0' arguments and a message with
            // the escaped user name; the same shape repeats in every navigation handler.
            this.SQLDL_.ExecSQL("sp_userLog_Insert '" + SqlText(Variables.userID) + "','0','0','the User " + SqlText(Variables.userName) + " Print Policy . '", dbcon);
        }

        /// <summary>
        /// Opens the insurance-company selection for this order with indexvalue "0", then closes
        /// this form and logs the action.
        /// </summary>
        private void btn_insSelect_Click(object sender, EventArgs e)
        {
            Fr_Transaction_type_Select modalForm1 = new Fr_Transaction_type_Select();
            modalForm1.MdiParent = this.MdiParent;
            modalForm1.Dock = DockStyle.Fill;
            modalForm1.OrderId = this.OrderId;
            modalForm1.indexvalue = "0";
            modalForm1.Show();
            modalForm1.BringToFront();
            modalForm1.Focus();
            this.Close();
            this.SQLDL_.ExecSQL("sp_userLog_Insert '" + SqlText(Variables.userID) + "','0','0','the User " + SqlText(Variables.userName) + " Select Insurance . '", dbcon);
        }

        private void b_dicountPercent_item_Click(object sender, EventArgs e)
        {
        }

        private void b_dicountMoney_item_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unlike the other navigation handlers, it sets no indexvalue on the next form; only
        /// OrderId is passed.
        /// </summary>
        private void btn_custSelect_Click(object sender, EventArgs e)
        {
            Fr_Customer_Add modalForm = new Fr_Customer_Add();
            modalForm.MdiParent = this.MdiParent;
            modalForm.Dock = DockStyle.Fill;
            modalForm.OrderId = this.OrderId;
            modalForm.Show();
            modalForm.BringToFront();
            modalForm.Focus();
            this.Close();
            this.SQLDL_.ExecSQL("sp_userLog_Insert '" + SqlText(Variables.userID) + "','0','0','the User " + SqlText(Variables.userName) + " Select Customer . '", dbcon);
        }

        private void lab_customer_Click(object sender, EventArgs e)
        {
        }

        private void data_Items_orders_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        private void Pos2_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void breturn_item_Click(object sender, EventArgs e)
        {
        }

        private void Pos2_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void bvoid_Click(object sender, EventArgs e)
        {
        }

        private void data_Items_orders_DoubleClick(object sender, EventArgs e)
        {
            Fr_Make_Add modalForm = new Fr_Make_Add();
            modalForm.MdiParent = this.MdiParent;
            modalForm.Dock = DockStyle.Fill;
            modalForm.OrderId = this.OrderId;
            modalForm.indexvalue = "0";
            modalForm.Show();
            modalForm.BringToFront();
            modalForm.Focus();
            // Closed after the grid's own double-click handling, which still reads the grid.
            this.BeginInvoke(new MethodInvoker(this.Close));
            this.SQLDL_.ExecSQL("sp_userLog_Insert '" + SqlText(Variables.userID) + "','0','0','the User " + SqlText(Variables.userName) + " Edit Order . '", dbcon);
        }

        private void breturn_Click(object sender, EventArgs e)
        {
        }

        private void bchangecustomer_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Hands on trans_id_ from GetData as indexvalue, so this action depends on Load having
        /// read at least one row.
        /// </summary>
        private void btn_package_Click(object sender, EventArgs e)
        {
            Fr_Transaction_type_Select_1 modalForm1 = new Fr_Transaction_type_Select_1();
            modalForm1.MdiParent = this.MdiParent;
            modalForm1.Dock = DockStyle.Fill;
            modalForm1.OrderId = this.OrderId;
            modalForm1.indexvalue = this.trans_id_;
            modalForm1.Show();
            modalForm1.BringToFront();
            modalForm1.Focus();
            this.Close();
            this.SQLDL_.ExecSQL("sp_userLog_Insert '" + SqlText(Variables.userID) + "','0','0','the User " + SqlText(Variables.userName) + " Select Insurance Type . '", dbcon);
        }

        /// <summary>
        /// Copying the total into the charge raises TextChanged when the text differs, which
        /// enables cash for a positive total. The direct subtraction then always gives zero; for a
        /// total of 150 the change label reads "0". It has no try block, so a non-numeric total
        /// throws here.
        /// </summary>
        private void btn_all_Click(object sender, EventArgs e)
        {
            this.lab_charge.Text = this.lab_total.Text;
            this.lbback.Text = (Convert.ToDecimal(this.lab_charge.Text) - Convert.ToDecimal(this.lab_total.Text)).ToString();
        }

        /// <summary>
        /// The shown InitializeComponent never creates components, so this usually skips straight
        /// to base.Dispose, which disposes the controls held in Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a left column of order-action buttons, a three-column table with the item grid,
        /// keypad panel and payment-button column, a taxes panel under the grid, and header labels
        /// across the top. It then wires each handler. btn_cash, b_credit and b_voucher start
        /// disabled, and KeyPreview sends key events to the form's handlers before the focused
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.data_Items_orders = new DataGridView();
            this.Count = new DataGridViewTextBoxColumn();
            this.Item = new DataGridViewTextBoxColumn();
            this.Price = new DataGridViewTextBoxColumn();
            this.Price_Discount = new DataGridViewTextBoxColumn();
            this.lab_customer = new Label();
            this.lbtxttabel = new Label();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.btn_insSelect = new Button();
            this.btn_package = new Button();
            this.btn_custSelect = new Button();
            this.bsub = new Button();
            this.bplus = new Button();
            this.bt_plus10 = new Button();
            this.bt_plus5 = new Button();
            this.btn_cancel = new Button();
            this.bgift = new Button();
            this.breturn_item = new Button();
            this.bvoid = new Button();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.flow_controls = new FlowLayoutPanel();
            this.btn_cash = new Button();
            this.b_recipt = new Button();
            this.b_credit = new Button();
            this.b_voucher = new Button();
            this.breturn = new Button();
            this.btn_close = new Button();
            this.panel2 = new Panel();
            this.b10 = new Button();
            this.b20 = new Button();
            this.b50 = new Button();
            this.b100 = new Button();
            this.b200 = new Button();
            this.b1 = new Button();
            this.b2 = new Button();
            this.b3 = new Button();
            this.b8 = new Button();
            this.b5 = new Button();
            this.b6 = new Button();
            this.b9 = new Button();
            this.btn_all = new Button();
            this.bdelete = new Button();
            this.b7 = new Button();
            this.b4 = new Button();
            this.b0 = new Button();
            this.bpoint = new Button();
            this.lbdiscount_money = new Button();
            this.button2 = new Button();
            this.textBox1 = new TextBox();
            this.lbback = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.lab_total = new Label();
            this.label3 = new Label();
            this.label8 = new Label();
            this.label4 = new Label();
            this.label6 = new Label();
            this.lab_charge = new Label();
            this.bdiscount_percent = new Button();
            this.panel_taxes = new Panel();
            this.lbtxtdiscount = new Label();
            this.lbdiscount = new Label();
            this.lbtxtbalance = new Label();
            this.lab_balance = new Label();
            this.lbtexttaxe = new Label();
            this.lbtaxe = new Label();
            this.lbtip = new Label();
            this.lab_dealer = new Label();
            this.label7 = new Label();
            this.lab_transaction = new Label();
            this.lab5 = new Label();
            ((ISupportInitialize)this.data_Items_orders).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flow_controls.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel_taxes.SuspendLayout();
            this.SuspendLayout();
            this.data_Items_orders.AllowUserToAddRows = false;
            this.data_Items_orders.AllowUserToDeleteRows = false;
            this.data_Items_orders.AllowUserToResizeColumns = false;
            this.data_Items_orders.AllowUserToResizeRows = false;
            this.data_Items_orders.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.data_Items_orders.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.data_Items_orders.BackgroundColor = SystemColors.Control;
            this.data_Items_orders.BorderStyle = BorderStyle.Fixed3D;
            this.data_Items_orders.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.data_Items_orders.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data_Items_orders.ColumnHeadersVisible = false;
            this.data_Items_orders.Columns.AddRange(new DataGridViewColumn[4]
            {
         this.Count,
         this.Item,
         this.Price,
         this.Price_Discount
            });
            this.data_Items_orders.GridColor = SystemColors.ActiveCaptionText;
            this.data_Items_orders.Location = new Point(3, 3);
            this.data_Items_orders.MultiSelect = false;
            this.data_Items_orders.Name = "data_Items_orders";
            this.data_Items_orders.ReadOnly = true;
            this.data_Items_orders.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 8f);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.LightGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.data_Items_orders.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.data_Items_orders.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new Font("Trebuchet MS", 11.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle2.SelectionBackColor = Color.LightGray;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            this.data_Items_orders.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.data_Items_orders.RowTemplate.DefaultCellStyle.BackColor = SystemColors.Control;
            this.data_Items_orders.RowTemplate.DefaultCellStyle.Font = new Font("Trebuchet MS", 15f);
            this.data_Items_orders.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
            this.data_Items_orders.RowTemplate.Height = 600;
            this.data_Items_orders.RowTemplate.Resizable = DataGridViewTriState.True;
            this.data_Items_orders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.data_Items_orders.Size = new Size(412, 505);
            this.data_Items_orders.TabIndex = 1;
            this.data_Items_orders.TabStop = false;
            this.data_Items_orders.CellPainting += new DataGridViewCellPaintingEventHandler(this.data_Items_orders_CellPainting);
            this.data_Items_orders.SelectionChanged += new EventHandler(this.data_Items_orders_SelectionChanged);
            this.data_Items_orders.DoubleClick += new EventHandler(this.data_Items_orders_DoubleClick);
            this.Count.HeaderText = "Count";
            this.Count.Name = "Count";
            this.Count.ReadOnly = true;
            this.Count.Width = 50;
            this.Item.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.Item.DefaultCellStyle = dataGridViewCellStyle3;
            this.Item.FillWeight = 130.6034f;
            this.Item.HeaderText = "Item";
            this.Item.Name = "Item";
            this.Item.ReadOnly = true;
            this.Price.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Price.DefaultCellStyle = dataGridViewCellStyle4;
            this.Price.FillWeight = 138.9398f;
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 70;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Price_Discount.DefaultCellStyle = dataGridViewCellStyle5;
            this.Price_Discount.HeaderText = "Price_Discount";
            this.Price_Discount.Name = "Price_Discount";
            this.Price_Discount.ReadOnly = true;
            this.Price_Discount.Width = 70;
            this.lab_customer.AutoSize = true;
            this.lab_customer.Font = new Font("Trebuchet MS", 17f);
            this.lab_customer.Location = new Point(257, 7);
            this.lab_customer.Name = "lab_customer";
            this.lab_customer.Size = new Size(60, 28);
            this.lab_customer.TabIndex = 57;
            this.lab_customer.Text = "------";
            this.lab_customer.Click += new EventHandler(this.lab_customer_Click);
            this.lbtxttabel.AutoSize = true;
            this.lbtxttabel.Font = new Font("Trebuchet MS", 17f);
            this.lbtxttabel.Location = new Point(340, 2);
            this.lbtxttabel.Name = "lbtxttabel";
            this.lbtxttabel.Size = new Size(57, 28);
            this.lbtxttabel.TabIndex = 56;
            this.lbtxttabel.Text = ":العميل";
            this.flowLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.flowLayoutPanel2.Controls.Add(this.btn_insSelect);
            this.flowLayoutPanel2.Controls.Add(this.btn_package);
            this.flowLayoutPanel2.Controls.Add(this.btn_custSelect);
            this.flowLayoutPanel2.Controls.Add(this.bsub);
            this.flowLayoutPanel2.Controls.Add(this.bplus);
            this.flowLayoutPanel2.Controls.Add(this.bt_plus10);
            this.flowLayoutPanel2.Controls.Add(this.bt_plus5);
            this.flowLayoutPanel2.Controls.Add(this.btn_cancel);
            this.flowLayoutPanel2.Controls.Add(this.bgift);
            this.flowLayoutPanel2.Controls.Add(this.breturn_item);
            this.flowLayoutPanel2.Controls.Add(this.bvoid);
            this.flowLayoutPanel2.Location = new Point(12, 2);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new Size(102, 782);
            this.flowLayoutPanel2.TabIndex = 61;
            this.btn_insSelect.BackColor = SystemColors.ControlLightLight;
            this.btn_insSelect.FlatStyle = FlatStyle.Flat;
            this.btn_insSelect.Font = new Font("Trebuchet MS", 13f);
            this.btn_insSelect.Location = new Point(3, 3);
            this.btn_insSelect.Name = "btn_insSelect";
            this.btn_insSelect.Size = new Size(97, 64);
            this.btn_insSelect.TabIndex = 106;
            this.btn_insSelect.Text = "شركة تأمين";
            this.btn_insSelect.UseVisualStyleBackColor = false;
            this.btn_insSelect.Click += new EventHandler(this.btn_insSelect_Click);
            this.btn_package.BackColor = SystemColors.ControlLightLight;
            this.btn_package.FlatStyle = FlatStyle.Flat;
            this.btn_package.Font = new Font("Trebuchet MS", 13f);
            this.btn_package.Location = new Point(3, 73);
            this.btn_package.Name = "btn_package";
            this.btn_package.Size = new Size(97, 64);
            this.btn_package.TabIndex = 201;
            this.btn_package.Text = "نوع التأمين";
            this.btn_package.UseVisualStyleBackColor = false;
            this.btn_package.Click += new EventHandler(this.btn_package_Click);
            this.btn_custSelect.BackColor = SystemColors.ControlLightLight;
            this.btn_custSelect.FlatStyle = FlatStyle.Flat;
            this.btn_custSelect.Font = new Font("Trebuchet MS", 13f);
            this.btn_custSelect.Location = new Point(3, 143);
            this.btn_custSelect.Name = "btn_custSelect";
            this.btn_custSelect.Size = new Size(97, 64);
            this.btn_custSelect.TabIndex = 200;
            this.btn_custSelect.Text = "العميل";
            this.btn_custSelect.UseVisualStyleBackColor = false;
            this.btn_custSelect.Click += new EventHandler(this.btn_custSelect_Click);
            this.bsub.BackColor = SystemColors.ControlLightLight;
            this.bsub.FlatStyle = FlatStyle.Flat;
            this.bsub.Font = new Font("Trebuchet MS", 17f);
            this.bsub.Location = new Point(3, 213);
            this.bsub.Name = "bsub";
            this.bsub.Size = new Size(97, 40);
            this.bsub.TabIndex = 4;
            this.bsub.Text = "12";
            this.bsub.UseVisualStyleBackColor = false;
            this.bsub.Click += new EventHandler(this.bsub_Click);
            this.bplus.BackColor = SystemColors.ControlLightLight;
            this.bplus.FlatStyle = FlatStyle.Flat;
            this.bplus.Font = new Font("Trebuchet MS", 17f);
            this.bplus.Location = new Point(3, 259);
            this.bplus.Name = "bplus";
            this.bplus.Size = new Size(97, 40);
            this.bplus.TabIndex = 5;
            this.bplus.Text = "13";
            this.bplus.UseVisualStyleBackColor = false;
            this.bplus.Click += new EventHandler(this.bplus_Click);
            this.bt_plus10.BackColor = SystemColors.ControlLightLight;
            this.bt_plus10.FlatStyle = FlatStyle.Flat;
            this.bt_plus10.Font = new Font("Trebuchet MS", 17f);
            this.bt_plus10.Location = new Point(3, 305);
            this.bt_plus10.Name = "bt_plus10";
            this.bt_plus10.Size = new Size(97, 40);
            this.bt_plus10.TabIndex = 39;
            this.bt_plus10.Text = "24";
            this.bt_plus10.UseVisualStyleBackColor = false;
            this.bt_plus10.Click += new EventHandler(this.bt_plus10_Click);
            this.bt_plus5.BackColor = SystemColors.ControlLightLight;
            this.bt_plus5.FlatStyle = FlatStyle.Flat;
            this.bt_plus5.Font = new Font("Trebuchet MS", 17f);
            this.bt_plus5.Location = new Point(3, 351);
            this.bt_plus5.Name = "bt_plus5";
            this.bt_plus5.Size = new Size(97, 40);
            this.bt_plus5.TabIndex = 38;
            this.bt_plus5.Text = "25";
            this.bt_plus5.UseVisualStyleBackColor = false;
            this.bt_plus5.Click += new EventHandler(this.bt_plus5_Click);
            this.btn_cancel.BackColor = SystemColors.ControlLightLight;
            this.btn_cancel.FlatStyle = FlatStyle.Flat;
            this.btn_cancel.Font = new Font("Trebuchet MS", 17f);
            this.btn_cancel.Location = new Point(3, 397);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new Size(97, 40);
            this.btn_cancel.TabIndex = 6;
            this.btn_cancel.Text = "36";
            this.btn_cancel.UseVisualStyleBackColor = false;
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            this.bgift.BackColor = SystemColors.ControlLightLight;
            this.bgift.FlatStyle = FlatStyle.Flat;
            this.bgift.Font = new Font("Trebuchet MS", 17f);
            this.bgift.Location = new Point(3, 443);
            this.bgift.Name = "bgift";
            this.bgift.Size = new Size(97, 40);
            this.bgift.TabIndex = 37;
            this.bgift.Text = "37";
            this.bgift.UseVisualStyleBackColor = false;
            this.bgift.Click += new EventHandler(this.bgift_Click);
            this.breturn_item.BackColor = SystemColors.ControlLightLight;
            this.breturn_item.FlatStyle = FlatStyle.Flat;
            this.breturn_item.Font = new Font("Trebuchet MS", 13f);
            this.breturn_item.Location = new Point(3, 489);
            this.breturn_item.Name = "breturn_item";
            this.breturn_item.Size = new Size(97, 50);
            this.breturn_item.TabIndex = 201;
            this.breturn_item.Text = "ألغاء";
            this.breturn_item.UseVisualStyleBackColor = false;
            this.breturn_item.Click += new EventHandler(this.breturn_item_Click);
            this.bvoid.BackColor = SystemColors.ControlLightLight;
            this.bvoid.FlatStyle = FlatStyle.Flat;
            this.bvoid.Font = new Font("Trebuchet MS", 13f);
            this.bvoid.Location = new Point(3, 545);
            this.bvoid.Name = "bvoid";
            this.bvoid.Size = new Size(97, 50);
            this.bvoid.TabIndex = 108;
            this.bvoid.Text = "الغاء الوثيقة";
            this.bvoid.UseVisualStyleBackColor = false;
            this.bvoid.Click += new EventHandler(this.bvoid_Click);
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 44.75447f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55.24553f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.flow_controls, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.data_Items_orders, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel_taxes, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbtip, 0, 1);
            this.tableLayoutPanel1.Location = new Point(118, 33);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 76.1618f));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 23.83821f));
            this.tableLayoutPanel1.Size = new Size(1058, 690);
            this.tableLayoutPanel1.TabIndex = 107;
            this.flow_controls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.flow_controls.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flow_controls.Controls.Add(this.btn_cash);
            this.flow_controls.Controls.Add(this.b_recipt);
            this.flow_controls.Controls.Add(this.b_credit);
            this.flow_controls.Controls.Add(this.b_voucher);
            this.flow_controls.Controls.Add(this.breturn);
            this.flow_controls.Controls.Add(this.btn_close);
            this.flow_controls.Location = new Point(937, 3);
            this.flow_controls.Name = "flow_controls";
            this.tableLayoutPanel1.SetRowSpan(this.flow_controls, 3);
            this.flow_controls.Size = new Size(118, 684);
            this.flow_controls.TabIndex = 108;
            this.btn_cash.BackColor = SystemColors.ControlLightLight;
            this.btn_cash.Enabled = false;
            this.btn_cash.FlatStyle = FlatStyle.Flat;
            this.btn_cash.Font = new Font("Trebuchet MS", 17f);
            this.btn_cash.Location = new Point(3, 3);
            this.btn_cash.Name = "btn_cash";
            this.btn_cash.Size = new Size(115, 93);
            this.btn_cash.TabIndex = 2;
            this.btn_cash.Text = "كاش";
            this.btn_cash.UseVisualStyleBackColor = false;
            this.btn_cash.Click += new EventHandler(this.btn_cash_Click);
            this.b_recipt.BackColor = SystemColors.ControlLightLight;
            this.b_recipt.FlatStyle = FlatStyle.Flat;
            this.b_recipt.Font = new Font("Trebuchet MS", 17f);
            this.b_recipt.Location = new Point(3, 102);
            this.b_recipt.Name = "b_recipt";
            this.b_recipt.Size = new Size(115, 93);
            this.b_recipt.TabIndex = 9;
            this.b_recipt.Text = "Print bill";
            this.b_recipt.UseVisualStyleBackColor = false;
            this.b_recipt.Visible = false;
            this.b_credit.BackColor = SystemColors.ControlLightLight;
            this.b_credit.Enabled = false;
            this.b_credit.FlatStyle = FlatStyle.Flat;
            this.b_credit.Font = new Font("Trebuchet MS", 17f);
            this.b_credit.Location = new Point(3, 201);
            this.b_credit.Name = "b_credit";
            this.b_credit.Size = new Size(115, 93);
            this.b_credit.TabIndex = 7;
            this.b_credit.Text = "بطاقة البنك";
            this.b_credit.UseVisualStyleBackColor = false;
            this.b_voucher.BackColor = SystemColors.ControlLightLight;
            this.b_voucher.Enabled = false;
            this.b_voucher.FlatStyle = FlatStyle.Flat;
            this.b_voucher.Font = new Font("Trebuchet MS", 17f);
            this.b_voucher.Location = new Point(3, 300);
            this.b_voucher.Name = "b_voucher";
            this.b_voucher.Size = new Size(115, 93);
            this.b_voucher.TabIndex = 8;
            this.b_voucher.Text = "بطاقة النور";
            this.b_voucher.UseVisualStyleBackColor = false;
            this.breturn.BackColor = Color.Gray;
            this.breturn.FlatStyle = FlatStyle.Flat;
            this.breturn.Font = new Font("Trebuchet MS", 17f);
            this.breturn.ForeColor = SystemColors.ControlLightLight;
            this.breturn.Location = new Point(3, 399);
            this.breturn.Name = "breturn";
            this.breturn.Size = new Size(115, 93);
            this.breturn.TabIndex = 10;
            this.breturn.Text = "مرتجع";
            this.breturn.UseVisualStyleBackColor = false;
            this.breturn.Click += new EventHandler(this.breturn_Click);
            this.btn_close.BackColor = Color.Red;
            this.btn_close.FlatStyle = FlatStyle.Flat;
            this.btn_close.Font = new Font("Trebuchet MS", 17f);
            this.btn_close.ForeColor = SystemColors.ControlLightLight;
            this.btn_close.Location = new Point(3, 498);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new Size(115, 93);
            this.btn_close.TabIndex = 6;
            this.btn_close.Text = "أغلاق";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            this.panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.panel2.Controls.Add(this.b10);
            this.panel2.Controls.Add(this.b20);
            this.panel2.Controls.Add(this.b50);
            this.panel2.Controls.Add(this.b100);
            this.panel2.Controls.Add(this.b200);
            this.panel2.Controls.Add(this.b1);
            this.panel2.Controls.Add(this.b2);
            this.panel2.Controls.Add(this.b3);
            this.panel2.Controls.Add(this.b8);
            this.panel2.Controls.Add(this.b5);
            this.panel2.Controls.Add(this.b6);
            this.panel2.Controls.Add(this.b9);
            this.panel2.Controls.Add(this.btn_all);
            this.panel2.Controls.Add(this.bdelete);
            this.panel2.Controls.Add(this.b7);
            this.panel2.Controls.Add(this.b4);
            this.panel2.Controls.Add(this.b0);
            this.panel2.Controls.Add(this.bpoint);
            this.panel2.Controls.Add(this.lbdiscount_money);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.lbback);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lab_total);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.lab_charge);
            this.panel2.Controls.Add(this.bdiscount_percent);
            this.panel2.Location = new Point(421, 3);
            this.panel2.Name = "panel2";
            this.tableLayoutPanel1.SetRowSpan(this.panel2, 3);
            this.panel2.Size = new Size(509, 684);
            this.panel2.TabIndex = 59;
            this.b10.BackColor = SystemColors.ControlLightLight;
            this.b10.FlatStyle = FlatStyle.Flat;
            this.b10.Font = new Font("Tahoma", 17f);
            this.b10.Location = new Point(15, 240);
            this.b10.Name = "b10";
            this.b10.Size = new Size(90, 50);
            this.b10.TabIndex = 123;
            this.b10.Text = "10";
            this.b10.UseVisualStyleBackColor = false;
            this.b10.Click += new EventHandler(this.b10_Click);
            this.b20.BackColor = SystemColors.ControlLightLight;
            this.b20.FlatStyle = FlatStyle.Flat;
            this.b20.Font = new Font("Tahoma", 17f);
            this.b20.Location = new Point(15, 296);
            this.b20.Name = "b20";
            this.b20.Size = new Size(90, 53);
            this.b20.TabIndex = 124;
            this.b20.Text = "20";
            this.b20.UseVisualStyleBackColor = false;
            this.b20.Click += new EventHandler(this.b20_Click);
            this.b50.BackColor = SystemColors.ControlLightLight;
            this.b50.FlatStyle = FlatStyle.Flat;
            this.b50.Font = new Font("Tahoma", 17f);
            this.b50.Location = new Point(15, 355);
            this.b50.Name = "b50";
            this.b50.Size = new Size(90, 54);
            this.b50.TabIndex = 125;
            this.b50.Text = "50";
            this.b50.UseVisualStyleBackColor = false;
            this.b50.Click += new EventHandler(this.b50_Click);
            this.b100.BackColor = SystemColors.ControlLightLight;
            this.b100.FlatStyle = FlatStyle.Flat;
            this.b100.Font = new Font("Tahoma", 17f);
            this.b100.Location = new Point(15, 416);
            this.b100.Name = "b100";
            this.b100.Size = new Size(90, 54);
            this.b100.TabIndex = 126;
            this.b100.Text = "100";
            this.b100.UseVisualStyleBackColor = false;
            this.b100.Click += new EventHandler(this.b100_Click);
            this.b200.BackColor = SystemColors.ControlLightLight;
            this.b200.FlatStyle = FlatStyle.Flat;
            this.b200.Font = new Font("Tahoma", 17f);
            this.b200.Location = new Point(15, 476);
            this.b200.Name = "b200";
            this.b200.Size = new Size(90, 56);
            this.b200.TabIndex = 127;
            this.b200.Text = "200";
            this.b200.UseVisualStyleBackColor = false;
            this.b200.Click += new EventHandler(this.b200_Click);
            this.b1.BackColor = SystemColors.Highlight;
            this.b1.FlatStyle = FlatStyle.Flat;
            this.b1.Font = new Font("Tahoma", 17f);
            this.b1.ForeColor = SystemColors.ControlLightLight;
            this.b1.Location = new Point(111, 240);
            this.b1.Name = "b1";
            this.b1.Size = new Size(90, 63);
            this.b1.TabIndex = 110;
            this.b1.Text = "1";
            this.b1.UseVisualStyleBackColor = false;
            this.b1.Click += new EventHandler(this.b1_Click);
            this.b2.BackColor = SystemColors.Highlight;
            this.b2.FlatStyle = FlatStyle.Flat;
            this.b2.Font = new Font("Tahoma", 17f);
            this.b2.ForeColor = SystemColors.ControlLightLight;
            this.b2.Location = new Point(207, 240);
            this.b2.Name = "b2";
            this.b2.Size = new Size(90, 63);
            this.b2.TabIndex = 111;
            this.b2.Text = "2";
            this.b2.UseVisualStyleBackColor = false;
            this.b2.Click += new EventHandler(this.b2_Click);
            this.b3.BackColor = SystemColors.Highlight;
            this.b3.FlatStyle = FlatStyle.Flat;
            this.b3.Font = new Font("Tahoma", 17f);
            this.b3.ForeColor = SystemColors.ControlLightLight;
            this.b3.Location = new Point(303, 240);
            this.b3.Name = "b3";
            this.b3.Size = new Size(90, 63);
            this.b3.TabIndex = 112;
            this.b3.Text = "3";
            this.b3.UseVisualStyleBackColor = false;
            this.b3.Click += new EventHandler(this.b3_Click);
            this.b8.BackColor = SystemColors.Highlight;
            this.b8.FlatStyle = FlatStyle.Flat;
            this.b8.Font = new Font("Tahoma", 17f);
            this.b8.ForeColor = SystemColors.ControlLightLight;
            this.b8.Location = new Point(207, 378);
            this.b8.Name = "b8";
            this.b8.Size = new Size(90, 63);
            this.b8.TabIndex = 117;
            this.b8.Text = "8";
            this.b8.UseVisualStyleBackColor = false;
            this.b8.Click += new EventHandler(this.b8_Click);
            this.b5.BackColor = SystemColors.Highlight;
            this.b5.FlatStyle = FlatStyle.Flat;
            this.b5.Font = new Font("Tahoma", 17f);
            this.b5.ForeColor = SystemColors.ControlLightLight;
            this.b5.Location = new Point(207, 309);
            this.b5.Name = "b5";
            this.b5.Size = new Size(90, 63);
            this.b5.TabIndex = 114;
            this.b5.Text = "5";
            this.b5.UseVisualStyleBackColor = false;
            this.b5.Click += new EventHandler(this.b5_Click);
            this.b6.BackColor = SystemColors.Highlight;
            this.b6.FlatStyle = FlatStyle.Flat;
            this.b6.Font = new Font("Tahoma", 17f);
            this.b6.ForeColor = SystemColors.ControlLightLight;
            this.b6.Location = new Point(303, 309);
            this.b6.Name = "b6";
            this.b6.Size = new Size(90, 63);
            this.b6.TabIndex = 115;
            this.b6.Text = "6";
            this.b6.UseVisualStyleBackColor = false;
            this.b6.Click += new EventHandler(this.b6_Click);
            this.b9.BackColor = SystemColors.Highlight;
            this.b9.FlatStyle = FlatStyle.Flat;
            this.b9.Font = new Font("Tahoma", 17f);
            this.b9.ForeColor = SystemColors.ControlLightLight;
            this.b9.Location = new Point(303, 378);
            this.b9.Name = "b9";
            this.b9.Size = new Size(90, 63);
            this.b9.TabIndex = 118;
            this.b9.Text = "9";
            this.b9.UseVisualStyleBackColor = false;
            this.b9.Click += new EventHandler(this.b9_Click);
            this.btn_all.BackColor = SystemColors.HotTrack;
            this.btn_all.FlatStyle = FlatStyle.Flat;
            this.btn_all.Font = new Font("Tahoma", 17f);
            this.btn_all.ForeColor = SystemColors.ControlLightLight;
            this.btn_all.Location = new Point(399, 240);
            this.btn_all.Name = "btn_all";
            this.btn_all.Size = new Size(90, 63);
            this.btn_all.TabIndex = 122;
            this.btn_all.Text = "الكل";
            this.btn_all.UseVisualStyleBackColor = false;
            this.btn_all.Click += new EventHandler(this.btn_all_Click);
            this.bdelete.BackColor = Color.SteelBlue;
            this.bdelete.FlatStyle = FlatStyle.Flat;
            this.bdelete.Font = new Font("Tahoma", 17f);
            this.bdelete.Image = Properties.Resources.delete;
            this.bdelete.Location = new Point(303, 445);
            this.bdelete.Name = "bdelete";
            this.bdelete.Size = new Size(90, 63);
            this.bdelete.TabIndex = 119;
            this.bdelete.UseVisualStyleBackColor = false;
            this.bdelete.Click += new EventHandler(this.bdelete_Click);
            this.b7.BackColor = SystemColors.Highlight;
            this.b7.FlatStyle = FlatStyle.Flat;
            this.b7.Font = new Font("Tahoma", 17f);
            this.b7.ForeColor = SystemColors.ControlLightLight;
            this.b7.Location = new Point(111, 378);
            this.b7.Name = "b7";
            this.b7.Size = new Size(90, 63);
            this.b7.TabIndex = 116;
            this.b7.Text = "7";
            this.b7.UseVisualStyleBackColor = false;
            this.b7.Click += new EventHandler(this.b7_Click);
            this.b4.BackColor = SystemColors.Highlight;
            this.b4.FlatStyle = FlatStyle.Flat;
            this.b4.Font = new Font("Tahoma", 17f);
            this.b4.ForeColor = SystemColors.ControlLightLight;
            this.b4.Location = new Point(111, 309);
            this.b4.Name = "b4";
            this.b4.Size = new Size(90, 63);
            this.b4.TabIndex = 113;
            this.b4.Text = "4";
            this.b4.UseVisualStyleBackColor = false;
            this.b4.Click += new EventHandler(this.b4_Click);
            this.b0.BackColor = SystemColors.Highlight;
            this.b0.FlatStyle = FlatStyle.Flat;
            this.b0.Font = new Font("Tahoma", 17f);
            this.b0.ForeColor = SystemColors.ControlLightLight;
            this.b0.Location = new Point(207, 445);
            this.b0.Name = "b0";
            this.b0.Size = new Size(90, 63);
            this.b0.TabIndex = 121;
            this.b0.Text = "0";
            this.b0.UseVisualStyleBackColor = false;
            this.b0.Click += new EventHandler(this.b0_Click);
            this.bpoint.BackColor = SystemColors.Highlight;
            this.bpoint.FlatStyle = FlatStyle.Flat;
            this.bpoint.Font = new Font("Tahoma", 17f);
            this.bpoint.ForeColor = SystemColors.ControlLightLight;
            this.bpoint.Location = new Point(111, 445);
            this.bpoint.Name = "bpoint";
            this.bpoint.Size = new Size(90, 63);
            this.bpoint.TabIndex = 120;
            this.bpoint.Text = ".";
            this.bpoint.UseVisualStyleBackColor = false;
            this.bpoint.Click += new EventHandler(this.bpoint_Click);
            this.lbdiscount_money.BackColor = SystemColors.ControlLightLight;
            this.lbdiscount_money.FlatStyle = FlatStyle.Flat;
            this.lbdiscount_money.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lbdiscount_money.Location = new Point(162, 544);
            this.lbdiscount_money.Name = "lbdiscount_money";
            this.lbdiscount_money.Size = new Size(147, 68);
            this.lbdiscount_money.TabIndex = 109;
            this.lbdiscount_money.Text = "خصم L.E";
            this.lbdiscount_money.UseVisualStyleBackColor = false;
            this.lbdiscount_money.Click += new EventHandler(this.lbdiscount_money_Click);
            this.button2.Location = new Point(270, 567);
            this.button2.Name = "button2";
            this.button2.Size = new Size(20, 23);
            this.button2.TabIndex = 108;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            this.textBox1.Location = new Point(181, 567);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(100, 20);
            this.textBox1.TabIndex = 0;
            this.lbback.AutoSize = true;
            this.lbback.Font = new Font("Trebuchet MS", 30f);
            this.lbback.ForeColor = Color.Black;
            this.lbback.Location = new Point(194, 155);
            this.lbback.Name = "lbback";
            this.lbback.Size = new Size(43, 49);
            this.lbback.TabIndex = 105;
            this.lbback.Text = "0";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("GulimChe", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)20);
            this.label1.ForeColor = Color.Gray;
            this.label1.Location = new Point(110, 191);
            this.label1.Name = "label1";
            this.label1.Size = new Size(242, 18);
            this.label1.TabIndex = 104;
            this.label1.Text = "__________________________";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("GulimChe", 36f, FontStyle.Bold);
            this.label2.ForeColor = Color.Gray;
            this.label2.Location = new Point(372, 163);
            this.label2.Name = "label2";
            this.label2.Size = new Size(107, 48);
            this.label2.TabIndex = 103;
            this.label2.Text = "المتبقي";
            this.lab_total.AutoSize = true;
            this.lab_total.Font = new Font("Trebuchet MS", 30f);
            this.lab_total.ForeColor = Color.Black;
            this.lab_total.Location = new Point(194, 26);
            this.lab_total.Name = "lab_total";
            this.lab_total.Size = new Size(43, 49);
            this.lab_total.TabIndex = 101;
            this.lab_total.Text = "0";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("GulimChe", 36f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.label3.ForeColor = Color.Gray;
            this.label3.Location = new Point(371, 17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(135, 48);
            this.label3.TabIndex = 21;
            this.label3.Text = "الاجمـالي";
            this.label8.AutoSize = true;
            this.label8.Font = new Font("GulimChe", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)20);
            this.label8.ForeColor = Color.Gray;
            this.label8.Location = new Point(106, 137);
            this.label8.Name = "label8";
            this.label8.Size = new Size(242, 18);
            this.label8.TabIndex = 26;
            this.label8.Text = "__________________________";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("GulimChe", 36f, FontStyle.Bold);
            this.label4.ForeColor = Color.Gray;
            this.label4.Location = new Point(369, 94);
            this.label4.Name = "label4";
            this.label4.Size = new Size(114, 48);
            this.label4.TabIndex = 22;
            this.label4.Text = "المدفوع";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("GulimChe", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)20);
            this.label6.ForeColor = Color.Gray;
            this.label6.Location = new Point(110, 65);
            this.label6.Name = "label6";
            this.label6.Size = new Size(242, 18);
            this.label6.TabIndex = 24;
            this.label6.Text = "__________________________";
            this.lab_charge.AutoSize = true;
            this.lab_charge.Font = new Font("Trebuchet MS", 30f);
            this.lab_charge.ForeColor = Color.Black;
            this.lab_charge.Location = new Point(194, 93);
            this.lab_charge.Name = "lab_charge";
            this.lab_charge.Size = new Size(43, 49);
            this.lab_charge.TabIndex = 27;
            this.lab_charge.Text = "0";
            this.lab_charge.TextChanged += new EventHandler(this.lab_charge_TextChanged);
            this.bdiscount_percent.BackColor = SystemColors.ControlLightLight;
            this.bdiscount_percent.FlatStyle = FlatStyle.Flat;
            this.bdiscount_percent.Font = new Font("Tahoma", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.bdiscount_percent.Location = new Point(9, 544);
            this.bdiscount_percent.Name = "bdiscount_percent";
            this.bdiscount_percent.Size = new Size(147, 68);
            this.bdiscount_percent.TabIndex = 44;
            this.bdiscount_percent.Text = "خصم %";
            this.bdiscount_percent.UseVisualStyleBackColor = false;
            this.bdiscount_percent.Click += new EventHandler(this.bdiscount_percent_Click);
            this.panel_taxes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel_taxes.Controls.Add(this.lbtxtdiscount);
            this.panel_taxes.Controls.Add(this.lbdiscount);
            this.panel_taxes.Controls.Add(this.lbtxtbalance);
            this.panel_taxes.Controls.Add(this.lab_balance);
            this.panel_taxes.Controls.Add(this.lbtexttaxe);
            this.panel_taxes.Controls.Add(this.lbtaxe);
            this.panel_taxes.Location = new Point(3, 532);
            this.panel_taxes.Name = "panel_taxes";
            this.panel_taxes.Size = new Size(412, 97);
            this.panel_taxes.TabIndex = 4;
            this.lbtxtdiscount.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbtxtdiscount.AutoSize = true;
            this.lbtxtdiscount.Font = new Font("Trebuchet MS", 17f, FontStyle.Bold);
            this.lbtxtdiscount.ForeColor = Color.Green;
            this.lbtxtdiscount.Location = new Point(324, 34);
            this.lbtxtdiscount.Name = "lbtxtdiscount";
            this.lbtxtdiscount.Size = new Size(65, 28);
            this.lbtxtdiscount.TabIndex = 55;
            this.lbtxtdiscount.Text = ":الخصم";
            this.lbdiscount.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbdiscount.AutoSize = true;
            this.lbdiscount.Font = new Font("Trebuchet MS", 17f, FontStyle.Bold);
            this.lbdiscount.ForeColor = Color.Green;
            this.lbdiscount.Location = new Point(41, 33);
            this.lbdiscount.Name = "lbdiscount";
            this.lbdiscount.Size = new Size(25, 28);
            this.lbdiscount.TabIndex = 56;
            this.lbdiscount.Text = "0";
            this.lbtxtbalance.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbtxtbalance.AutoSize = true;
            this.lbtxtbalance.Font = new Font("Trebuchet MS", 17f, FontStyle.Bold);
            this.lbtxtbalance.ForeColor = Color.Red;
            this.lbtxtbalance.Location = new Point(324, 63);
            this.lbtxtbalance.Name = "lbtxtbalance";
            this.lbtxtbalance.Size = new Size(85, 28);
            this.lbtxtbalance.TabIndex = 53;
            this.lbtxtbalance.Text = ":الرصيـــد";
            this.lab_balance.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lab_balance.AutoSize = true;
            this.lab_balance.Font = new Font("Trebuchet MS", 17f, FontStyle.Bold);
            this.lab_balance.ForeColor = Color.Red;
            this.lab_balance.Location = new Point(41, 63);
            this.lab_balance.Name = "lab_balance";
            this.lab_balance.Size = new Size(25, 28);
            this.lab_balance.TabIndex = 54;
            this.lab_balance.Text = "0";
            this.lbtexttaxe.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbtexttaxe.AutoSize = true;
            this.lbtexttaxe.Font = new Font("Trebuchet MS", 17f, FontStyle.Bold);
            this.lbtexttaxe.ForeColor = Color.Blue;
            this.lbtexttaxe.Location = new Point(322, 6);
            this.lbtexttaxe.Name = "lbtexttaxe";
            this.lbtexttaxe.Size = new Size(76, 28);
            this.lbtexttaxe.TabIndex = 51;
            this.lbtexttaxe.Text = ":الخدمات";
            this.lbtaxe.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lbtaxe.AutoSize = true;
            this.lbtaxe.Font = new Font("Trebuchet MS", 17f, FontStyle.Bold);
            this.lbtaxe.ForeColor = Color.Blue;
            this.lbtaxe.Location = new Point(41, 6);
            this.lbtaxe.Name = "lbtaxe";
            this.lbtaxe.Size = new Size(25, 28);
            this.lbtaxe.TabIndex = 52;
            this.lbtaxe.Text = "0";
            this.lbtip.AutoSize = true;
            this.lbtip.BackColor = SystemColors.ActiveBorder;
            this.lbtip.Dock = DockStyle.Fill;
            this.lbtip.Font = new Font("Trebuchet MS", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.lbtip.Location = new Point(3, 511);
            this.lbtip.Name = "lbtip";
            this.lbtip.Size = new Size(412, 18);
            this.lbtip.TabIndex = 5;
            this.lbtip.Text = "-----";
            this.lbtip.TextAlign = ContentAlignment.MiddleCenter;
            this.lab_dealer.AutoSize = true;
            this.lab_dealer.Font = new Font("Trebuchet MS", 17f);
            this.lab_dealer.ForeColor = Color.Blue;
            this.lab_dealer.Location = new Point(878, 2);
            this.lab_dealer.Name = "lab_dealer";
            this.lab_dealer.Size = new Size(60, 28);
            this.lab_dealer.TabIndex = 109;
            this.lab_dealer.Text = "------";
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Trebuchet MS", 17f);
            this.label7.Location = new Point(963, 2);
            this.label7.Name = "label7";
            this.label7.Size = new Size(99, 28);
            this.label7.TabIndex = 108;
            this.label7.Text = ":شركة التأمين";
            this.lab_transaction.AutoSize = true;
            this.lab_transaction.Font = new Font("Trebuchet MS", 17f);
            this.lab_transaction.ForeColor = Color.Blue;
            this.lab_transaction.Location = new Point(520, 2);
            this.lab_transaction.Name = "lab_transaction";
            this.lab_transaction.Size = new Size(60, 28);
            this.lab_transaction.TabIndex = 111;
            this.lab_transaction.Text = "------";
            this.lab5.AutoSize = true;
            this.lab5.Font = new Font("Trebuchet MS", 17f);
            this.lab5.Location = new Point(606, 2);
            this.lab5.Name = "lab5";
            this.lab5.Size = new Size(89, 28);
            this.lab5.TabIndex = 110;
            this.lab5.Text = ":نوع التأمين";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1179, 780);
            this.ControlBox = false;
            this.Controls.Add(this.lab_transaction);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.lab_dealer);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.lab_customer);
            this.Controls.Add(this.lbtxttabel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Pos2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Pos2";
            this.Load += new EventHandler(this.Pos2_Load);
            this.KeyDown += new KeyEventHandler(this.Pos2_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.Pos2_KeyPress);
            ((ISupportInitialize)this.data_Items_orders).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flow_controls.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel_taxes.ResumeLayout(false);
            this.panel_taxes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
