/*
 * Adds or edits a site record through SQL Server stored procedures. A caller sets indexvalue
 * before showing the form: when it is null the form is in add mode and Save inserts a new site;
 * otherwise Load fetches that site into the fields and Save updates it. Save stays disabled until
 * the name box holds text. After either write, a modal Messages dialog confirms the result. A
 * hidden browse button lets the user pick an image file and preview it in the picture box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;

namespace POS.Module_Settings
{
    public partial class Fr_Sites_add : Form
    {
        /// <summary>
        /// Connection string read once from application settings and shared by every instance; the
        /// insert and update methods open their own connections from it.
        /// </summary>
        public static string srConnectionString = POS.Properties.Settings.Default.string1.ToString();
        /// <summary>
        /// Connection used only by GetDepart; SaveData and UpdateData declare local connections of
        /// the same name that hide this field.
        /// </summary>
        SqlConnection dbcon = new SqlConnection(srConnectionString);
        POS.App_Code.SQLTrans SQLDL_ = new POS.App_Code.SQLTrans();
        /// <summary>
        /// Site id chosen by the caller; null means a new site, and any other value switches both
        /// Load and Save to edit mode.
        /// </summary>
        public string indexvalue;
        MDIParent mdiParent;
        DataTable dt = new DataTable();
        /// <summary>
        /// Stored image bytes that UpdateData falls back to when no new image path has been
        /// entered.
        /// </summary>
        byte[] myImage;

        public Fr_Sites_add()
        {
            InitializeComponent();
        }

        private void Fr_AddDepart_Load(object sender, EventArgs e)
        {
            if (indexvalue != null)
            {
                // Filling the name box here raises TextChanged, which enables Save in edit mode
                // without the user typing.
                GetDepart();
            }
        }
        private void txt_department_TextChanged(object sender, EventArgs e)
        {
            // The designer starts Save disabled, so a blank new form cannot be saved until a name
            // is typed, and clearing the name disables it again.
            if (txt_department.Text == "")
            {
                b_save.Enabled = false;
            }
            else
            { 
                b_save.Enabled = true;
            }
        }
        private void b_save_Click(object sender, EventArgs e)
        {
            if (indexvalue != null)
            {
                UpdateData();
            }
            else
            { 
                SaveData();
            }
        }

        //Select data
        private void GetDepart()
        {
            string sqSt;
            // Single quotes in the id are doubled so the value stays inside the quoted literal,
            // e.g. ab'c is sent as 'ab''c'.
            sqSt = "spSiteSelect '" + indexvalue.Replace("'", "''") + "' ";
            dt = new DataTable();
            dt = SQLDL_.ExecSQLFillTable(sqSt, dbcon);

            // Each returned row overwrites the fields, so with several rows the last one wins and
            // with none the fields keep their current text.
            foreach (DataRow rowc in dt.Rows)
            {
                txt_department.Text = rowc["name"].ToString();
                rich_address.Text = rowc["string1"].ToString();
                rich_notes.Text = rowc["string2"].ToString();
                txtuser_code.Text = rowc["user_code"].ToString();

            }
        }

        //Savedata
        private void SaveData()
        {
            String date;
            date = System.DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");

            using (SqlConnection dbcon = new SqlConnection(srConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand("spSiteInsert", dbcon))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    // Currency id 2 and user id 1 are fixed values, and every field this form does
                    // not collect is sent as a single space character.
                    cmd.Parameters.AddRange(new[] {
               new SqlParameter("@currency_id",System.Data.SqlDbType.Int){Value = 2},
               new SqlParameter("@name",System.Data.SqlDbType.NVarChar){Value = txt_department.Text},
               new SqlParameter("@user_name",System.Data.SqlDbType.NVarChar){Value = ' '},
                 new SqlParameter("@string1",System.Data.SqlDbType.NVarChar){Value = rich_address.Text},
                 new SqlParameter("@string2",System.Data.SqlDbType.NVarChar){Value = rich_notes.Text},
                 new SqlParameter("@string3",System.Data.SqlDbType.NVarChar){Value = ' '},
                 new SqlParameter("@string4",System.Data.SqlDbType.NVarChar){Value = ' '},
                 new SqlParameter("@string5",System.Data.SqlDbType.NVarChar){Value = ' '},
                 new SqlParameter("@string6",System.Data.SqlDbType.NVarChar){Value = ' '},
                 new SqlParameter("@pass",System.Data.SqlDbType.NVarChar){Value = ' '},
                  new SqlParameter("@user_code",System.Data.SqlDbType.NVarChar){Value = txtuser_code.Text},
                  new SqlParameter("@user_id",System.Data.SqlDbType.Int){Value = 1}
            });

                    // The using blocks dispose the command and connection even if ExecuteNonQuery
                    // throws, and in that case the confirmation below is never reached.
                    dbcon.Open();
                    cmd.ExecuteNonQuery();
                    dbcon.Close();

                }

            }
            // Shown modally only after the insert has completed; flag is set to 1, as in the
            // update path.
            Messages saveresponse = new Messages();
            saveresponse.lbmessage.Text = "The Site Added . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
            saveresponse.flag = 1;
            saveresponse.ShowDialog();
            DialogResult dialogResult = saveresponse.DialogResult;
            if (dialogResult == DialogResult.OK)
            {

            }

        }

        /// <summary>
        /// Reads a whole file into memory, sizing the read from FileInfo.Length; the cast to int
        /// limits it to files below 2 GB.
        /// </summary>
        byte[] ReadFile(string sPath)
        {

            byte[] data = null;

            FileInfo fInfo = new FileInfo(sPath);
            long numBytes = fInfo.Length;

            FileStream fStream = new FileStream(sPath, FileMode.Open, FileAccess.Read);

            BinaryReader br = new BinaryReader(fStream);

            data = br.ReadBytes((int)numBytes);
            return data;

        }

        //UPDATE DATA
        private void UpdateData()
        {
            string sqSt;
            byte[] image;
            // A non-empty path means a newly chosen image: the Bitmap constructor throws if the
            // file is not a readable image, which stops the update before any database call, and
            // the file's bytes are then read in full.
            if (textBoximage.Text != "")
            {
            string pic = textBoximage.Text;
            Bitmap objImage = new Bitmap(pic);

            FileStream fs = new FileStream(pic, FileMode.Open, FileAccess.Read);
            image = new byte[fs.Length];
            fs.Read(image, 0, Convert.ToInt32(fs.Length));
            fs.Close();
            }
            else
            { 
             //use current  image
                image = myImage;
            }
            string date = DateTime.Now.Date.ToString("dd-MM-yyyy HH:mm:ss");

            using (SqlConnection dbcon = new SqlConnection(srConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand("spSiteupdate", dbcon))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    // Uses the same fixed currency id and space placeholders as the insert;
                    // site_id carries indexvalue as a string with an Int type, so it must hold a
                    // number for the command to run.
                    cmd.Parameters.AddRange(new[] {
               new SqlParameter("@name",System.Data.SqlDbType.NVarChar){Value = txt_department.Text},

               new SqlParameter("@string1",System.Data.SqlDbType.NVarChar){Value = rich_address.Text},
                 new SqlParameter("@string2",System.Data.SqlDbType.NVarChar){Value = rich_notes.Text},
                 new SqlParameter("@string3",System.Data.SqlDbType.NVarChar){Value = ' '},
                 new SqlParameter("@string4",System.Data.SqlDbType.NVarChar){Value = ' '},
                 new SqlParameter("@string5",System.Data.SqlDbType.NVarChar){Value = ' '},
                 new SqlParameter("@string6",System.Data.SqlDbType.NVarChar){Value = ' '},
                 new SqlParameter("@user_code",System.Data.SqlDbType.NVarChar){Value = txtuser_code.Text},
          
                  new SqlParameter("@site_id",System.Data.SqlDbType.Int,50){Value = (indexvalue)},
                  new SqlParameter("@currency_id",System.Data.SqlDbType.Int){Value = 2}

            });

                    dbcon.Open();
                    cmd.ExecuteNonQuery();
                    dbcon.Close();

                }

            }
            // The check always passes, so the confirmation follows every completed update.
            string ddd = "ddd";
            if (ddd != null)
            {

                Messages saveresponse = new Messages();
           
                saveresponse.lbmessage.Text = "The Site Updated . \r\nVisit Reports Section And  \r\nCreate Work Period \r\nReports";
                saveresponse.flag = 1;
                saveresponse.ShowDialog();
                DialogResult dialogResult = saveresponse.DialogResult;
                if (dialogResult == DialogResult.OK)
                {

                }

            }
        }

        private void bbrwoser_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // The dialog lists only jpeg, jpg, bmp and png files.
            dlg.Filter = "Image Files(*.jpeg;*.bmp;*.png;*.jpg)|*.jpeg;*.bmp;*.png;*.jpg";


            if (dlg.ShowDialog() == DialogResult.OK)
            {
                textBoximage.Text = dlg.FileName;
            }

            // If the dialog is cancelled, the path already in the box is loaded again.
            string pic = textBoximage.Text;
            Bitmap objImage = new Bitmap(pic);

            FileStream fs = new FileStream(pic, FileMode.Open, FileAccess.Read);
            byte[] myImage = new byte[fs.Length];
            fs.Read(myImage, 0, Convert.ToInt32(fs.Length));
            fs.Close();


            byte[] barrImg = new Byte[0];
            barrImg = myImage;
            // The MemoryStream is left open because Image.FromStream needs its stream for as long
            // as the image is in use.
            MemoryStream ms = new MemoryStream(barrImg);
            pictureBox1.Image = Image.FromStream(ms);
        }

    }
}
