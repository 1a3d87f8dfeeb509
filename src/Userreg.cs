/*
 * Collects a utilities password and two security questions with their answers, checks them, and
 * stores them as a Users/User XML document, encrypted into enc.xml under the user's application
 * data folder. On load, the question boxes become pick-only lists and the password box gets focus.
 * OK runs its checks in a fixed order: every field filled, the two passwords equal, then two
 * different questions. Only after all three pass does it build and save the XML. Errors in the
 * constructor and in OK go to Database_update and Utils.Exception_Logger only when
 * Utils.CheckForInternetConnection returns true.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
namespace SelraNix
{
    public partial class userreg : Form
    {
        /// <summary>
        /// Set once in the constructor. All four paths sit under the same PMS_UT folder inside the
        /// roaming application data folder.
        /// </summary>
        private readonly string path, enc, plainCopy, dataFolder;

        public userreg()
            
        {
            try
            {
                InitializeComponent();
                path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                enc = Path.Combine(path, "PMS_UT", "enc.xml");
                plainCopy = System.IO.Path.Combine(path, "PMS_UT", "xyz.xml");
                dataFolder = Path.Combine(path, "PMS_UT");
            }
            catch (Exception ob)
            {

                // The exception is reported only when a connection is found; offline it is
                // dropped. If InitializeComponent or a path call threw, the path fields stay null.
                Database_update da = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    da.Push_To_Database(ob.ToString(), System.DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in userreg.cs at userreg:", ob.ToString());
                }
                else
                {

                }

            }
            
           
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // A question box still showing the first item, "---Select a Question---", counts
                // as unfilled, the same as an empty text box.
                if (txtbox_ConfirmPassword.Text == "" || txtbox_Password.Text == "" || combox_Ques1.Text == "---Select a Question---" || combox_Ques2.Text == "---Select a Question---" || txtbox_Answer1.Text == "" || txtbox_Answer2.Text == "")
                {
                    MessageBox.Show("Filling all feilds mandatory.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Plain string equality, so the check is exact and case-sensitive: "Abc" and
                    // "abc" do not match.
                    if (txtbox_Password.Text == txtbox_ConfirmPassword.Text)
                    {
                        // Both boxes have already passed the placeholder check, so equal text here
                        // means the same real question was picked twice.
                        if (combox_Ques1.Text == combox_Ques2.Text)
                        {
                            MessageBox.Show("You cannot answer same questions. They should be different in order to make your utilities more secure.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Index 0 is the placeholder item, so the user must pick both
                            // questions again.
                            combox_Ques1.SelectedIndex = 0;
                            combox_Ques2.SelectedIndex = 0;
                            txtbox_Answer1.Text = "";
                            txtbox_Answer2.Text = "";
                        }
                        else
                        {
                            if (txtbox_ConfirmPassword.Text == "" || txtbox_Password.Text == "" || combox_Ques1.Text == "" || combox_Ques2.Text == "" || txtbox_Answer1.Text == "" || txtbox_Answer2.Text == "")
                            {
                                MessageBox.Show("Filling all feilds mandatory.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                XDocument xdoc = new XDocument(new XElement("Users"));

                                if (!Directory.Exists(dataFolder))
                                {
                                    Directory.CreateDirectory(dataFolder);
                                }

                                // Replaces the document made above with an empty one, so the saved
                                // file holds exactly one User, with any earlier users dropped.
                                xdoc = new XDocument();

                                XElement root = new XElement("Users");
                                xdoc.Add(root);

                                XElement node = new XElement("User",

                                new XElement("Password", txtbox_Password.Text),
                                new XElement("Question1", combox_Ques1.Text),
                                new XElement("Answer1", txtbox_Answer1.Text),
                                new XElement("Question2", combox_Ques2.Text),
                                new XElement("Answer2", txtbox_Answer2.Text));

                                // The root Users element was just added, so the count is 1 and
                                // First() returns Users; the User node becomes its only child.
                                if (xdoc.Descendants().Count() > 0)
                                    xdoc.Descendants().First().Add(node);
                                else
                                {
                                    xdoc.Add(node);
                                }

                                // The form closes before the file is written. The steps after this
                                // use only xdoc and the path fields, not the controls.
                                Close();

                                // The users file is encrypted from memory, so the password and
                                // the answers never reach the disk in plain text. plainCopy is
                                // only deleted, in case an earlier version left one there.
                                MemoryStream plain = new MemoryStream();
                                // Closing the writer flushes the XML into the memory stream.
                                // MemoryStream.ToArray still returns the bytes after the stream is
                                // closed.
                                StreamWriter sw = new StreamWriter(plain);
                                xdoc.Save(sw);

                                sw.Close();
                                Utils.Encrypt(plain.ToArray(), enc);
                                // File.Delete does nothing when the file is absent, and dataFolder
                                // was created above, so this succeeds on a first registration.
                                File.Delete(plainCopy);

                                MessageBox.Show("User registration successful.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }

                        }
                    }
                    else
                    {
                        // Only the password boxes are cleared; the questions and answers are kept
                        // for the next try.
                        MessageBox.Show("Passwords do not match. Please try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtbox_Password.Text = "";
                        txtbox_ConfirmPassword.Text = "";
                    }
                }
            }
            catch (Exception ob)
            {

                Database_update da = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    da.Push_To_Database(ob.ToString(), System.DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in userreg.cs at btn_Ok_Click:", ob.ToString());
                }
                else
                {

                }
                // The form may already be closed, so the user is told the registration was lost.
                MessageBox.Show("User registration failed. Please try again.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
           
        }

        /// <summary>
        /// Returns every field to the state that the OK check at the top treats as unfilled.
        /// </summary>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            //---------------The below code resets the value of all the combo boxes and text boxes---------------

            txtbox_Password.Text = "";
            txtbox_ConfirmPassword.Text = "";
            txtbox_Answer1.Text = "";
            txtbox_Answer2.Text = "";
            combox_Ques1.SelectedIndex = 0;
            combox_Ques2.SelectedIndex = 0;
        }

        /// <summary>
        /// Inverts the designer colours while the pointer is over the button; MouseLeave restores
        /// them.
        /// </summary>
        private void btn_Ok_MouseEnter(object sender, EventArgs e)
        {
            //---------------The below code changes the color of the text of a button on mouse hover---------------
            btn_Ok.ForeColor = System.Drawing.Color.White;
            btn_Ok.BackColor = System.Drawing.Color.MidnightBlue;
        }

        /// <summary>
        /// Restores the designer's MidnightBlue text on White.
        /// </summary>
        private void btn_Ok_MouseLeave(object sender, EventArgs e)
        {
            //---------------The below code resets the color of the text of a button on mouse leave---------------
            btn_Ok.ForeColor = System.Drawing.Color.MidnightBlue;
            btn_Ok.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Same inversion as the OK button, so both buttons react the same way on hover.
        /// </summary>
        private void btn_Reset_MouseEnter(object sender, EventArgs e)
        {
            //---------------The below code changes the color of the text of a button on mouse hover---------------
            btn_Reset.ForeColor = System.Drawing.Color.White;
            btn_Reset.BackColor = System.Drawing.Color.MidnightBlue;
        }

        /// <summary>
        /// Restores the designer colours for Reset.
        /// </summary>
        private void btn_Reset_MouseLeave(object sender, EventArgs e)
        {
            //---------------The below code resets the color of the text of a button on mouse leave---------------
            btn_Reset.ForeColor = System.Drawing.Color.MidnightBlue;
            btn_Reset.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// The form has no border or title bar, so this picture box is the way to close it without
        /// registering.
        /// </summary>
        private void picbox_Close_Click(object sender, EventArgs e)
        {

            //---------------The below code is to close the form---------------
            Close();
        }

        private void userreg_Load(object sender, EventArgs e)
        {
            // The designer creates these boxes as Simple, which accepts typed text; DropDownList
            // limits Text to one of the six listed items.
            combox_Ques1.DropDownStyle = ComboBoxStyle.DropDownList;
            combox_Ques2.DropDownStyle = ComboBoxStyle.DropDownList;
            // Focus moves to the first field, which also holds TabIndex 0.
            txtbox_Password.Focus();
            
        }
    }
}
