/*
 * Reads the stored security questions, answers and password from the encrypted users file when the
 * form loads, then shows the password only if both typed answers match. The load handler fills the
 * answer and password fields, and the OK handler compares the text boxes against them. If loading
 * fails, those fields stay null, so any non-empty answer is treated as a mismatch.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace SelraNix
{
    /// <summary>
    /// Shows the two security questions stored at registration and reveals the utilities password
    /// when both answers match the stored ones.
    /// </summary>
    public partial class Forgotpass : Form
    {
        /// <summary>
        /// enc is the encrypted users file; plainCopy is a decrypted copy path that the load
        /// handler removes if it exists.
        /// </summary>
        private readonly string enc, plainCopy;
        private string answer1, answer2, password;

        public Forgotpass()
        {
            InitializeComponent();
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // Both files live in a PMS_UT folder under the roaming application data folder.
            enc = Path.Combine(path, "PMS_UT", "enc.xml");
            plainCopy = Path.Combine(path, "PMS_UT", "enc1.xml");
        }

        /// <summary>
        /// Decrypts the users file into memory as the login does; a stale plainCopy is deleted on
        /// every path.
        /// </summary>
        private void Forgotpass_Load(object sender, EventArgs e)
        {
            try
            {
                XmlDocument xmldocument = new XmlDocument();
                // Decrypt's bytes are parsed straight from memory, so no plain file is written
                // here.
                xmldocument.Load(new MemoryStream(Utils.Decrypt(enc)));
                // Takes the first User under Users; a missing node or child makes the reads below
                // throw, which lands in the catch.
                XmlNode user = xmldocument.SelectSingleNode("//Users//User");
                lbl_Ques1.Text = user.SelectSingleNode("Question1").InnerText;
                lbl_Ques2.Text = user.SelectSingleNode("Question2").InnerText;
                answer1 = user.SelectSingleNode("Answer1").InnerText;
                answer2 = user.SelectSingleNode("Answer2").InnerText;
                password = user.SelectSingleNode("Password").InnerText;
            }
            catch (Exception ex)
            {
                // The error is pushed and logged only when a connection is available; offline, the
                // failure is silently dropped.
                Database_update ob = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    ob.Push_To_Database(ex.ToString(), DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in Forgotpass.cs at Forgotpass_Load:", ex.ToString());
                }
                else
                {
                }
            }
            finally
            {
                if (File.Exists(plainCopy))
                {
                    File.Delete(plainCopy);
                }
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The empty check runs first, so the mismatch branch is reached only when both boxes
            // hold text.
            if (txtbox_Answer1.Text == "" || txtbox_Answer2.Text == "")
            {
                MessageBox.Show("Filling all feilds mandatory.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (txtbox_Answer1.Text == answer1 && txtbox_Answer2.Text == answer2)
            {
                MessageBox.Show("Your utilities password is: " + password, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                MessageBox.Show("The answers do not match. Please try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Both boxes are cleared after any mismatch, so the user must retype both answers.
                txtbox_Answer1.Text = "";
                txtbox_Answer2.Text = "";
            }
        }

        private void btn_Ok_MouseEnter(object sender, EventArgs e)
        {
            btn_Ok.ForeColor = System.Drawing.Color.White;
            btn_Ok.BackColor = System.Drawing.Color.MidnightBlue;
        }

        private void btn_Ok_MouseLeave(object sender, EventArgs e)
        {
            btn_Ok.ForeColor = System.Drawing.Color.MidnightBlue;
            btn_Ok.BackColor = System.Drawing.Color.White;
        }

        private void picbox_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
