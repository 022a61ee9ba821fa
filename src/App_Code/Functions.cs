/*
 * Holds process-wide static helpers. One SqlConnection is built from the application setting and
 * shared by every caller that passes dbcon. Unique IDs are made from a timestamp and a random
 * number. The helpers also read a network adapter's MAC, fetch the database server's clock as a
 * formatted string, and redraw an image at a new size.
 */
using System;
using System.Data.SqlClient;

using System.Windows.Forms;

using System.Drawing;

using System.Drawing.Drawing2D;


namespace POS.App_Code
{
    class Functions
    {
        #region Conection
        /// <summary>
        /// Read once, from the application settings, when the class is first touched; changing the
        /// setting later does not affect dbcon.
        /// </summary>
        public static string srConnectionString = POS.Properties.Settings.Default.string1;

        /// <summary>
        /// A single connection object for the whole process: SQLTrans opens it when closed, and
        /// GetDataServer closes only its reader, so the connection stays open afterwards.
        /// </summary>
        public static SqlConnection dbcon = new SqlConnection(srConnectionString);
        public static SQLTrans SQLDL_ = new SQLTrans();
        #endregion
        #region GetID

        /// <summary>
        /// One shared Random, so repeated calls continue one sequence instead of reseeding each
        /// time.
        /// </summary>
        private static Random _r = new Random();
        public static string GetTimestamp2(DateTime value)
        {
            // The 1 ms pause moves the ffff (ten-thousandths) part on between back-to-back calls.
            // The result is 18 timestamp digits followed by a non-negative int of up to 10 digits,
            // so the ID is 19 to 28 characters long.
            System.Threading.Thread.Sleep(1);
            return value.ToString("yyyyMMddHHmmssffff") + _r.Next();
        }
        public static string GetMachineID() 
        {
            string NICMac = "";

            // Takes whatever interface is listed first, of any kind. The address is hex digits
            // with no separators. The result is an empty string when no interface is listed.
            foreach (System.Net.NetworkInformation.NetworkInterface ni in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
            {
                NICMac = ni.GetPhysicalAddress().ToString();
                break;
            }
            return NICMac;
        }

        public static string GetDataServer()
        {
            string strSQL = "SELECT GETDATE() AS CDate ";
            System.Data.SqlClient.SqlDataReader myDataReader;
            string CDate = "";
            myDataReader = SQLTrans.ExecSQLReturnDR(strSQL, dbcon);
            if (myDataReader.Read())
            {
                CDate = myDataReader["CDate"].ToString();
            }
            myDataReader.Close();
            // If the query returned no row, CDate is still an empty string and Convert.ToDateTime
            // throws FormatException.
            DateTime serverDate = Convert.ToDateTime(CDate);

            // The result is day-first with a 24-hour clock, e.g. dd-MM-yyyy HH:mm:ss.
            string date = string.Format("{0:dd-MM-yyyy HH:mm:ss}", serverDate);

            return date;
        }

        /// <summary>
        /// All four parameters are ignored; this and GetID1 both just return a fresh GetTimestamp2
        /// value.
        /// </summary>
        private static String GetID(string Table, string Column, short SiteID, SqlConnection Con)
        {

            return GetTimestamp2(DateTime.Now);
        }
        private static String GetID1(string Table, string Column, short SiteID, SqlConnection Con)
        {
            return GetTimestamp2(DateTime.Now);
        }
        #endregion
        public static System.Drawing.Image resizeImage(System.Drawing.Image image, int new_height, int new_width)
        {
            // The signature takes height before width, but Bitmap takes width first. The source is
            // stretched to exactly that size without keeping its aspect ratio.
            Bitmap new_image = new Bitmap(new_width, new_height);
            Graphics g = Graphics.FromImage(new_image);
            g.InterpolationMode = InterpolationMode.High;
            g.DrawImage(image, 0, 0, new_width, new_height);
            g.Dispose();
            return new_image;
        }
    }
}
