/*
 * Shows every area-tax entry in a list and opens Fr_Add_Area_Taxes to add or edit one. Load calls
 * GetData, which binds the list to the first result table of sp_Area_Taxes_Select with argument 0.
 * Each item shows Area_name and keeps Area_Taxes_id as its value. The edit link and a double-click
 * both pass the selected id into the edit form's indexvaluep, while the add link passes none.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using System.Data.SqlClient;


namespace POS.Module_Settings
{
    public class Fr_Area_Taxes_List : Form
    {
        SQLDL SQLDL_ = new SQLDL();
        public string indexvalue;
        private System.ComponentModel.IContainer components = null;

        public Fr_Area_Taxes_List()
        {
            InitializeComponent();
        }

        private void Fr_Area_Taxes_List_Load(object sender, EventArgs e)
        {

            GetData();
        }
        private void GetData()
        {
            string exc;
            exc = "Exec sp_Area_Taxes_Select 0 ";

            DataSet ds = new DataSet();
            ds = SQLDL_.db_Select_ds_Exc_Query(exc);
            // Binding the DataTable means SelectedValue later yields the Area_Taxes_id of the
            // chosen row rather than its display text.
            list_data.DataSource = ds.Tables[0];
            list_data.DisplayMember = "Area_name";
            list_data.ValueMember = "Area_Taxes_id";

        }
        private void link_add_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.Form_Execute(this, new Fr_Add_Area_Taxes());
        }

        private void link_edit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With an empty list or nothing selected, SelectedValue is null, so the handler
            // returns before calling ToString on it.
            if (list_data.SelectedValue == null) return;
            Fr_Add_Area_Taxes f = new Fr_Add_Area_Taxes();
            f.indexvaluep = this.list_data.SelectedValue.ToString();
            Global.Form_Execute(this, f);
        }

        private void list_data_DoubleClick(object sender, EventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            Fr_Add_Area_Taxes f = new Fr_Add_Area_Taxes();
            f.indexvaluep = this.list_data.SelectedValue.ToString();
            Global.Form_Execute(this, f);
        }

        private void list_data_MouseClick(object sender, MouseEventArgs e)
        {
            if (list_data.SelectedValue == null) return;
            // Keeps the clicked entry's id in indexvalue.
            indexvalue = list_data.SelectedValue.ToString();
        }
        private TextBox txt_search;
        private LinkLabel link_sort;
        private LinkLabel liink_delete;
        private LinkLabel link_edit;
        private LinkLabel link_add;
        private Label lbSearch;
        private ListBox list_data;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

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
        this.txt_search.Location = new System.Drawing.Point(630, 43);
        this.txt_search.Multiline = true;
        this.txt_search.Name = "txt_search";
        this.txt_search.Size = new System.Drawing.Size(227, 31);
        this.txt_search.TabIndex = 24;
        // 
        // link_sort
        // 
        this.link_sort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.link_sort.AutoSize = true;
        this.link_sort.Font = new System.Drawing.Font("Tahoma", 13F);
        this.link_sort.Location = new System.Drawing.Point(626, 209);
        this.link_sort.Name = "link_sort";
        this.link_sort.Size = new System.Drawing.Size(135, 22);
        this.link_sort.TabIndex = 23;
        this.link_sort.TabStop = true;
        this.link_sort.Text = "Sort Area Taxes";
        // 
        // liink_delete
        // 
        this.liink_delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.liink_delete.AutoSize = true;
        this.liink_delete.Font = new System.Drawing.Font("Tahoma", 13F);
        this.liink_delete.Location = new System.Drawing.Point(626, 169);
        this.liink_delete.Name = "liink_delete";
        this.liink_delete.Size = new System.Drawing.Size(152, 22);
        this.liink_delete.TabIndex = 22;
        this.liink_delete.TabStop = true;
        this.liink_delete.Text = "Delete Area Taxes";
        // 
        // link_edit
        // 
        this.link_edit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.link_edit.AutoSize = true;
        this.link_edit.Font = new System.Drawing.Font("Tahoma", 13F);
        this.link_edit.Location = new System.Drawing.Point(626, 130);
        this.link_edit.Name = "link_edit";
        this.link_edit.Size = new System.Drawing.Size(133, 22);
        this.link_edit.TabIndex = 21;
        this.link_edit.TabStop = true;
        this.link_edit.Text = "Edit Area Taxes";
        this.link_edit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_edit_LinkClicked);
        // 
        // link_add
        // 
        this.link_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.link_add.AutoSize = true;
        this.link_add.Font = new System.Drawing.Font("Tahoma", 13F);
        this.link_add.Location = new System.Drawing.Point(626, 94);
        this.link_add.Name = "link_add";
        this.link_add.Size = new System.Drawing.Size(134, 22);
        this.link_add.TabIndex = 20;
        this.link_add.TabStop = true;
        this.link_add.Text = "Add Area Taxes";
        this.link_add.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_add_LinkClicked);
        // 
        // lbSearch
        // 
        this.lbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lbSearch.AutoSize = true;
        this.lbSearch.Font = new System.Drawing.Font("Tahoma", 12F);
        this.lbSearch.Location = new System.Drawing.Point(626, 12);
        this.lbSearch.Name = "lbSearch";
        this.lbSearch.Size = new System.Drawing.Size(56, 19);
        this.lbSearch.TabIndex = 19;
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
        this.list_data.Size = new System.Drawing.Size(617, 536);
        this.list_data.TabIndex = 18;
        this.list_data.MouseClick += new System.Windows.Forms.MouseEventHandler(this.list_data_MouseClick);
        this.list_data.DoubleClick += new System.EventHandler(this.list_data_DoubleClick);
        // 
        // Fr_Area_Taxes_List
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(899, 560);
        this.Controls.Add(this.txt_search);
        this.Controls.Add(this.link_sort);
        this.Controls.Add(this.liink_delete);
        this.Controls.Add(this.link_edit);
        this.Controls.Add(this.link_add);
        this.Controls.Add(this.lbSearch);
        this.Controls.Add(this.list_data);
        this.Name = "Fr_Area_Taxes_List";
        this.Text = "Fr_Area_Taxes_List";
        this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
        this.Load += new System.EventHandler(this.Fr_Area_Taxes_List_Load);
        this.ResumeLayout(false);
        this.PerformLayout();

    }



        #endregion
    }
}
