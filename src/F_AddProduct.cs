/*
 * A Windows Forms screen that creates a new product or edits an existing one, together with its
 * list of portions. The caller sets indexvaluep before the form loads: null means a new product,
 * and any other value is the id of the product to edit. On load, the group combo is filled first,
 * and in edit mode the product and its portion rows are then read in. Save sends a chain of
 * stored-procedure calls through SQLDL_ in a fixed order: the duplicate bar-code check, the
 * product row, price, status, cost, and then one call per portion row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace POS
{
    public class F_AddProduct : Form
    {
        /// <summary>
        /// Every query in the form goes through this one object: reads return a DataSet, whose
        /// first table is used, and the execute calls that return a string are used for the new
        /// product id.
        /// </summary>
        private SQLDL SQLDL_ = new SQLDL();
        /// <summary>
        /// Null selects insert mode in both F_AddProduct_Load and b_save_Click; a non-null value is
        /// placed into every query as the product id.
        /// </summary>
        public string indexvaluep;
        string group_code;
        TextBox txt_product_name;
        Label lbd;
        TextBox txt_bar_code;
        Label label1;
        ComboBox com_tag;
        Label label2;
        Label label3;
        ComboBox com_group_code;
        GroupBox groupBox1;
        DataGridView data_g_portion;
        LinkLabel link_delete_portion;
        LinkLabel link_add_portion;
        Button b_save;
        FlowLayoutPanel flowLayoutPanel1;
        DataGridViewTextBoxColumn Portion_id;
        DataGridViewTextBoxColumn Portion;
        DataGridViewTextBoxColumn Multiplier;
        DataGridViewTextBoxColumn Price;
        CheckBox check_d;
        TextBox txt_price;
        Label label4;
        TextBox txt_cost_price;
        Label label5;
        int y = 313;
        private System.ComponentModel.IContainer components = null;

        public F_AddProduct()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so that user text can sit inside a '...' literal; for example,
        /// O'Neil becomes O''Neil. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The group combo must be bound before GetProducts runs, because GetProducts picks the
        /// group by setting SelectedValue, and that only matches an item once a data source exists.
        /// </summary>
        private void F_AddProduct_Load(object sender, EventArgs e)
        {
            GetGroupCode();

            if(indexvaluep != null)
            {
                GetProducts();
                GetProducts_Portions();
            }
        }

        /// <summary>
        /// Any exception from the insert or update chain is shown as its full text. Calls that
        /// already ran before the failure are not undone.
        /// </summary>
        private void b_save_Click(object sender, EventArgs e)
        {
            try
            {
                if (indexvaluep != null)
                {
                    UpdateData();
                }
                else
                {
                    SaveData(); 
                }
               
            }
            catch (Exception xx)
            {
                MessageBox.Show(xx.ToString());
            }
        }

        private void GetGroupCode()
        {
            string query = "Exec sp_Menus_Select 0";

            // Binding to Menu_id as ValueMember makes SelectedValue the id that SaveData and
            // UpdateData put, unquoted, into the product insert and update calls.
            com_group_code.DataSource = SQLDL_.db_Select_ds_Exc_Query(query).Tables[0];

            com_group_code.DisplayMember = "Menu_Name"; ;
            com_group_code.ValueMember = "Menu_id";
             
        }
         

        private void link_add_portion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InsertNewRowToDGV();
        }

        /// <summary>
        /// count is read before Add, so it is the index of the new row; this holds because
        /// AllowUserToAddRows is false and there is no placeholder row. For example, with 2 rows,
        /// count is 2 and the new row is Rows[2].
        /// </summary>
        private void InsertNewRowToDGV()
        {
            int count = data_g_portion.Rows.Count;
            data_g_portion.Rows.Add();
            data_g_portion.BackgroundColor = Color.White;
            data_g_portion.Height = dgvHeight();
            DataGridViewTextBoxCell multiplierCell = (DataGridViewTextBoxCell)data_g_portion.Rows[count].Cells[2];
            multiplierCell.Value = "0";

            DataGridViewTextBoxCell idCell = (DataGridViewTextBoxCell)data_g_portion.Rows[count].Cells[0];
            // An id of "0" marks the row as not yet stored, so UpdateData inserts it instead of
            // updating it.
            idCell.Value = "0";

        }

        /// <summary>
        /// The grid height is the header height plus each row's height plus one pixel per row. For
        /// example, a header of 23 and two rows of 22 give 23 + 23 + 23 = 69.
        /// </summary>
        private int dgvHeight()
        {
            int x = data_g_portion.ColumnHeadersHeight;

            foreach (DataGridViewRow dr in data_g_portion.Rows)
                x = x + dr.Height + 1;
            return x;
        }

        /// <summary>
        /// Handles each selected row in turn. A portion that has transactions stops the whole
        /// handler at the return, so later rows are skipped and the grid height is left unchanged.
        /// Otherwise the portion is removed from the database and from the grid only after the user
        /// confirms with OK.
        /// </summary>
        private void link_delete_portion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Messages msg = new Messages();

            foreach (DataGridViewRow r in data_g_portion.SelectedRows)
            {
                int transCount = GetTransByPortions(r.Cells[0].Value.ToString()).Tables[0].Rows.Count;

                if (transCount > 0)
                {
                    msg.lbmessage.Text = "The Portion  Can Not Deleted . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                    msg.flag = 1;
                    msg.ShowDialog();
                    return;
                }
     
                msg.lbmessage.Text = "Are you Sure to Delete The Portion . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                msg.flag = 1;
                msg.ShowDialog();

                // The Messages dialog's own DialogResult is read after ShowDialog returns, so the
                // confirmation depends on how that dialog sets it.
                if (msg.DialogResult == DialogResult.OK)
                {
                    DeleteData(r.Cells[0].Value.ToString());
                    data_g_portion.Rows.RemoveAt(r.Index);
                }
            }

            data_g_portion.Height = dgvHeight();
        }

        /// <summary>
        /// Keeps Save enabled only while the name box holds text. The designer starts the button
        /// disabled, and GetProducts filling the name in edit mode enables it.
        /// </summary>
        private void txt_product_name_TextChanged(object sender, EventArgs e)
        {
            if (txt_product_name.Text == "")
            {
                b_save.Enabled = false;
            }
            else
            {
                b_save.Enabled = true;
            }

           
        }
         
        /// <summary>
        /// MenuID is an int, so it is not escaped; the two string arguments are. SaveData passes
        /// "0" as the product id, and UpdateData passes the id being edited. In both, any returned
        /// row blocks the save.
        /// </summary>
        public DataSet Products_SelectByBarCode(int MenuID, string Product_Id, string BarCode)
        {
            string query = "Exec sp_Products_SelectByBarCode '" + MenuID + "', '" + EscapeSql(Product_Id) + "', '" + EscapeSql(BarCode) + "' ";
            return SQLDL_.db_Select_ds_Exc_Query(query);
        }

        private void SaveData()
        {
            int status = 0;
            // status 1 stands for the Disable box being checked and goes to
            // sp_Product_UpdateByStatus.
            if (check_d.Checked)
            {
                status = 1;
            }
            else
            {
                status = 0;
            }

            string Product_Name = txt_product_name.Text;
            string tag = "0";
            string Bar_Code = txt_bar_code.Text;

            string _newProduct_id;
            string querynew;
            string _newportion_id;
             
            DataSet ds_BarCode = Products_SelectByBarCode(0, "0", txt_bar_code.Text.Trim());

            int ds_BarCodeCount = ds_BarCode.Tables[0].Rows.Count;
            // A matching bar code shows a warning and writes nothing.
            if (ds_BarCodeCount >= 1)
            {
                MessageBox.Show("الكود موجود مسبقا!");
                
            }
            else
            {

                querynew = "exec sp_Product_insert '" + EscapeSql(Product_Name) + "'," + com_group_code.SelectedValue.ToString() + "," + tag + ",'" + EscapeSql(Bar_Code) + "'";
                // The string returned by the insert is the new product id. It keys the price,
                // status, cost and portion calls that follow.
                _newProduct_id = SQLDL_.db_Execute_exc_Query(querynew);

                string querynewprice = "exec sp_Product_Price_Update '" + _newProduct_id.ToString() + "','" + EscapeSql(txt_price.Text.ToString()) + "' ";
                SQLDL_.db_Execute_exc_Query(querynewprice);


                querynew = "exec sp_Product_UpdateByStatus '" + _newProduct_id.ToString() + "'," + status + "";
                SQLDL_.db_Execute_Query(querynew);

                string queryCostprice = "exec sp_Product_Cost_Update '" + _newProduct_id.ToString() + "','" + EscapeSql(txt_cost_price.Text.ToString()) + "' ";
                SQLDL_.db_Execute_Query(queryCostprice);

                foreach (DataGridViewRow r in data_g_portion.Rows)
                {
                    // Rows from InsertNewRowToDGV start with a multiplier of "0", so they take the
                    // else branch unless the user types 1. Cells left empty hold null, and
                    // ToString on them throws after the product rows above are already written.
                    if (r.Cells[2].Value.ToString() == "1") // only the new product gets the portion
                    {
                        // Reads the products for the selected group and the new id, then inserts
                        // this portion once for each returned Product_id.
                        querynew = "exec sp_GetProducts_Select '" + (com_group_code.SelectedValue.ToString()) + "','" + _newProduct_id + "'";
                        DataSet ds_Get_Products = SQLDL_.db_Select_ds_Exc_Query(querynew);
                        foreach (DataRow productRow in ds_Get_Products.Tables[0].Rows)
                        {

                            querynew = "exec sp_Portions_insert '" + productRow["Product_id"].ToString() + "','" + EscapeSql(r.Cells[1].Value.ToString()) + "','" + EscapeSql(r.Cells[2].Value.ToString()) + "','" + EscapeSql(r.Cells[3].Value.ToString()) + "' ";
                            _newportion_id = SQLDL_.db_Execute_exc_Query(querynew);
                        }
                    }
                    else
                    {
                        querynew = "exec sp_Portions_insert '" + _newProduct_id + "','" + EscapeSql(r.Cells[1].Value.ToString()) + "','" + EscapeSql(r.Cells[2].Value.ToString()) + "','" + EscapeSql(r.Cells[3].Value.ToString()) + "' ";
                        _newportion_id = SQLDL_.db_Execute_exc_Query(querynew);
                    }
                }

                // The confirmation appears only when the insert returned an id.
                if (_newProduct_id != null)
                {
                    Messages msg = new Messages();

                    msg.lbmessage.Text = "The Product Added . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                    msg.flag = 1;
                    msg.ShowDialog();
                }
        }
        }

        /// <summary>
        /// Follows the same sequence as SaveData, but keyed by indexvaluep, with updates in place
        /// of the product insert.
        /// </summary>
        private void UpdateData()
        {


            int status = 0;
            if (check_d.Checked)
            {
                status = 1;
            }
            else
            {
                status = 0;
            }

            string Product_Name = txt_product_name.Text;
            string tag = "0";
            string Bar_Code = txt_bar_code.Text;

            string _updateResult;
            string querynew;
            string _newportion_id;

            // The current product id is passed so the bar-code lookup runs against this product;
            // any returned row still blocks the update.
            DataSet ds_BarCode = Products_SelectByBarCode (0,indexvaluep.ToString() ,txt_bar_code.Text.Trim());

            int ds_BarCodeCount = ds_BarCode.Tables[0].Rows.Count;


            if (ds_BarCodeCount >= 1)
            {
                MessageBox.Show("الكود موجود مسبقا!");

            }
            else
            {

                querynew = "exec sp_Product_Update  '" + EscapeSql(indexvaluep) + "','" + EscapeSql(Product_Name) + "'," + com_group_code.SelectedValue.ToString() + "," + tag + ",'" + EscapeSql(Bar_Code) + "'";
                _updateResult = SQLDL_.db_Execute_exc_Query(querynew);

                string querynewprice = "exec sp_Product_Price_Update '" + EscapeSql(indexvaluep.ToString()) + "','" + EscapeSql(txt_price.Text.ToString()) + "' ";
                SQLDL_.db_Execute_exc_Query(querynewprice);

                querynew = "exec sp_Product_UpdateByStatus '" + EscapeSql(indexvaluep.ToString()) + "'," + status + "";
                SQLDL_.db_Execute_Query(querynew);

                string queryCostprice = "exec sp_Product_Cost_Update '" + EscapeSql(indexvaluep.ToString()) + "','" + EscapeSql(txt_cost_price.Text.ToString()) + "' ";
                SQLDL_.db_Execute_Query(queryCostprice);

                foreach (DataGridViewRow r in data_g_portion.Rows)
                {
                    // Id "0" marks a row added in this session, so it is inserted; any other id is
                    // updated in place together with its name, multiplier and price.
                    if (r.Cells[0].Value.ToString() == "0")
                    {
                        querynew = "exec sp_Portions_insert '" + EscapeSql(indexvaluep) + "','" + EscapeSql(r.Cells[1].Value.ToString()) + "','" + EscapeSql(r.Cells[2].Value.ToString()) + "','" + EscapeSql(r.Cells[3].Value.ToString()) + "' ";
                        _newportion_id = SQLDL_.db_Execute_exc_Query(querynew);
                    }
                    else
                    {
             
                        querynew = "exec sp_Portions_Update '" + EscapeSql(indexvaluep) + "','" + EscapeSql(r.Cells[0].Value.ToString()) + "','" + EscapeSql(r.Cells[1].Value.ToString()) + "','" + EscapeSql(r.Cells[2].Value.ToString()) + "','" + EscapeSql(r.Cells[3].Value.ToString()) + "' ";
                        _newportion_id = SQLDL_.db_Execute_exc_Query(querynew);
                    }
                }

                if (_updateResult != null)
                {
                    Messages msg = new Messages();

                    msg.lbmessage.Text = "The Product Update . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                    msg.flag = 1;
                    msg.ShowDialog();
            }
        }
        }

        /// <summary>
        /// The string returned by the delete call is kept in a local and never read.
        /// </summary>
        private void DeleteData(string portion_id)
        {

            string queryDeletePortion = "exec sp_Portions_Delete  '" + EscapeSql(portion_id) + "'";
            string _rowsAffected = SQLDL_.db_Execute_Query(queryDeletePortion);
        }

        /// <summary>
        /// Copies each returned row into the controls, so if several rows come back, the last one
        /// wins. A Status of anything other than "1" leaves the Disable box as it was.
        /// </summary>
        private void GetProducts()
        {

            string query = "Exec sp_Products_Select 0,'" + EscapeSql(indexvaluep) + "'";
            DataSet ds_product = SQLDL_.db_Select_ds_Exc_Query(query);

            foreach (DataRow r in ds_product.Tables[0].Rows)
            {
                txt_product_name.Text = r["Product_Name"].ToString();
                // Group_code is matched against the Menu_id values bound by GetGroupCode.
                com_group_code.SelectedValue = r["Group_code"];
                txt_bar_code.Text = r["Bar_Code"].ToString();
                txt_price.Text = r["price"].ToString();
                txt_cost_price.Text = r["Cost"].ToString();
                if (r["Status"].ToString() == "1")
                {
                    check_d.Checked = true;
                }
            }
        }

        /// <summary>
        /// Cells are added in the same order as the grid columns (id, portion, multiplier, price),
        /// because the row is built without a template. The grid height is not recomputed here.
        /// </summary>
        private void GetProducts_Portions()
        {

            string query = "Exec sp_GetPortions_Select '" + EscapeSql(indexvaluep) + "'";
            DataSet ds_product = SQLDL_.db_Select_ds_Exc_Query(query);

            foreach (DataRow r in ds_product.Tables[0].Rows)
            {
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;

                // 22 pixels matches the row height that dgvHeight adds up later when rows are
                // added or removed.
                row.Height = 22;         

                cell = new DataGridViewTextBoxCell();
                cell.Value = r["Portion_id"].ToString();
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = r["Portion"].ToString();
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = r["Multiplier"].ToString();
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = r["Price"].ToString();
                row.Cells.Add(cell);

                data_g_portion.Rows.Add(row);
            }
        }

        /// <summary>
        /// Returns the rows for one portion id from sp_GetPortions_SelectByID.
        /// </summary>
        private DataSet GetPortionsByID(string portion_id)
        {

            string query = "Exec sp_GetPortions_SelectByID  '" + EscapeSql(portion_id) + "'";
            return SQLDL_.db_Select_ds_Exc_Query(query);
        }

        /// <summary>
        /// The first argument is always '-999'. The delete handler only counts the returned rows:
        /// zero allows the delete.
        /// </summary>
        private DataSet GetTransByPortions(string portion_id)
        {
            string query = "Exec sp_Portions_CheckByTrans_ref '-999', '" + EscapeSql(portion_id) + "'";
            return SQLDL_.db_Select_ds_Exc_Query(query);
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form cleans up its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the Load, TextChanged, Click and LinkClicked handlers.
        /// Portion_id is a hidden column at index 0, the grid allows no user-added or user-deleted
        /// rows, and Save starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_product_name = new System.Windows.Forms.TextBox();
            this.lbd = new System.Windows.Forms.Label();
            this.txt_bar_code = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.com_tag = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.com_group_code = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.link_delete_portion = new System.Windows.Forms.LinkLabel();
            this.link_add_portion = new System.Windows.Forms.LinkLabel();
            this.data_g_portion = new System.Windows.Forms.DataGridView();
            this.Portion_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Portion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Multiplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_save = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.check_d = new System.Windows.Forms.CheckBox();
            this.txt_price = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_cost_price = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.data_g_portion)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_product_name
            // 
            this.txt_product_name.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_product_name.Location = new System.Drawing.Point(12, 47);
            this.txt_product_name.Multiline = true;
            this.txt_product_name.Name = "txt_product_name";
            this.txt_product_name.Size = new System.Drawing.Size(271, 29);
            this.txt_product_name.TabIndex = 7;
            this.txt_product_name.TextChanged += new System.EventHandler(this.txt_product_name_TextChanged);
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(9, 25);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(110, 20);
            this.lbd.TabIndex = 6;
            this.lbd.Text = "Product Name:";
            // 
            // txt_bar_code
            // 
            this.txt_bar_code.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_bar_code.Location = new System.Drawing.Point(13, 116);
            this.txt_bar_code.Multiline = true;
            this.txt_bar_code.Name = "txt_bar_code";
            this.txt_bar_code.Size = new System.Drawing.Size(271, 29);
            this.txt_bar_code.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label1.Location = new System.Drawing.Point(10, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 20);
            this.label1.TabIndex = 8;
            this.label1.Text = "Bar Code:";
            // 
            // com_tag
            // 
            this.com_tag.DropDownHeight = 100;
            this.com_tag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_tag.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.com_tag.Font = new System.Drawing.Font("Tahoma", 11F);
            this.com_tag.FormattingEnabled = true;
            this.com_tag.IntegralHeight = false;
            this.com_tag.ItemHeight = 18;
            this.com_tag.Location = new System.Drawing.Point(336, 117);
            this.com_tag.Name = "com_tag";
            this.com_tag.Size = new System.Drawing.Size(156, 26);
            this.com_tag.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label2.Location = new System.Drawing.Point(332, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 20);
            this.label2.TabIndex = 13;
            this.label2.Text = "Tag:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label3.Location = new System.Drawing.Point(332, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 20);
            this.label3.TabIndex = 15;
            this.label3.Text = "Group Code:";
            // 
            // com_group_code
            // 
            this.com_group_code.DropDownHeight = 100;
            this.com_group_code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_group_code.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.com_group_code.Font = new System.Drawing.Font("Tahoma", 11F);
            this.com_group_code.FormattingEnabled = true;
            this.com_group_code.IntegralHeight = false;
            this.com_group_code.ItemHeight = 18;
            this.com_group_code.Location = new System.Drawing.Point(336, 40);
            this.com_group_code.Name = "com_group_code";
            this.com_group_code.Size = new System.Drawing.Size(156, 26);
            this.com_group_code.TabIndex = 14;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.link_delete_portion);
            this.groupBox1.Controls.Add(this.link_add_portion);
            this.groupBox1.Controls.Add(this.data_g_portion);
            this.groupBox1.Font = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(555, 243);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Portion Price";
            // 
            // link_delete_portion
            // 
            this.link_delete_portion.AutoSize = true;
            this.link_delete_portion.Location = new System.Drawing.Point(446, 51);
            this.link_delete_portion.Name = "link_delete_portion";
            this.link_delete_portion.Size = new System.Drawing.Size(103, 18);
            this.link_delete_portion.TabIndex = 2;
            this.link_delete_portion.TabStop = true;
            this.link_delete_portion.Text = "Delete Portion";
            this.link_delete_portion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_delete_portion_LinkClicked);
            // 
            // link_add_portion
            // 
            this.link_add_portion.AutoSize = true;
            this.link_add_portion.Location = new System.Drawing.Point(446, 22);
            this.link_add_portion.Name = "link_add_portion";
            this.link_add_portion.Size = new System.Drawing.Size(85, 18);
            this.link_add_portion.TabIndex = 1;
            this.link_add_portion.TabStop = true;
            this.link_add_portion.Text = "Add Portion";
            this.link_add_portion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_add_portion_LinkClicked);
            // 
            // data_g_portion
            // 
            this.data_g_portion.AllowUserToAddRows = false;
            this.data_g_portion.AllowUserToDeleteRows = false;
            this.data_g_portion.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.data_g_portion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.data_g_portion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Portion_id,
            this.Portion,
            this.Multiplier,
            this.Price});
            this.data_g_portion.GridColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.data_g_portion.Location = new System.Drawing.Point(29, 22);
            this.data_g_portion.Name = "data_g_portion";
            this.data_g_portion.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            this.data_g_portion.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Trebuchet MS", 8.25F);
            this.data_g_portion.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.data_g_portion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.data_g_portion.Size = new System.Drawing.Size(403, 199);
            this.data_g_portion.TabIndex = 0;
            // 
            // Portion_id
            // 
            this.Portion_id.HeaderText = "Portion_id";
            this.Portion_id.Name = "Portion_id";
            this.Portion_id.Visible = false;
            // 
            // Portion
            // 
            this.Portion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Portion.HeaderText = "Portion";
            this.Portion.Name = "Portion";
            // 
            // Multiplier
            // 
            this.Multiplier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Multiplier.HeaderText = "Multiplier";
            this.Multiplier.Name = "Multiplier";
            // 
            // Price
            // 
            this.Price.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            // 
            // b_save
            // 
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.Enabled = false;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(3, 252);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 17;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.b_save);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 191);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(604, 312);
            this.flowLayoutPanel1.TabIndex = 18;
            // 
            // check_d
            // 
            this.check_d.AutoSize = true;
            this.check_d.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.check_d.Location = new System.Drawing.Point(12, 155);
            this.check_d.Name = "check_d";
            this.check_d.Size = new System.Drawing.Size(74, 24);
            this.check_d.TabIndex = 90;
            this.check_d.Text = "Disable";
            this.check_d.UseVisualStyleBackColor = true;
            // 
            // txt_price
            // 
            this.txt_price.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_price.Location = new System.Drawing.Point(514, 117);
            this.txt_price.Multiline = true;
            this.txt_price.Name = "txt_price";
            this.txt_price.Size = new System.Drawing.Size(102, 29);
            this.txt_price.TabIndex = 92;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label4.Location = new System.Drawing.Point(511, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 91;
            this.label4.Text = "Sale Price:";
            // 
            // txt_cost_price
            // 
            this.txt_cost_price.Font = new System.Drawing.Font("Tahoma", 11F);
            this.txt_cost_price.Location = new System.Drawing.Point(632, 114);
            this.txt_cost_price.Multiline = true;
            this.txt_cost_price.Name = "txt_cost_price";
            this.txt_cost_price.Size = new System.Drawing.Size(102, 29);
            this.txt_cost_price.TabIndex = 94;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.label5.Location = new System.Drawing.Point(629, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 20);
            this.label5.TabIndex = 93;
            this.label5.Text = "Cost Price:";
            // 
            // F_AddProduct
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 555);
            this.Controls.Add(this.txt_cost_price);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_price);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.check_d);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.com_group_code);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.com_tag);
            this.Controls.Add(this.txt_bar_code);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_product_name);
            this.Controls.Add(this.lbd);
            this.Name = "F_AddProduct";
            this.Text = "F_AddProduct";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.F_AddProduct_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.data_g_portion)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
