/*
 * Lists company profile records and opens an add or edit form for them. GetData fills a DataTable
 * through SQLTrans over a connection built from application settings, then binds it to list_data
 * so that string1 is shown and serial is each item's value. The add link opens
 * Fr_CompanyProfile_Add with no value. Editing by link or double-click passes the selected serial
 * as that form's indexvalue and does nothing when no item is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using POS.App_Code;

namespace POS.Module_Settings
{
    public class Fr_CompanyProfile : Form
    {

        /// <summary>
        /// Set to the serial of the last clicked item by list_data_MouseClick.
        /// </summary>
        public string indexvalue;
        MDIParent mdiParent;

        /// <summary>
        /// Static, so it is read from settings once and shared by every instance of the form.
        /// </summary>
        public static string srConnectionString = POS.Properties.Settings.Default.string1.ToString();
        /// <summary>
        /// Each form gets its own connection object built from that shared string, and
        /// ExecSQLFillTable uses it.
        /// </summary>
        SqlConnection dbcon = new SqlConnection(srConnectionString);
        SQLTrans SQLDL_ = new SQLTrans();
        /// <summary>
        /// The list's DataSource, so every item value in the list comes from this table's serial
        /// column.
        /// </summary>
        DataTable dt;

        public Fr_CompanyProfile()
        {
            InitializeComponent();
        }

        private void Fr_CompanyProfile_Load(object sender, EventArgs e)
        {

            GetData();
        }

        private void GetData()
        {

            
            string sqlQuery = "sp_setting_Select -999,1 ";

            dt = SQLDL_.ExecSQLFillTable(sqlQuery, dbcon);
            list_data.DataSource = dt;
            // The list shows the string1 column, while SelectedValue returns the matching serial.
            list_data.DisplayMember = "string1";
            list_data.ValueMember = "serial";

        }

        private void link_add_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.Form_Execute(this, new Fr_CompanyProfile_Add());
        }

        private void link_edit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Returns when nothing is selected, so the edit form only opens with a serial from a
            // real row.
            if (list_data.SelectedValue == null)
                return;
            Fr_CompanyProfile_Add Fm = new Fr_CompanyProfile_Add();
            Fm.indexvalue = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, Fm);
        }

        private void list_data_DoubleClick(object sender, EventArgs e)
        {
            // Same guard as the edit link, so a double-click on empty space opens nothing.
            if (list_data.SelectedValue == null)
                return;
            Fr_CompanyProfile_Add Fm = new Fr_CompanyProfile_Add();
            Fm.indexvalue = list_data.SelectedValue.ToString();
            Global.Form_Execute(this, Fm);
        }

        private void list_data_MouseClick(object sender, MouseEventArgs e)
        {
            if (list_data.SelectedValue == null)
                return;
            // Stores the serial as a string. Reading SelectedValue after the null check avoids
            // calling ToString on null.
            indexvalue = list_data.SelectedValue.ToString();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txt_search = new System.Windows.Forms.TextBox();
            this.link_sort = new System.Windows.Forms.LinkLabel();
            this.liink_delete = new System.Windows.Forms.LinkLabel();
            this.link_edit = new System.Windows.Forms.LinkLabel();
            this.link_add = new System.Windows.Forms.LinkLabel();
            this.lbSearch = new System.Windows.Forms.Label();
            this.list_data = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // txt_search
            // 
            this.txt_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_search.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.txt_search.Location = new System.Drawing.Point(801, 43);
            this.txt_search.Multiline = true;
            this.txt_search.Name = "txt_search";
            this.txt_search.Size = new System.Drawing.Size(227, 31);
            this.txt_search.TabIndex = 31;
            // 
            // link_sort
            // 
            this.link_sort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_sort.AutoSize = true;
            this.link_sort.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_sort.Location = new System.Drawing.Point(797, 209);
            this.link_sort.Name = "link_sort";
            this.link_sort.Size = new System.Drawing.Size(177, 22);
            this.link_sort.TabIndex = 30;
            this.link_sort.TabStop = true;
            this.link_sort.Text = "Sort Company Profile";
            // 
            // liink_delete
            // 
            this.liink_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.liink_delete.AutoSize = true;
            this.liink_delete.Font = new System.Drawing.Font("Tahoma", 13F);
            this.liink_delete.Location = new System.Drawing.Point(797, 169);
            this.liink_delete.Name = "liink_delete";
            this.liink_delete.Size = new System.Drawing.Size(194, 22);
            this.liink_delete.TabIndex = 29;
            this.liink_delete.TabStop = true;
            this.liink_delete.Text = "Delete Company Profile";
            // 
            // link_edit
            // 
            this.link_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_edit.AutoSize = true;
            this.link_edit.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_edit.Location = new System.Drawing.Point(797, 130);
            this.link_edit.Name = "link_edit";
            this.link_edit.Size = new System.Drawing.Size(175, 22);
            this.link_edit.TabIndex = 28;
            this.link_edit.TabStop = true;
            this.link_edit.Text = "Edit Company Profile";
            this.link_edit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_edit_LinkClicked);
            // 
            // link_add
            // 
            this.link_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.link_add.AutoSize = true;
            this.link_add.Font = new System.Drawing.Font("Tahoma", 13F);
            this.link_add.Location = new System.Drawing.Point(797, 94);
            this.link_add.Name = "link_add";
            this.link_add.Size = new System.Drawing.Size(176, 22);
            this.link_add.TabIndex = 27;
            this.link_add.TabStop = true;
            this.link_add.Text = "Add Company Profile";
            this.link_add.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_add_LinkClicked);
            // 
            // lbSearch
            // 
            this.lbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSearch.AutoSize = true;
            this.lbSearch.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lbSearch.Location = new System.Drawing.Point(797, 12);
            this.lbSearch.Name = "lbSearch";
            this.lbSearch.Size = new System.Drawing.Size(56, 19);
            this.lbSearch.TabIndex = 26;
            this.lbSearch.Text = "Search";
            // 
            // list_data
            // 
            this.list_data.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.list_data.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.list_data.FormattingEnabled = true;
            this.list_data.ItemHeight = 28;
            this.list_data.Location = new System.Drawing.Point(3, 12);
            this.list_data.Name = "list_data";
            this.list_data.Size = new System.Drawing.Size(728, 564);
            this.list_data.TabIndex = 25;
            this.list_data.MouseClick += new System.Windows.Forms.MouseEventHandler(this.list_data_MouseClick);
            this.list_data.DoubleClick += new System.EventHandler(this.list_data_DoubleClick);
            // 
            // Fr_CompanyProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 579);
            this.Controls.Add(this.txt_search);
            this.Controls.Add(this.link_sort);
            this.Controls.Add(this.liink_delete);
            this.Controls.Add(this.link_edit);
            this.Controls.Add(this.link_add);
            this.Controls.Add(this.lbSearch);
            this.Controls.Add(this.list_data);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Fr_CompanyProfile";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Fr_CompanyProfile";
            this.Load += new System.EventHandler(this.Fr_CompanyProfile_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txt_search;
        private System.Windows.Forms.LinkLabel link_sort;
        private System.Windows.Forms.LinkLabel liink_delete;
        private System.Windows.Forms.LinkLabel link_edit;
        private System.Windows.Forms.LinkLabel link_add;
        private System.Windows.Forms.Label lbSearch;
        private System.Windows.Forms.ListBox list_data;
    }
}
