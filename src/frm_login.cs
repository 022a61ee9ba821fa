using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using POS.Modulation_Classes;

namespace POS
{
    /// <summary>
    /// Login by PIN: fills Variables with the user, the user's first branch and machine, logs the
    /// login and opens the dashboard in the same MDI parent.
    /// </summary>
    public partial class frm_login : Form
    {
        SQLDL SQLDL_ = new SQLDL();

        public frm_login()
        {
            InitializeComponent();
        }

        private void frm_login_Load(object sender, EventArgs e)
        {
            ((MDIParent)MdiParent).lbFormName.Text = "Login";
            ((MDIParent)MdiParent).b_menu.Visible = false;
            ((MDIParent)MdiParent).lab_login.Visible = false;
        }

        private void b_login_Click(object sender, EventArgs e)
        {
            DataTable user = SQLDL_.db_Select_ds_Exc_Query("sp_user_checkpassword", new SqlParameter("@p_user_id", "-999"), new SqlParameter("@p_pin", txt_pin.Text)).Tables[0];
            if (txt_pin.Text == "" || user.Rows.Count == 0)
            {
                Messages message = new Messages();
                message.lbmessage.Text = "Wrong PIN, try again.";
                message.flag = 1;
                message.ShowDialog();
                txt_pin.Clear();
                return;
            }
            Variables.userID = user.Rows[0]["user_id"].ToString();
            Variables.userName = user.Rows[0]["user_name"].ToString();
            Variables.roleID = user.Rows[0]["role_id"].ToString();
            Users_Module users = new Users_Module();
            DataTable branches = users.Branches_SelectByUser(Variables.userID).Tables[0];
            if (branches.Rows.Count > 0)
            {
                Variables.branchID = branches.Rows[0]["Depart_id"].ToString();
                Variables.branchName = branches.Rows[0]["Depart_Name"].ToString();
                Variables.address = branches.Rows[0]["address"].ToString();
            }
            DataTable machines = users.Machines_SelectByUser(Variables.userID).Tables[0];
            if (machines.Rows.Count > 0)
                Variables.machineID = machines.Rows[0]["Machine_id"].ToString();
            SQLDL_.db_Execute_Query("sp_userLog_Insert", new SqlParameter("@p_user_id", Variables.userID), new SqlParameter("@p_a", "0"), new SqlParameter("@p_b", "0"),
                new SqlParameter("@p_action", "the User " + Variables.userName + " Login to The System. "));
            FrMain form = new FrMain((MDIParent)MdiParent);
            form.MdiParent = MdiParent;
            form.Dock = DockStyle.Fill;
            form.Show();
            Close();
        }
    }
}
