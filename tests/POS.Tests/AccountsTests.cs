/*
 * Drives the accounts module's forms through the running app and checks the database behind them.
 * Each test starts from the MDIParent returned by Ui.Login, reaches a hub tab by button name,
 * fills named controls, clicks save, and then asserts on two things: the message strings the save
 * produced, and the rows in the accounts or transaction_types tables. Setup rows can also be
 * written straight through stored procedures. Names carry a tick suffix, so rows from earlier runs
 * never match the lookups.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using POS.Module_Accounts;
using Xunit;

namespace POS.Tests
{
    public class AccountsTests
    {
        public AccountsTests()
        {
            // Forces Ui's static initialization to run here, before any test body, instead of at
            // whichever Ui member is touched first.
            RuntimeHelpers.RunClassConstructor(typeof(Ui).TypeHandle);
        }

        /// <summary>
        /// Unique("Cash") yields "Cash" plus a space and the current tick count, so each lookup by
        /// name finds only the row this run created.
        /// </summary>
        static string Unique(string text) => text + " " + DateTime.Now.Ticks;

        /// <summary>Opens the accounts hub from the dashboard and clicks one of its band's buttons.</summary>
        static T Hub<T>(MDIParent main, string button) where T : Form
        {
            Ui.Click(Ui.Child<FrMain>(main), "Accounts");
            return Again<T>(main, button);
        }

        /// <summary>Clicks a button of the open hub; returns the form of the tab it opens and selects.</summary>
        static T Again<T>(MDIParent main, string button) where T : Form
        {
            Faccount hub = Ui.Child<Faccount>(main);
            Ui.Click(hub, button);
            return Ui.Tab<T>(hub);
        }

        static void ClickLink(Control form, string name)
        {
            LinkLabel link = Ui.Find<LinkLabel>(form, name);
            // OnLinkClicked is protected, so reflection is the way to raise LinkClicked without a
            // real mouse click; it passes the label's first link, so the label must have at least
            // one.
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            // Lets queued window messages run so that the form the link opens exists before the
            // caller looks for it.
            Application.DoEvents();
        }

        static void Choose(ComboBox combo, string text)
        {
            // FindStringExact returns -1 when no item matches, which leaves the combo with no
            // selection rather than throwing.
            combo.SelectedIndex = combo.FindStringExact(text);
        }

        /// <summary>
        /// The returned string is later compared with the Acc_id_D and Acc_id_C columns, so the
        /// tests rely on it being the new account's id.
        /// </summary>
        static string NewAccount(string name) =>
            new SQLDL().db_Execute_exc_Query("sp_Accounts_insert", new SqlParameter("@p_ACC_Name", name), new SqlParameter("@p_Acc_Type", "1"), new SqlParameter("@p_Tag", "0"));

        static void NewTransactionType(string name, string debit, string credit) =>
            new SQLDL().db_Execute_exc_Query("sp_Transaction_Type_insert", new SqlParameter("@p_Transaction_Name", name), new SqlParameter("@p_Acc_id_D", debit), new SqlParameter("@p_Acc_id_C", credit));

        [Fact]
        public void AddAndEditAnAccount()
        {
            MDIParent main = Ui.Login();
            ClickLink(Hub<Fr_Accounts>(main, "bm_accounts"), "link_add_account");
            Fr_Add_AccountType add = Ui.Child<Fr_Add_AccountType>(main);
            string name = Unique("Cash");
            Ui.Find<TextBox>(add, "txt_name").Text = name;
            Choose(Ui.Find<ComboBox>(add, "com_rule"), "Credit");
            Assert.Contains(Ui.Answer(() => Ui.Click(add, "b_save")), t => t.Contains("The Account Type Saved"));
            DataRow row = Ui.Query("SELECT * FROM accounts WHERE ACC_Name = @p0", name).Rows[0];
            // Picking the "Credit" rule is stored as Acc_Type 2, the same number shown in the "7:
            // 2. Credit" entry that the types test expects.
            Assert.Equal(2, Convert.ToInt32(row["Acc_Type"]));
            add.Close();

            Fr_Accounts list = Again<Fr_Accounts>(main, "bm_accounts");
            // The list's value member is Acc_id, so assigning the id selects that account for the
            // edit link below.
            Ui.Find<ListBox>(list, "list_accounts").SelectedValue = row["Acc_id"];
            ClickLink(list, "link_edit_account");
            Fr_Add_AccountType edit = Ui.Child<Fr_Add_AccountType>(main);
            Assert.Equal(name, Ui.Find<TextBox>(edit, "txt_name").Text);
            // The edit form turns the stored Acc_Type 2 back into the rule text "Credit".
            Assert.Equal("Credit", Ui.Find<ComboBox>(edit, "com_rule").Text);
            Ui.Find<TextBox>(edit, "txt_name").Text = name + " box";
            Assert.Contains(Ui.Answer(() => Ui.Click(edit, "b_save")), t => t.Contains("The Account Type Updated"));
            row = Ui.Query("SELECT * FROM accounts WHERE Acc_id = @p0", row["Acc_id"]).Rows[0];
            Assert.Equal(name + " box", row["ACC_Name"]);
            Assert.Equal(2, Convert.ToInt32(row["Acc_Type"]));
            Ui.Close(main);
        }

        [Fact]
        public void AccountTypesAreListedByGroup()
        {
            MDIParent main = Ui.Login();
            var items = Ui.Find<ListBox>(Hub<Fr_Account_types>(main, "bm_account_types"), "list_account_types").Items.Cast<string>().ToList();
            // Entries read as group number, colon, value, dot, name, so Debit and Credit sit under
            // group 7 and "Not Paid" under group 10.
            Assert.Contains("7: 1. Debit", items);
            Assert.Contains("7: 2. Credit", items);
            Assert.Contains("10: 0. Not Paid", items);
            Ui.Close(main);
        }

        [Fact]
        public void AddAndEditATransactionType()
        {
            string debit = Unique("Bank"), credit = Unique("Sales");
            // The accounts are inserted before the form opens, so both account combos can find
            // them by their exact names.
            string debitId = NewAccount(debit), creditId = NewAccount(credit);
            MDIParent main = Ui.Login();
            ClickLink(Hub<Fr_Transactions_Type>(main, "bm_trans_type"), "link_add_trans_type");
            Fr_Add_TRansaction_Type add = Ui.Child<Fr_Add_TRansaction_Type>(main);
            string name = Unique("Sale");
            Ui.Find<TextBox>(add, "txt_name").Text = name;
            Choose(Ui.Find<ComboBox>(add, "com_account_d"), debit);
            Choose(Ui.Find<ComboBox>(add, "com_account_c"), credit);
            Assert.Contains(Ui.Answer(() => Ui.Click(add, "b_save")), t => t.Contains("The Transaction Type Saved"));
            DataRow row = Ui.Query("SELECT * FROM transaction_types WHERE Transaction_Name = @p0", name).Rows[0];
            Assert.Equal(debitId, row["Acc_id_D"].ToString());
            Assert.Equal(creditId, row["Acc_id_C"].ToString());
            add.Close();

            Fr_Transactions_Type list = Again<Fr_Transactions_Type>(main, "bm_trans_type");
            Ui.Find<ListBox>(list, "list_transactions_type").SelectedValue = row["Transaction_Type_id"];
            ClickLink(list, "link_edit_trans_type");
            Fr_Add_TRansaction_Type edit = Ui.Child<Fr_Add_TRansaction_Type>(main);
            Assert.Equal(name, Ui.Find<TextBox>(edit, "txt_name").Text);
            Assert.Equal(debit, Ui.Find<ComboBox>(edit, "com_account_d").Text);
            Assert.Equal(credit, Ui.Find<ComboBox>(edit, "com_account_c").Text);
            // Swapping the two accounts shows that the update rewrites both Acc_id_D and Acc_id_C,
            // not just one of them.
            Choose(Ui.Find<ComboBox>(edit, "com_account_d"), credit);
            Choose(Ui.Find<ComboBox>(edit, "com_account_c"), debit);
            Assert.Contains(Ui.Answer(() => Ui.Click(edit, "b_save")), t => t.Contains("The Transaction Type Update"));
            row = Ui.Query("SELECT * FROM transaction_types WHERE Transaction_Type_id = @p0", row["Transaction_Type_id"]).Rows[0];
            Assert.Equal(creditId, row["Acc_id_D"].ToString());
            Assert.Equal(debitId, row["Acc_id_C"].ToString());
            Ui.Close(main);
        }

        [Fact]
        public void ReportListsTheTransactionTypesDebitingAndCreditingEachAccount()
        {
            string bank = Unique("Bank"), till = Unique("Till"), sales = Unique("Sales");
            string bankId = NewAccount(bank), tillId = NewAccount(till), salesId = NewAccount(sales);
            string sale = Unique("Sale"), deposit = Unique("Deposit");
            NewTransactionType(sale, tillId, salesId);
            NewTransactionType(deposit, bankId, tillId);
            // The report's TableAdapter reads the POSConnectionString entry of the config.
            Properties.Settings.Default["POSConnectionString"] = Properties.Settings.Default.string1;
            MDIParent main = Ui.Login();
            LocalReport report = Ui.Find<ReportViewer>(Hub<Fr_rep_Accounts>(main, "bm_accounts_report"), "reportViewer").LocalReport;
            Assert.Null(report.ErrorMessage);
            Assert.Equal("Main Branch", report.Parameters["pr_Company_Name"]);
            Assert.Equal("Admin", report.Parameters["pr_userName"]);
            // Till is debited by the sale and credited by the deposit, so Single expects exactly
            // one row for it, with the sale's name under Debit and the deposit's under Credit. Its
            // Acc_Type of "1" shows as "Debit".
            DataRow row = report.RenderedTables["DataSet1"].Rows.Cast<DataRow>().Single(r => r["ACC_Name"].ToString() == till);
            Assert.Equal("Debit", row["Account_type"]);
            Assert.Equal(sale, row["Debit"]);
            Assert.Equal(deposit, row["Credit"]);
            Ui.Close(main);
        }
    }
}
