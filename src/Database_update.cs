/*
 * Reads a database server name from an encrypted XML file in the user's application data folder
 * and uses it to call two stored procedures on the BelroniaAntivirus catalog: one records an error
 * text with a time, the other returns a verify date. Both calls build a new connection on each
 * attempt and share the cmd and Sqlconn fields. They count failures in Utils.flag, which each
 * resets to zero on entry. After a failure they call Utils.Download_File_S_Path and read the
 * server name again before retrying, and they show a message box after the fifth failed attempt.
 */
namespace SelraNix
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public class Database_update
    {
        private SqlCommand cmd;
        private SqlConnection Sqlconn;

        /// <summary>
        /// Decrypts E_s_inf.xml into s_inf.xml in the same folder, reads the first ServerName
        /// element under Root, then deletes the decrypted copy. Returns null when the encrypted
        /// file is absent, and a null server name becomes an empty Data Source in the callers'
        /// connection strings.
        /// </summary>
        public string Get_Server_String()
        {
            var specialServerFolderPath =
                System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string XmlFile = System.IO.Path.Combine(specialServerFolderPath, "PMS_UT", "s_inf.xml");
            string EncXmlFile = System.IO.Path.Combine(specialServerFolderPath, "PMS_UT", "E_s_inf.xml");

            if (System.IO.File.Exists(EncXmlFile))
            {
                Utils.DecryptFile(EncXmlFile, XmlFile);
                System.Xml.XmlDocument oXML = new System.Xml.XmlDocument();
                oXML.Load(XmlFile);
                System.Xml.XmlNode node = oXML.SelectSingleNode("//Root//ServerName");
                string serverString = node.InnerText;
                System.IO.File.Delete(XmlFile);

                return serverString;
            }
            else
                return null;
        }

        public void Push_To_Database(string vException, string vDateTime)
        {
            string ServerString = this.Get_Server_String();
            Utils.flag = 0;
            // Each pass is one attempt. The loop ends at the break after a success, or after the
            // fifth failure once the message box has been shown.
            while (true)
            {
                // The database login comes from the configuration file (DatabaseLogin), not from
                // the program.
                this.Sqlconn = new System.Data.SqlClient.SqlConnection($"Data Source={ServerString}; Initial Catalog=BelroniaAntivirus; {Properties.Settings.Default.DatabaseLogin}");
                try
                {
                    if (this.Sqlconn.State == ConnectionState.Closed)
                    {
                        this.Sqlconn.Open();
                    }
                    this.cmd = new SqlCommand("PROC_PRO_AV_ERRORLOG", this.Sqlconn);
                    this.cmd.CommandType = CommandType.StoredProcedure;
                    this.cmd.Parameters.AddWithValue("Exception", vException);
                    this.cmd.Parameters.AddWithValue("DateTime", vDateTime);
                    this.cmd.ExecuteNonQuery();
                    if (this.Sqlconn.State == ConnectionState.Open)
                    {
                        this.Sqlconn.Close();
                    }
                }
                catch (Exception)
                {
                    // Any exception type leads to a retry here, unlike readdate, which retries
                    // only on SqlException.
                    Sqlconn.Dispose();
                    cmd?.Dispose();
                    Utils.Download_File_S_Path();
                    // The next attempt's connection string uses this freshly read server name.
                    ServerString = this.Get_Server_String();
                    // Trace: the first four failures raise flag to 1, 2, 3 and 4 and each
                    // continues. The fifth raises it to 5, fails the check, and falls through to
                    // the message and the break.
                    Utils.flag++;
                    if (Utils.flag < 5)
                    {
                        continue;
                    }
                    System.Windows.Forms.MessageBox.Show("Please try after sometime", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                break;
            }
        }

        public string readdate()
        {
            Utils.flag = 0;
            string ServerString;
            string s;
            while (true)
            {
                ServerString = Get_Server_String();
                s = string.Empty;
                Sqlconn = new System.Data.SqlClient.SqlConnection($"Data Source={ServerString}; Initial Catalog=BelroniaAntivirus; {Properties.Settings.Default.DatabaseLogin}");
                try
                {

                    if (this.Sqlconn.State == ConnectionState.Closed)
                    {
                        this.Sqlconn.Open();
                    }
                    this.cmd = new SqlCommand("PRO_GetVerifyDate", this.Sqlconn);
                    this.cmd.CommandType = CommandType.StoredProcedure;
                    SqlDataReader dr = this.cmd.ExecuteReader();
                    // Only the first row's VerifyDateTime is read. With no rows, s stays empty.
                    if (dr.Read())
                    {
                        s = dr["VerifyDateTime"].ToString();
                    }
                    if (this.Sqlconn.State == ConnectionState.Open)
                    {
                        this.Sqlconn.Close();
                    }
                }
                catch (SqlException)
                {
                    // Only a SqlException leads to a retry. Any other exception leaves this
                    // method. The failed attempt's connection is released before the next one.
                    Sqlconn.Dispose();
                    cmd?.Dispose();
                    Utils.Download_File_S_Path();
                    ServerString = Get_Server_String();
                    Utils.flag++;
                    if (Utils.flag < 5)
                    {
                        continue;
                    }
                    System.Windows.Forms.MessageBox.Show("Please try after sometime", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                break;
            }
            // Empty string when no row came back or all five attempts failed.
            return s;
        }
    }
}
