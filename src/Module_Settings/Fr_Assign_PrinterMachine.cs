/*
 * Lets the user pick printers for the value held in indexvaluep and records each choice with an
 * update procedure. Load first binds all printers to a multi-select list through GetData, then
 * GetSelectData marks those returned for indexvaluep. GetData must run first, because the marks
 * are matched by Printer_id against the bound table. Saving does not delete anything first; it
 * sends one update per selected printer and then shows a Messages dialog.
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
    public class Fr_Assign_PrinterMachine : Form
    {
        public Fr_Assign_PrinterMachine()
        {
            InitializeComponent();
        }

        SQLDL SQLDL_ = new SQLDL();

        /// <summary>
        /// Sent as the first procedure argument in every query. Load reads it, so it must be
        /// assigned before the form is shown.
        /// </summary>
        public string indexvaluep;
        public string Query;
        /// <summary>
        /// Keeps the result of the last update call across saves, because it is a field.
        /// </summary>
        public string str;

        /// <summary>
        /// Escapes quotes by doubling them, so a value like A'B is sent as A''B inside the literal.
        /// Null is sent as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void Fr_Assign_PrinterMachine_Load(object sender, EventArgs e)
        {
            List_Printer.ClearSelected();
            GetData();
            GetSelectData();
        }
        private void GetData()
        {
            string sqlQuery = "Exec sp_Printers_Select 0";
            List_Printer.DataSource = SQLDL_.db_Select_ds_Exc_Query(sqlQuery).Tables[0];
            List_Printer.DisplayMember = "Printer_Name";
            List_Printer.ValueMember = "Printer_id";

        }
        private void GetSelectData()
        {
            // Clears any selection so only the printers returned for indexvaluep stay marked.
            List_Printer.ClearSelected();
            string sqlQuery = "Exec sp_GetMachines_Select '" + SqlText(indexvaluep) + "' ";
            foreach (DataRow dr in SQLDL_.db_Select_ds_Exc_Query(sqlQuery).Tables[0].Rows)
            {
                // Each row's Printer_id is matched against the ValueMember column set in GetData.
                List_Printer.SelectedValue = dr["Printer_id"];
            }

        }
        private void SaveData()
        {
            if (List_Printer.Items.Count > 0)
            {
                // One sp_Machines_UpdateByPrinter call per selected printer, with indexvaluep
                // first and the printer id second. Earlier assignments are not removed here.
                foreach (DataRowView drv in List_Printer.SelectedItems)
                {
                    Query = "exec sp_Machines_UpdateByPrinter '" + SqlText(indexvaluep) + "','" + SqlText(drv.Row["Printer_id"].ToString()) + "'";
                    str = SQLDL_.db_Execute_exc_Query(Query);
                }

            }
            // The dialog appears when the last update returned non-null. With an empty list, no
            // call runs and str keeps its previous value.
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
            this.List_Printer = new System.Windows.Forms.ListBox();
            this.lbd = new System.Windows.Forms.Label();
            this.b_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // List_Printer
            // 
            this.List_Printer.Font = new System.Drawing.Font("Trebuchet MS", 17F);
            this.List_Printer.FormattingEnabled = true;
            this.List_Printer.ItemHeight = 28;
            this.List_Printer.Location = new System.Drawing.Point(12, 27);
            this.List_Printer.Name = "List_Printer";
            this.List_Printer.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.List_Printer.Size = new System.Drawing.Size(372, 200);
            this.List_Printer.TabIndex = 42;
            // 
            // lbd
            // 
            this.lbd.AutoSize = true;
            this.lbd.Font = new System.Drawing.Font("Trebuchet MS", 11F);
            this.lbd.Location = new System.Drawing.Point(8, 4);
            this.lbd.Name = "lbd";
            this.lbd.Size = new System.Drawing.Size(90, 20);
            this.lbd.TabIndex = 40;
            this.lbd.Text = "Printer List:";
            // 
            // b_save
            // 
            this.b_save.AutoSize = true;
            this.b_save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.b_save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_save.Font = new System.Drawing.Font("Trebuchet MS", 10F);
            this.b_save.Location = new System.Drawing.Point(12, 235);
            this.b_save.Name = "b_save";
            this.b_save.Size = new System.Drawing.Size(49, 30);
            this.b_save.TabIndex = 41;
            this.b_save.Text = "Save";
            this.b_save.UseVisualStyleBackColor = false;
            this.b_save.Click += new System.EventHandler(this.b_save_Click);
            // 
            // Fr_Assign_PrinterMachine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 399);
            this.Controls.Add(this.List_Printer);
            this.Controls.Add(this.lbd);
            this.Controls.Add(this.b_save);
            this.Name = "Fr_Assign_PrinterMachine";
            this.Text = "Fr_Assign_PrinterMachine";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Fr_Assign_PrinterMachine_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox List_Printer;
        private System.Windows.Forms.Label lbd;
        private System.Windows.Forms.Button b_save;
    }
}
