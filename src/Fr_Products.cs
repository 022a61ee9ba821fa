/*
 * Shows products grouped by menu in a tree and lets the user search, edit, add, delete and print a
 * barcode label for the selected product. PopulateTree builds a root node, one child per menu and,
 * under each menu, one node per matching product whose text carries its barcode and current stock
 * for the branch. Product nodes keep the product id in Tag, menu nodes keep 0 and the root keeps
 * none; AfterSelect copies the selected Tag into indexvalue, which DeleteItem reads. Loading,
 * searching and deleting all rebuild the tree, and barcode printing looks the product up again,
 * encodes a CODE128 image and draws a single label page.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using BarcodeLib;
using System.Resources;

namespace POS
{
    public partial class Fr_Products : Form
    {
        #region [ Public variables ]
        /// <summary>
        /// Id of the selected product node, kept in step by AfterSelect and read by DeleteItem.
        /// </summary>
        public String indexvalue;
        #endregion

        #region [ objects ]
        SQLDL SQLDL_ = new SQLDL();
        #endregion
        #region [ My Barcode Objects ]
        /// <summary>
        /// One shared encoder; encodebarcode overwrites its settings on each call.
        /// </summary>
        BarcodeLib.Barcode b = new BarcodeLib.Barcode();
        #endregion

        #region [ My Print  Doc  Object ]
        PrintDocument label;
        #endregion

        #region [ Deafult methods ]
        /// <summary>
        /// Call constructor
        /// </summary>
        public Fr_Products()
        {
            InitializeComponent();
        }

        #endregion

        #region [ Functions ]

        /// <summary>
        /// Width and height arrive as text and are parsed with Convert.ToInt32, so a non-numeric
        /// value throws FormatException; for example "130" and "30" give a 130 by 30 CODE128 image,
        /// black on white, centred, with no text under the bars.
        /// </summary>
        private Image encodebarcode(string txtData, string txtWidth, string txtHeight)
        {
            int width = Convert.ToInt32(txtWidth.Trim());
            int height = Convert.ToInt32(txtHeight.Trim());
            b.Alignment = BarcodeLib.AlignmentPositions.CENTER;
            BarcodeLib.TYPE type = TYPE.UNSPECIFIED;
            type = BarcodeLib.TYPE.CODE128;
            b.IncludeLabel = false;
            // The case-insensitive parse resolves to RotateNoneFlipNone, so the image keeps its
            // normal orientation.
            b.RotateFlipType =
                (RotateFlipType)Enum.Parse(
                                    typeof(
                                     System.Drawing.RotateFlipType), "rotatenoneflipnone", true);
            return b.Encode(type, txtData.Trim(), Color.Black,
                                 Color.White, width, height);


        }


        private void Fr_Products_Load(object sender, EventArgs e)
        {
            // The literal -999 is passed as the product filter, the same value used after a delete
            // or an empty search.
            PopulateTree("-999");
            // Load shows the tree collapsed, while search and delete expand every node after
            // rebuilding.
            list_products.CollapseAll();
        }

        /// <summary>
        /// populating method for populating treeview
        /// </summary>
        private void PopulateTree(string Product_)
        {
            //adding the root node
            TreeNode node = new TreeNode("Categories");
            // PopulateTree only appends, so callers clear list_products.Nodes before calling it
            // again or the whole tree would appear twice.
            node.Name = "root";
            list_products.Nodes.Add(node);
            //getting the sql database menus branches
            string sql1 = "Exec sp_Menus_Select " + " 0";
            //executing query
            foreach (DataRow dr in SQLDL_.db_Select_ds_Exc_Query(sql1).Tables[0].Rows)
            {
                //getting the current menu from the database
                TreeNode tNode = new TreeNode(dr["Menu_Name"].ToString());
                tNode.Name = dr["Menu_Name"].ToString();
                // Menu nodes carry Tag 0 rather than null, so the null-tag guards on edit, delete
                // and print let them through.
                tNode.Tag = 0;
                //populating current node with the current document in the category table
                node.Nodes.Add(tNode);

                //getting the sql data base products branch
                string sq2 = "Exec sp_Products_SelectByName '"  +dr["Menu_id"].ToString().Replace("'", "''") + "',"+ "'" + Product_.ToString().Replace("'", "''") + "'";
                //executing query
                foreach (DataRow dr1 in SQLDL_.db_Select_ds_Exc_Query(sq2).Tables[0].Rows)
                {
                    //Add product to node
                    //Show in Treeview
                    //Get pronuce stock in 
                    //Build stock query
                    string sql_get_Stock_ = " select  dbo.fn_Inventory_ByUnitId ('-999','-999','" +  dr1["Product_id"].ToString().Replace("'", "''") + "','" + Variables.branchID.ToString().Replace("'", "''") + "') AS 'Log'";
                    //Pass Query to Function 
                    String scal_Invoke = SQLDL_.db_Execute_exc_Query(sql_get_Stock_);
                    //Invoke Result
                    decimal Qytstock = Convert.ToDecimal(scal_Invoke);
                  
                    // Each product costs one extra scalar query for its stock in the current
                    // branch; the node text is the name, the barcode in brackets, then that stock.
                    TreeNode cNode = new TreeNode(dr1["Product_Name"].ToString() + " (" + dr1["Bar_Code"].ToString() + ") - " + Qytstock);
                    cNode.Name = dr1["Product_Name"].ToString();
                    // This product id string is what AfterSelect, edit, double-click and barcode
                    // print read back from the node.
                    cNode.Tag = dr1["Product_id"].ToString();

                    //Add product to node
                    tNode.Nodes.Add(cNode);
                }
            }

        }

        private DataSet GetTransByProduct(string product_id)
        {
            // Single quotes in the id are doubled so the value stays inside the SQL string
            // literal, as in the other queries here that embed text values.
            string sql = "Exec sp_Trans_ref_SelectByProduct_ID " + " " + "'" + product_id.Replace("'", "''") + "'";
            return SQLDL_.db_Select_ds_Exc_Query(sql);
        }

        /// <summary>
        /// Deletes the selected product
        /// </summary>
        private void DeleteItem()
        {
            Messages frmMessage = new Messages();

            // Any row returned for this product counts as a transaction reference and blocks
            // deletion; the dialog is modal and nothing is removed.
            int count_Trans = GetTransByProduct(indexvalue.ToString()).Tables[0].Rows.Count;
            if (count_Trans > 0)
            {

                frmMessage.lbmessage.Text = "The Product  Can Not Deleted ! . " + "\r\n"+ "Visit Reports Section And  " + "\r\n" + "Create Work Period " + "\r\n"+  "Reports";
                frmMessage.flag = 1;
                frmMessage.ShowDialog();
                


            }
            else
            {

                // The product row is deleted first, then its portions, each by its own stored
                // procedure call.
                string sqldeleteProduct = "exec sp_Product_delete" + " " + "'" + indexvalue.Replace("'", "''") + "'" + "";
                //excute sql command and take roe number aff
                String iRowsAffectedProduct = SQLDL_.db_Execute_exc_Query(sqldeleteProduct);
                //Delete From Portions 
                string sql_delete_Portions = "exec sp_Portions_DeleteByProdcut" + " " + "'" + indexvalue.Replace("'", "''") + "'" + "";
                String iRowsAffectedPortions = SQLDL_.db_Execute_Query(sql_delete_Portions);

                // The tree is rebuilt unfiltered and fully expanded, so any search text in
                // txt_product is not reapplied after a delete.
                list_products.Nodes.Clear();
                PopulateTree("-999");
                list_products.ExpandAll();
                
            }
        }
        #endregion

        #region [ Events ]
        private void list_products_AfterSelect(object sender, TreeViewEventArgs e)
        {

            try
            {

                // The root node has no Tag, so selecting it throws here. The catch leaves
                // indexvalue at its previous value, so Delete checks the selected node first.
                indexvalue = list_products.SelectedNode.Tag.ToString();

            }
            catch (Exception)
            {


            }

        }

        private void list_products_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            try
            {
                F_AddProduct frmaddproduct = new F_AddProduct();
                // No selected node, or the root's null Tag, throws here; the catch swallows it so
                // no form opens.
                frmaddproduct.indexvaluep = list_products.SelectedNode.Tag.ToString();
                Global.Form_Execute(this, frmaddproduct);
            }
            catch (Exception)
            {

            }

        }

        private void link_delete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The root node has no Tag and is stopped here; DeleteItem then works from indexvalue
            // rather than from the node.
            if (list_products.SelectedNode?.Tag == null) return;
            DeleteItem();
        }

        private void link_edit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (list_products.SelectedNode?.Tag == null) return;
            F_AddProduct frmaddproduct = new F_AddProduct();
            frmaddproduct.indexvaluep = list_products.SelectedNode.Tag.ToString();
            Global.Form_Execute(this, frmaddproduct);
        }

        private void link_add_product_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.Form_Execute(this, new F_AddProduct());
        }

        private void link_batch_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Global.Form_Execute(this, new POS.Module_Products.Fr_Add_Products_Batches());
        }

        public DataSet Products_SelectByID(Int32 MenuID, string Product_ID)
        {

            // MenuID is an int and goes in quoted without escaping, while the product id has its
            // single quotes doubled; barcode printing passes 0 as MenuID.
            string sql = "Exec sp_Products_Select " + "'" + MenuID + "'" + ", " + "'" + Product_ID.Replace("'", "''") + "'" + "" + "  ";

            return SQLDL_.db_Select_ds_Exc_Query(sql);
        }

        private void link_barcode_print_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (list_products.SelectedNode?.Tag == null) return;
            string Product_ID_ = list_products.SelectedNode.Tag.ToString();
            DataSet Ds = Products_SelectByID(0, Product_ID_.ToString());
            int CountRowsDls = Ds.Tables[0].Rows.Count;
            // An id with no matching row prints nothing and shows no message.
            if (CountRowsDls < 1)
            {


                return;
            }

            //get barcode from table
            string bar_code_ = Ds.Tables[0].Rows[0]["Bar_Code"].ToString();
            //get Price
            decimal price_ = Convert.ToDecimal(Ds.Tables[0].Rows[0]["Price"].ToString());
            //Get Product Name
            string productName_ = Ds.Tables[0].Rows[0]["Product_Name"].ToString();

            //generate barcode
            Image img = encodebarcode(Ds.Tables[0].Rows[0]["Bar_Code"].ToString(), "130", "30");

            //Call Barcode Label Printings
            Print(img, bar_code_.ToString(), productName_, price_);
        }



        public void Print(Image img, string barcode, string product, decimal price)
        {
            // A new PrintDocument is made per label and disposed right after Print returns, which
            // is after the page handler has run because Print is synchronous.
            label = new PrintDocument();
            // Printing goes to this fixed printer name, not the system default.
            label.PrinterSettings.PrinterName = "BIXOLON SLP-D220";
            // StandardPrintController prints without the progress dialog that the default
            // controller shows.
            label.PrintController = new StandardPrintController();
            // The handler closes over the label data and never sets HasMorePages, so each call
            // prints exactly one page.
            label.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                label_PrintPage(e.Graphics, img, barcode, product, price);
            };
            label.Print();
            label.Dispose();

        }
        private void label_PrintPage(Graphics graphcs, Image img, string barcode, string product, decimal price)
        {
            // The font is disposed at the end of this block; the logo bitmap comes from the
            // project resources and is disposed right after drawing.
            using (Font font = new Font("Arial", 7))
            {


                System.Resources.ResourceManager manager = POS.Properties.Resources.ResourceManager;
                System.Drawing.Bitmap logo = (System.Drawing.Bitmap)manager.GetObject("logo_label");
                // Draw order and offsets fix the layout: logo at the top left, then product name,
                // barcode text, barcode image and finally the price line with an LE suffix.
                graphcs.DrawImage(logo, 5, 5);
                logo.Dispose();

                //10.Draw Product name
                graphcs.DrawString(product.ToString(), font, Brushes.Black, 40, 30);
                //11.Draw Barcode
                graphcs.DrawString(barcode, font, Brushes.Black, 50, 40);
                //12.Draw image with 2 column
                graphcs.DrawImage(img, 5, 55);
                //14.Draw Totat Ponts
                graphcs.DrawString("Customer Price: " + price.ToString() + " LE", font, Brushes.Black, 10, 90);

            }

        }

        private void txt_product_TextChanged(object sender, EventArgs e)
        {

        }

        private void Fr_Products_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txt_product_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {



            }

        }

        private void txt_product_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter searches; marking it handled keeps the key from reaching the text box.
            if (e.KeyChar == (char)Keys.Return)
            {
                e.Handled = true;
                // link_search is hidden on the form, so this Enter handler is how a search runs;
                // null is passed because the handler does not read its event args.
                link_search_LinkClicked(sender, null);
            }
        }

        private void link_search_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only an exactly empty box takes this branch; a box holding only spaces goes to the
            // else branch and is trimmed to an empty filter.
            if (txt_product.Text == "")
            {
                list_products.Nodes.Clear();
                PopulateTree("-999");
                list_products.ExpandAll();

            }
            else
            {
                list_products.Nodes.Clear();
                PopulateTree(txt_product.Text.ToString().Trim());
                list_products.ExpandAll();
            }

        }



        #endregion


    }
}
