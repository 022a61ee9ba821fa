/*
 * Lists the transaction types returned by a stored procedure for `indexvalue` as one flat button
 * per row, then handles a button click. The click saves that row's `trans_id` against `OrderId`
 * with `level`, opens a `Pos2` form for the same order in this form's MDI parent, closes this form
 * and writes a user log entry. `indexvalue` and `OrderId` must be set before the form loads,
 * because `Load` runs `Populate`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using POS.App_Code;

namespace POS
{
    public partial class Fr_Transaction_type_Select : Form
    {
        SqlConnection dbcon = new SqlConnection(srConnectionString);
        SQLTrans SQLDL_ = new SQLTrans();
        public Fr_Transaction_type_Select()
        {
            InitializeComponent();
        }

        private void Fr_Table_Load(object sender, EventArgs e)
        {
            // The form must be opened as a child of an `MDIParent`, or this cast throws.
            MDIParent MDIPARENT = (MDIParent)MdiParent;
            MDIPARENT.lbFormName.Text = "Insurance Selected  Form ";
            Populate();
        }
        public string indexvalue;
        MDIParent mdiParent;
        System.Data.DataTable dt;
        public static string srConnectionString = Properties.Settings.Default.string1.ToString();

        /// <summary>
        /// Doubling single quotes lets the value sit inside a quoted SQL literal, so O'Brien
        /// becomes O''Brien; a null value gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            string text = Convert.ToString(value);
            return text == null ? "" : text.Replace("'", "''");
        }

        private void Populate()
        {
            string qsql = "sp_transactiontype_SelectBycc1 '" + SqlText(indexvalue) + "' ";

            dt = SQLDL_.ExecSQLFillTable(qsql, dbcon);
            // The row count sizes both arrays; `ToInt16` throws above 32767 rows.
            System.Int16 i = System.Convert.ToInt16(dt.Rows.Count);
            Point[] locations = new Point[i];
            string strVal = "";
            int j = 0;
            Button[] btn = new Button[i];
            foreach (DataRow dr in dt.Rows)
            {
                btn[j] = new Button();
                btn[j].Size = new Size(154, 100);

                btn[j].Text = dr["string1"].ToString();

                // `Name` is the 1-based row position, while `Tag` carries the `trans_id` that
                // `Mymethod` sends back to the database.
                btn[j].Name = (j + 1).ToString();
                btn[j].Tag = dr["trans_id"].ToString();
                btn[j].Font = new Font("trebuchet MS", 17F, FontStyle.Bold);

                btn[j].ForeColor = Color.Black;
                btn[j].BackColor = Color.White;
                btn[j].FlatStyle = FlatStyle.Flat;
                btn[j].TextAlign = ContentAlignment.MiddleCenter;

                btn[j].Click += new System.EventHandler(Mymethod);
                locations[j] = new Point();
                locations[j].X = j * 83 + 0;
                locations[j].Y = 0;
                strVal += locations.ToString() + "\n";
                btn[j].PointToClient(locations[j]);
                btn[j].Show();
                j++;
            }
            // Clearing first means a repeated call replaces the buttons rather than adding more.
            pan_Tables.Controls.Clear();
            pan_Tables.Controls.AddRange(btn);
        }
        public string OrderId;
        protected string level = "0";
        /// <summary>
        /// This is virtual, so derived forms can override it; `level` stays "0" unless a subclass
        /// changes it.
        /// </summary>
        protected virtual void Mymethod(object sender, System.EventArgs e)
        {
            Button btn = (Button)sender;
            string qsql = "sp_trans_UpdateBytrans_id '" + SqlText(OrderId) + "','" + SqlText(btn.Tag) + "','" + level + "'";
            SQLDL_.ExecSQL(qsql, dbcon);

            POS.Module_POS.Pos2 pos;
            pos = new POS.Module_POS.Pos2();
            pos.MdiParent = this.MdiParent;
            pos.OrderId = OrderId;
            pos.Dock = DockStyle.Fill;
            pos.Show();
            pos.BringToFront();
            pos.Focus();
            // Execution continues after `Close`, so the log insert still runs.
            this.Close();
            string log1 = "sp_userLog_Insert '" + SqlText(Variables.userID) + "','0','0','the User " + SqlText(Variables.userName) + " Selected Package . '";
            SQLDL_.ExecSQL(log1, dbcon);

        }

    }
}
