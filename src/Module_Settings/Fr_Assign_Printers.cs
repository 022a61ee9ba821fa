/*
 * Edits the set of menus linked to the value in indexvaluep. Unlike the other assignment forms,
 * the procedures here take that value as their only leading argument, with no '0' before it. Load
 * binds every menu to a multi-select list and then marks the menus already linked, so the Menu_id
 * values must be bound before marking. Save deletes the stored links, inserts one per selected
 * menu and then shows a Messages dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;
using System.Drawing.Printing;

namespace POS.Module_Settings
{
    public class Fr_Assign_Printers : Form
    {
        public Fr_Assign_Printers()
        {
            InitializeComponent();
        }

        SQLDL SQLDL_ = new SQLDL();

        /// <summary>
        /// First argument of each stored-procedure call. It is read during Load, so it must be set
        /// before the form is displayed.
        /// </summary>
        public string indexvaluep;
        public string Query;
        /// <summary>
        /// Return value of the most recent database call, kept between saves.
        /// </summary>
        public string str;

        /// <summary>
        /// Turns each ' into '' so the text stays inside its quoted literal. For example, 12'3
        /// becomes 12''3, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void Fr_Assign_Printers_Load(object sender, EventArgs e)
        {
            List_Menus.ClearSelected();
            GetData();
            GetSelectData();
        }
        private void GetData()
        {
            string sqlQuery = "Exec sp_Menus_Select 0";
            List_Menus.DataSource = SQLDL_.db_Select_ds_Exc_Query(sqlQuery).Tables[0];
            List_Menus.DisplayMember = "Menu_Name";
            List_Menus.ValueMember = "Menu_id";

        }
        private void GetSelectData()
        {
            // Resets the selection before applying the stored links, so stale marks do not remain.
            List_Menus.ClearSelected();
            string sqlQuery = "Exec sp_GetMenus_Printers_Select '" + SqlText(indexvaluep) + "' ";
            foreach (DataRow dr in SQLDL_.db_Select_ds_Exc_Query(sqlQuery).Tables[0].Rows)
            {
                // Setting SelectedValue finds the item whose Menu_id equals the stored one and
                // selects it.
                List_Menus.SelectedValue = dr["Menu_id"];
            }

        }
        private void SaveData()
        {
            if (List_Menus.Items.Count > 0)
            {
                // Clearing the stored links before the inserts means the saved set follows the
                // current selection. An empty selection leaves only the delete.
                Query = "exec sp_Menus_Printers_Delete '" + SqlText(indexvaluep) + "' ";
                str = SQLDL_.db_Execute_Query(Query);

                foreach (DataRowView drv in List_Menus.SelectedItems)
                {
                    // Menu_id is read from each selected DataRowView's row and escaped before it
                    // is placed in the call.
                    Query = "exec sp_Menus_Printers_insert '" + SqlText(indexvaluep) + "','" + SqlText(drv.Row["Menu_id"].ToString()) + "'";
                    str = SQLDL_.db_Execute_exc_Query(Query);
                }

            }
            // Depends on the last call's result. When the list has no items, nothing runs and the
            // value from any earlier save decides.
            if (str != null)
            {
                Messages Fr = new Messages();
                Fr.lbmessage.Text = "The Printer Menu  Added . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                Fr.flag = 1;
                Fr.ShowDialog();
            }
        }

        private void b_save_Click(object sender, EventArgs e)
        {
            SaveData();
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
            this.List_Menus = new System.Windows.Forms.ListBox();
            this.lbd = new System.Windows.Forms.Label();
            this.b_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // List_Menus
            // 
            this.List_Menus.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.List_Menus.FormattingEnabled = true;
            this.List_Menus.ItemHeight = 28;
            this.List_Menus.Location = new System.Drawing.Point(12, 29);
            this.List_Menus.Name = "List_Menus";
            this.List_Menus.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.List_Menus.Size = new System.Drawing.Size(372, 200);
            this.List_Menus.TabIndex = 39;
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(8, 6);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(85, 20);
            this.lbd.TabIndex = 37;
            this.lbd.Text = "Menus List:";
            // 
            // b_save
            // 
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(12, 237);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 38;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // Fr_Assign_Printers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 491);
            this.Controls.Add(this.List_Menus);
            this.Controls.Add(this.lbd);
            this.Controls.Add(this.b_save);
            this.Name = "Fr_Assign_Printers";
            this.Text = "Fr_Assign_Printers";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Assign_Printers_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox List_Menus;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.Button b_save;
    }
}
