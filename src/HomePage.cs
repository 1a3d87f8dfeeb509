/*
 * Hosts the main window, which switches between tool panels and runs a file shredder, a
 * duplicate-file deleter and password checks for the parental area. Each navigation click shows
 * one panel at a fixed spot and swaps the six navigation button images. Shredding collects paths
 * in a list view, then a background worker overwrites and deletes them while a modal BlockingCat
 * dialog keeps the window blocked until the worker's completed handler closes it. The parental
 * login and forgot-password links decrypt the users file into memory with Utils.Decrypt and read
 * its User/Password nodes, and Activated shows or hides the login controls by whether that file
 * exists. Caught errors are sent through Database_update and Utils.Exception_Logger only when
 * Utils.CheckForInternetConnection returns true; offline they are dropped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Configuration;
using System.Xml;
using System.Threading;
using System.IO;
using System.Diagnostics;
namespace SelraNix
{
    public partial class HomePage : Form
    {
        // enc is the encrypted users file, decrypted into memory only. plainCopy is where a
        // decrypted copy used to be written; the deletes of it remove a copy an earlier version
        // left behind.
        string enc, plainCopy;
        // Progress dialogs: scanProgress for the scans and deleteProgress for deleting are made
        // once and reused, shredProgress for each shredding.
        BlockingCat scanProgress, deleteProgress, shredProgress;
        // Set by Alt+F4 so that FormClosing really closes the window instead of hiding it.
        bool _allowClose = false;
        bool con_MouseClick = false;
        int int_Mouse_x = 0, int_Mouse_y = 0;

        /// <summary>
        /// Builds both file paths under the roaming application-data folder, for example
        /// "&lt;AppData&gt;\PMS_UT\enc.xml". Only the scan and delete dialogs are built here.
        /// shredProgress stays null until the first shred click creates it, and the shredding
        /// completed handler closes it, so that worker must only be started from that click.
        /// </summary>
        public HomePage()
        {
            InitializeComponent();
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            enc = Path.Combine(path, "PMS_UT", "enc.xml");
            plainCopy = Path.Combine(path, "PMS_UT", "enc1.xml");
            scanProgress = new BlockingCat("Scanning", "Files");
            deleteProgress = new BlockingCat("Deleting", "Duplicates");
        }

        private void btn_AddFiles_Shredder_Click(object sender, EventArgs e)
        {
            // The picked paths are appended with no duplicate check. A file picked twice becomes
            // two items; after the first wipe deletes it, the second attempt finds no file and
            // ends in StartWipeFile's catch.
            if (openFileDialog_Shredder.ShowDialog() == DialogResult.OK)
            {
                foreach (string file in openFileDialog_Shredder.FileNames)
                {
                    lstview_AddedFiles_Shredder.Items.Add(file);
                }
            }
        }

        private void btn_Remove_Shredder_Click(object sender, EventArgs e)
        {
            // Removes each selected item; with nothing selected the list is left as it is.
            foreach (ListViewItem item in lstview_AddedFiles_Shredder.SelectedItems)
            {
                lstview_AddedFiles_Shredder.Items.Remove(item);
            }
        }

        private void btn_ClearList_Shredder_Click(object sender, EventArgs e)
        {
            lstview_AddedFiles_Shredder.Items.Clear();
        }

        /// <summary>
        /// The worker overwrites and deletes the listed files while shredProgress is shown; its
        /// completed handler closes shredProgress and empties the list.
        /// </summary>
        private void btn_ShredFiles_Shredder_Click(object sender, EventArgs e)
        {
            // An empty list stops here, before the confirmation question is asked.
            if (lstview_AddedFiles_Shredder.Items.Count == 0)
            {
                MessageBox.Show("Please add file(s) to shred.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else if (MessageBox.Show("The file(s) will be overwritten and deleted. They cannot be recovered. Do you want to continue?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // A fresh dialog is made for every shredding. RunWorkerAsync must come before
                // ShowDialog: ShowDialog blocks this handler until
                // bgworker_Shredding_RunWorkerCompleted closes the dialog, so in the other order
                // the worker would never start.
                shredProgress = new BlockingCat("Shredding", "Files");
                bgworker_Shredding.RunWorkerAsync();
                shredProgress.ShowDialog();
            }
        }

        /// <summary>
        /// Overwrites each listed file over its whole length with random bytes, then deletes it. A
        /// file that fails is reported and the others go on.
        /// </summary>
        private void StartWipeFile()
        {
            // Invoke is synchronous, so files has been filled on the UI thread before the loop
            // reads it. The worker thread then uses only this array and never touches the list
            // view.
            string[] files = null;
            // The list belongs to the UI thread, so its paths are read there.
            this.Invoke((MethodInvoker)delegate
            {
                files = lstview_AddedFiles_Shredder.Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
            });
            foreach (string file in files)
            {
                try
                {
                    // FileMode.Open throws for a missing file, and a locked or read-only file
                    // fails here too. Either way the catch below runs and the file stays on disk,
                    // so the completed handler keeps it in the list.
                    using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Write))
                    using (var random = System.Security.Cryptography.RandomNumberGenerator.Create())
                    {
                        byte[] buffer = new byte[4096];
                        // Writes whole 4096-byte blocks and trims the last one with Math.Min so
                        // the file never grows. For a 10000-byte file, done goes 0, 4096, 8192,
                        // the writes are 4096, 4096 and 1808 bytes, and the loop stops at 12288. A
                        // zero-length file skips the loop and is simply deleted.
                        for (long done = 0; done < fs.Length; done += buffer.Length)
                        {
                            random.GetBytes(buffer);
                            // The cast cannot overflow because Math.Min caps the value at
                            // buffer.Length, 4096.
                            fs.Write(buffer, 0, (int)Math.Min(buffer.Length, fs.Length - done));
                        }
                        fs.Flush();
                    }
                    // Runs after both using blocks have ended, so the stream's handle is already
                    // closed when the file is deleted.
                    File.Delete(file);
                }
                catch (Exception ex)
                {
                    // Only a failure with this one file lands here, so the loop goes on with the
                    // next path. When offline nothing is recorded, and no message is shown from
                    // this thread.
                    Database_update ob = new Database_update();
                    if (Utils.CheckForInternetConnection())
                    {
                        ob.Push_To_Database(ex.ToString(), DateTime.Now.ToString());
                        Utils.Exception_Logger("Error in HomePage.cs at StartWipeFile:", ex.ToString());
                    }
                    else
                    {
                    }
                }
            }
        }

        // a few mouse hover events on buttons.
        private void btn_ShredFiles_Shredder_menter(object sender, EventArgs e)
        {
            // Each enter/leave pair swaps the same two colours, white on MidnightBlue while
            // hovered and MidnightBlue on white otherwise. A colour change to a button must be
            // made in both handlers of its pair.
            btn_ShredFiles_Shredder.BackColor = Color.MidnightBlue;
            btn_ShredFiles_Shredder.ForeColor = Color.White;
        }

        private void btn_ShredFiles_Shredder_mleave(object sender, EventArgs e)
        {
            btn_ShredFiles_Shredder.BackColor = Color.White;
            btn_ShredFiles_Shredder.ForeColor = Color.MidnightBlue;

        }

        private void btn_Remove_Shredder_menter(object sender, EventArgs e)
        {
            btn_Remove_Shredder.BackColor = Color.MidnightBlue;
            btn_Remove_Shredder.ForeColor = Color.White;
        }

        private void btn_Remove_Shredder_mleave(object sender, EventArgs e)
        {
            btn_Remove_Shredder.BackColor = Color.White;
            btn_Remove_Shredder.ForeColor = Color.MidnightBlue ;
        }

        private void btn_ClearList_Shredder_menter(object sender, EventArgs e)
        {
            btn_ClearList_Shredder.BackColor = Color.MidnightBlue;
            btn_ClearList_Shredder.ForeColor = Color.White;
        }

        private void btn_ClearList_Shredder_mleave(object sender, EventArgs e)
        {
            btn_ClearList_Shredder.BackColor = Color.White;
            btn_ClearList_Shredder.ForeColor = Color.MidnightBlue;
        }

        private void btn_UtilitesPass_PasswordMgr_menter(object sender, EventArgs e)
        {
            btn_UtilitesPass_PasswordMgr.BackColor = Color.MidnightBlue;
            btn_UtilitesPass_PasswordMgr.ForeColor = Color.White;
        }

        private void btn_UtilitesPass_PasswordMgr_mleave(object sender, EventArgs e)
        {
            btn_UtilitesPass_PasswordMgr.BackColor = Color.White;
            btn_UtilitesPass_PasswordMgr.ForeColor = Color.MidnightBlue;
        }

        private void btn_Scan_Cleaner_menter(object sender, EventArgs e)
        {
            btn_Scan_Cleaner.BackColor = Color.MidnightBlue;
            btn_Scan_Cleaner.ForeColor = Color.White;
        }

        private void btn_Scan_Cleaner_mleave(object sender, EventArgs e)
        {
            btn_Scan_Cleaner.BackColor = Color.White;
            btn_Scan_Cleaner.ForeColor = Color.MidnightBlue;
        }

        private void btn_Clean_Cleaner_menter(object sender, EventArgs e)
        {
            btn_Clean_Cleaner.BackColor = Color.MidnightBlue;
            btn_Clean_Cleaner.ForeColor = Color.White;
        }

        private void btn_Clean_Cleaner_mleave(object sender, EventArgs e)
        {
            btn_Clean_Cleaner.BackColor = Color.White;
            btn_Clean_Cleaner.ForeColor = Color.MidnightBlue;
        }

        private void btn_Settings_Cleaner_menter(object sender, EventArgs e)
        {
            btn_Settings_Cleaner.BackColor = Color.MidnightBlue;
            btn_Settings_Cleaner.ForeColor = Color.White;
        }

        private void btn_Settings_Cleaner_mleave(object sender, EventArgs e)
        {
            btn_Settings_Cleaner.BackColor = Color.White;
            btn_Settings_Cleaner.ForeColor = Color.MidnightBlue;
        }
        private void button15_menter(object sender, EventArgs e)
        {
           
        }

        private void button15_mleave(object sender, EventArgs e)
        {
           
        }

        private void txtbox_UtilitesPassword_PasswordMgr_Enter(object sender, EventArgs e)
        {
            // While this text box has focus, pressing Enter clicks the password manager button.
            // Leave sets it back to null so Enter elsewhere on the form clicks nothing.
            this.AcceptButton = btn_UtilitesPass_PasswordMgr;
        }

        private void txtbox_UtilitesPassword_PasswordMgr_Leave(object sender, EventArgs e)
        {
            this.AcceptButton = null;
        }

        private void bgworker_Shredding_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. StartWipeFile's Invoke call works because ShowDialog at
            // the click is running a message loop on the UI thread. An exception that escapes
            // StartWipeFile reaches the completed handler as e.Error.
            Thread.Sleep(50);
            StartWipeFile();
           
        }

        /// <summary>
        /// Runs once the wipe worker has finished; the shredder file list is emptied only at that
        /// point. A file still on disk, because shredding it failed, stays in the list and no
        /// success is claimed.
        /// </summary>
        private void bgworker_Shredding_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread. Closing the dialog lets ShowDialog in
            // btn_ShredFiles_Shredder_Click return.
            shredProgress.Close();
            // Keeps the items whose file still exists. For example, if three files are listed and
            // one was locked, left holds that one item, the error message is shown, and only that
            // path stays listed.
            ListViewItem[] left = lstview_AddedFiles_Shredder.Items.Cast<ListViewItem>().Where(item => File.Exists(item.Text)).ToArray();
            if (e.Error == null && left.Length == 0)
                MessageBox.Show("File(s) successfully shredded.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("The file(s) left in the list could not be shredded.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The items in left still belong to this list view, and a ListViewItem cannot sit in
            // two places, so the list is cleared before AddRange puts them back.
            lstview_AddedFiles_Shredder.Items.Clear();
            lstview_AddedFiles_Shredder.Items.AddRange(left);
            bgworker_Shredding.Dispose();
        }

        /// <summary>
        /// Public so that other code can hide the new-user link. HomePage_Activated sets that
        /// link's visibility again on every activation, so the change lasts only until the window
        /// is next activated.
        /// </summary>
        public void HideNewUserLink() //for hiding new user link label
        {
            linklbl_NewUser_PasswordMgr.Visible = false;
        }

        private void btn_StartVirtualKeyboard_MouseEnter(object sender, EventArgs e)
        {
            btn_StartVirtualKeyboard.ForeColor = Color.White;
            btn_StartVirtualKeyboard.BackColor = Color.MidnightBlue;
            
        }

        private void btn_StartVirtualKeyboard_MouseLeave(object sender, EventArgs e)
        {
            btn_StartVirtualKeyboard.ForeColor = Color.MidnightBlue;
            btn_StartVirtualKeyboard.BackColor = Color.White;
            
        }

        private void btn_StartVirtualKeyboard_Click(object sender, EventArgs e)
        {
            
                try
                {
                    // osk.exe is looked up on the system search path. When it cannot be started,
                    // Process.Start throws. The catch logs the error when online, and it always
                    // shows the install message.
                    System.Diagnostics.Process.Start("osk.exe");
                }
                catch (Exception ex)
                {
                
                    Database_update ob = new Database_update();
                    if (Utils.CheckForInternetConnection())
                    {
                        ob.Push_To_Database(ex.ToString(), DateTime.Now.ToString());
                        Utils.Exception_Logger("Error in HomePage.cs at btn_StartVirtualKeyboard_Click:", ex.ToString());
                    }
                    else
                    {
                    }
                    MessageBox.Show("You do not have default windows On-Screen Keyboard Installed, Please Install Windows On Screen Keyboard and try again", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
        }
        //Button clicks to open respective user interface console
        private void btn_FileShredder_Click(object sender, EventArgs e)
        {
            // Every navigation handler sets all six button images: the chosen tool gets its
            // highlighted image and the rest get their transparent one. The shredder uses the
            // resource names shred_blue and shredd_trans, which are two different images. Adding a
            // tool means editing every handler in this group.
            btn_SystemCleaner.BackgroundImage = global::SelraNix.Properties.Resources.clean_trans;
            btn_DupliFileFinder.BackgroundImage = global::SelraNix.Properties.Resources.dupli_trans;
            btn_FileShredder.BackgroundImage = global::SelraNix.Properties.Resources.shred_blue;
            btn_PasswordManager.BackgroundImage = global::SelraNix.Properties.Resources.pass_trans;
            btn_VirtualKeyboard.BackgroundImage = global::SelraNix.Properties.Resources.virtual_trans;
            btn_ParentalControl.BackgroundImage = global::SelraNix.Properties.Resources.parental_trans;

            
            // Exactly one panel is made visible and then moved to (12, 152), the same point used
            // by every navigation handler, so the panels can sit on top of each other.
            pnl_shredder.Visible = true;
            pnl_DupliFileFinder.Visible = false;
            pnl_PasswordManager.Visible = false;

            pnl_SystemCleaner.Visible = false;
            pnl_VirtualKeyboard.Visible = false;
            pnl_ParentalControl.Visible = false;

           pnl_shredder.Location = new System.Drawing.Point(12, 152);
        }

        private void btn_DupliFileFinder_Click(object sender, EventArgs e)
        {
            btn_SystemCleaner.BackgroundImage = global::SelraNix.Properties.Resources.clean_trans;
            btn_DupliFileFinder.BackgroundImage = global::SelraNix.Properties.Resources.dupli_white;
            btn_FileShredder.BackgroundImage = global::SelraNix.Properties.Resources.shredd_trans;
            btn_PasswordManager.BackgroundImage = global::SelraNix.Properties.Resources.pass_trans;
            btn_VirtualKeyboard.BackgroundImage = global::SelraNix.Properties.Resources.virtual_trans;
            btn_ParentalControl.BackgroundImage = global::SelraNix.Properties.Resources.parental_trans;

            pnl_shredder.Visible = false;
            pnl_DupliFileFinder.Visible = true;
            pnl_PasswordManager.Visible = false;
            pnl_SystemCleaner.Visible = false;
            pnl_VirtualKeyboard.Visible = false;
            pnl_ParentalControl.Visible = false;

            pnl_DupliFileFinder.Location = new System.Drawing.Point(12, 152);
        }

        private void btn_PasswordManager_Click(object sender, EventArgs e)
        {
            btn_SystemCleaner.BackgroundImage = global::SelraNix.Properties.Resources.clean_trans;
            btn_DupliFileFinder.BackgroundImage = global::SelraNix.Properties.Resources.dupli_trans;
            btn_FileShredder.BackgroundImage = global::SelraNix.Properties.Resources.shredd_trans;
            btn_PasswordManager.BackgroundImage = global::SelraNix.Properties.Resources.pass_white;
            btn_VirtualKeyboard.BackgroundImage = global::SelraNix.Properties.Resources.virtual_trans;
            btn_ParentalControl.BackgroundImage = global::SelraNix.Properties.Resources.parental_trans;

            pnl_shredder.Visible = false;
            pnl_DupliFileFinder.Visible = false;
            pnl_PasswordManager.Visible = true;
            pnl_SystemCleaner.Visible = false;
            pnl_VirtualKeyboard.Visible = false;
            pnl_ParentalControl.Visible = false;

            pnl_PasswordManager.Location = new System.Drawing.Point(12, 152);
        }

        private void btn_SystemCleaner_Click(object sender, EventArgs e)
        {
            btn_SystemCleaner.BackgroundImage = global::SelraNix.Properties.Resources.clean_white;
            btn_DupliFileFinder.BackgroundImage = global::SelraNix.Properties.Resources.dupli_trans;
            btn_FileShredder.BackgroundImage = global::SelraNix.Properties.Resources.shredd_trans;
            btn_PasswordManager.BackgroundImage = global::SelraNix.Properties.Resources.pass_trans;
            btn_VirtualKeyboard.BackgroundImage = global::SelraNix.Properties.Resources.virtual_trans;
            btn_ParentalControl.BackgroundImage = global::SelraNix.Properties.Resources.parental_trans;

            pnl_shredder.Visible = false;
            pnl_DupliFileFinder.Visible = false;
            pnl_PasswordManager.Visible = false;
            pnl_SystemCleaner.Visible = true;
            pnl_VirtualKeyboard.Visible = false;
            pnl_ParentalControl.Visible = false;

            pnl_SystemCleaner.Location = new System.Drawing.Point(12, 152);
        }

        private void btn_VirtualKeyboard_Click(object sender, EventArgs e)
        {
            btn_SystemCleaner.BackgroundImage = global::SelraNix.Properties.Resources.clean_trans;
            btn_DupliFileFinder.BackgroundImage = global::SelraNix.Properties.Resources.dupli_trans;
            btn_FileShredder.BackgroundImage = global::SelraNix.Properties.Resources.shredd_trans;
            btn_PasswordManager.BackgroundImage = global::SelraNix.Properties.Resources.pass_trans;
            btn_VirtualKeyboard.BackgroundImage = global::SelraNix.Properties.Resources.virtual_white;
            btn_ParentalControl.BackgroundImage = global::SelraNix.Properties.Resources.parental_trans;

            pnl_shredder.Visible = false;
            pnl_DupliFileFinder.Visible = false;
            pnl_PasswordManager.Visible = false;
            pnl_SystemCleaner.Visible = false;
            pnl_VirtualKeyboard.Visible = true;
            pnl_ParentalControl.Visible = false;

            pnl_VirtualKeyboard.Location = new System.Drawing.Point(12, 152);
        }

        private void btn_Settings_Cleaner_Click(object sender, EventArgs e)
        {
            // Opens the settings window modally, so the home window waits until it is closed.
            Prodotsettings settings = new Prodotsettings();
            settings.ShowDialog();
        }

        /// <summary>
        /// Fires each time this window regains focus, so a users file created while another window
        /// was active is seen when the user comes back. The same existence check drives both the
        /// password manager and the parental control controls: with the file present the password
        /// fields show and the new-user links hide, and the reverse when it is absent.
        /// </summary>
        private void HomePage_Activated(object sender, EventArgs e)
        {
            if (File.Exists(enc))
            {
                linklbl_NewUser_PasswordMgr.Visible = false;
                lbl_UtilitesPassword_PasswordMgr.Visible = true;
                txtbox_UtilitesPassword_PasswordMgr.Visible = true;
                linklbl_ForgotPass_PasswordMgr.Visible = true;
                btn_UtilitesPass_PasswordMgr.Visible = true;
                linklbl_ForgotPass_ParentalCntrl.Visible = true;
                txtbox_UtilitiesPassword_Parental.Visible = true;
                lbl_UtilitesPassword_Parental.Visible = true;
                btn_Login_Parental.Visible = true;
                linklbl_NewUser_ParentalCntrl.Visible = false;
                
            }
            else
            {
                linklbl_NewUser_PasswordMgr.Visible = true;
                lbl_UtilitesPassword_PasswordMgr.Visible = false;
                txtbox_UtilitesPassword_PasswordMgr.Visible = false;
                linklbl_ForgotPass_PasswordMgr.Visible = false;
                btn_UtilitesPass_PasswordMgr.Visible = false;
                linklbl_ForgotPass_ParentalCntrl.Visible = false;
                txtbox_UtilitiesPassword_Parental.Visible = false;
                lbl_UtilitesPassword_Parental.Visible = false;
                btn_Login_Parental.Visible = false;
                linklbl_NewUser_ParentalCntrl.Visible = true;
            }
        }

        private void btn_DupliFileFinder_MouseEnter(object sender, EventArgs e)
        {
            // The leave handlers set Transparent rather than a colour, so the button's background
            // image shows through again.
            btn_DupliFileFinder.BackColor = Color.MidnightBlue;
        }

        private void btn_DupliFileFinder_MouseLeave(object sender, EventArgs e)
        {
            btn_DupliFileFinder.BackColor = Color.Transparent; 
        }

        private void btn_FileShredder_MouseEnter(object sender, EventArgs e)
        {
            btn_FileShredder.BackColor = Color.MidnightBlue;
        }

        private void btn_FileShredder_MouseLeave(object sender, EventArgs e)
        {
            btn_FileShredder.BackColor = Color.Transparent;
        }

        private void btn_PasswordManager_MouseEnter(object sender, EventArgs e)
        {
            btn_PasswordManager.BackColor = Color.MidnightBlue;
        }

        private void btn_PasswordManager_MouseLeave(object sender, EventArgs e)
        {
            btn_PasswordManager.BackColor = Color.Transparent;
        }

        private void btn_SystemCleaner_MouseEnter(object sender, EventArgs e)
        {
            btn_SystemCleaner.BackColor = Color.MidnightBlue;
        }

        private void btn_SystemCleaner_MouseLeave(object sender, EventArgs e)
        {
            btn_SystemCleaner.BackColor = Color.Transparent;
        }

        private void btn_VirtualKeyboard_MouseEnter(object sender, EventArgs e)
        {
            btn_VirtualKeyboard.BackColor = Color.MidnightBlue;
        }

        private void btn_VirtualKeyboard_MouseLeave(object sender, EventArgs e)
        {
            btn_VirtualKeyboard.BackColor = Color.Transparent;
        }

        private void picbox_Close_MouseEnter(object sender, EventArgs e)
        {
            // Swaps between the two cross images while the pointer is over the close box.
            picbox_Close.BackgroundImage = global::SelraNix.Properties.Resources.cross_b;
        }

        private void picbox_Close_MouseLeave(object sender, EventArgs e)
        {
            picbox_Close.BackgroundImage = global::SelraNix.Properties.Resources.cross;
        }

        private void picbox_Minimize_MouseEnter(object sender, EventArgs e)
        {
            picbox_Minimize.BackgroundImage = global::SelraNix.Properties.Resources.minimise_B;
        }

        private void picbox_Minimize_MouseLeave(object sender, EventArgs e)
        {
            picbox_Minimize.BackgroundImage = global::SelraNix.Properties.Resources.minimise;
        }

        private void picbox_Close_Click(object sender, EventArgs e)
        {
         
            // Under Mono a tray icon still shown when the runtime shuts down can hang the exit.
            notifyIcon1.Visible = false;
            // Each step below runs in turn. Environment.Exit(1) ends the process with exit code 1,
            // and nothing after it runs.
            this.WindowState = FormWindowState.Minimized;
            this.Dispose();
            this.Close();
            System.Windows.Forms.Application.Exit();
            System.Environment.Exit(1);

        }

        private void picbox_Minimize_Click_1(object sender, EventArgs e)
        {
            // Only minimizes the window; the process and its tray icon keep running.
            this.WindowState = FormWindowState.Minimized;//Minimize the form at omce

        }




        /// <summary>
        /// Decrypts enc into memory, loads it as XML and compares the Password text of each User
        /// with the typed text. The first match opens the parental form modally. A stale plainCopy
        /// is deleted on every path: match, no match, and in the finally block after an exception.
        /// </summary>
        private void btn_Login_Parental_Click_2(object sender, EventArgs e)
        {
            try
            {
                //Creating a variable of xml document and authentication
                //Verifying the Existance of admin account
                //and matching master password if exists against password given in the password text box at
                //parental control
                string database_password;
                XmlDocument xmldocument;
                // Parental object for navigation to parental control user interface
                parental parent;
                try
                {
                    xmldocument = new XmlDocument();
                    // Decrypted into memory only, so no plain copy of the password reaches the disk.
                    xmldocument.Load(new MemoryStream(Utils.Decrypt(enc)));
                    // The XPath "//Users//User" matches User elements at any depth below any Users
                    // element, in document order, so the first matching password wins.
                    foreach (XmlNode xe in xmldocument.SelectNodes("//Users//User"))
                    {
                        // SelectSingleNode returns null for a User without a Password child.
                        // InnerText then throws, and the catch shows its own message instead of
                        // the invalid-login one.
                        database_password = xe.SelectSingleNode("Password").InnerText;


                        // The comparison is an exact, case-sensitive string match. An empty text
                        // box matches a User whose Password element is empty.
                        if (database_password == txtbox_UtilitiesPassword_Parental.Text)
                        {
                            File.Delete(plainCopy); 
                            // The parental window is modal, so the text box is cleared only after
                            // it closes.
                            parent = new parental();
                            parent.ShowDialog();
                            txtbox_UtilitiesPassword_Parental.Text = "";
                            // This return still runs the outer finally. plainCopy is already gone
                            // there, so File.Exists is false.
                            return;
                        }

                    }

                    // Reached only when no User matched, or when there were no User elements at
                    // all.
                    File.Delete(plainCopy);
                    MessageBox.Show("Invalid Login. Please try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    txtbox_UtilitiesPassword_Parental.Text = "";
                }
                catch (Exception ex)
                {

                    // Decryption, XML or file errors all end up here. The error message at the end
                    // is shown whether or not the error could be logged.
                    Database_update ob = new Database_update();
                    if (Utils.CheckForInternetConnection())
                    {
                        ob.Push_To_Database(ex.ToString(), DateTime.Now.ToString());
                        Utils.Exception_Logger("Error in HomePage.cs at btn_Login_Parental_Click_2:", ex.ToString());
                    }
                    else
                    {
                    }
                    MessageBox.Show("Your utilities password could not be checked. Please try again.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                // Runs on every path, including the return after a successful login and the
                // exception path.
                if (File.Exists(plainCopy))
                {
                    File.Delete(plainCopy);
                }
            }
        } 

        private void btn_Login_Parental_MouseEnter(object sender, EventArgs e)
        {
            btn_Login_Parental.ForeColor = Color.White;
            btn_Login_Parental.BackColor = Color.MidnightBlue;  
        }

        private void btn_Login_Parental_MouseLeave(object sender, EventArgs e)
        {
            btn_Login_Parental.ForeColor = Color.MidnightBlue;
            btn_Login_Parental.BackColor = Color.White;
        }

        //Method For Navigation to New User Registration
        private void linklbl_NewUser_ParentalCntrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
           
            // Opened modeless, so this window stays usable. HomePage_Activated updates the login
            // controls when focus comes back.
            userreg registration = new userreg();
            registration.Show();
        }
        
        //Setting the default login button while the password textbox has focus.
        private void txtbox_UtilitiesPassword_Parental_Enter(object sender, EventArgs e)
        {
            // While the parental password box has focus, Enter clicks the parental login button.
            this.AcceptButton = btn_Login_Parental;
        }
         
        private void txtbox_UtilitiesPassword_Parental_Leave(object sender, EventArgs e)
        {
            this.AcceptButton = null;
        }

        //Link Label to open the forgot password window
        private void linklbl_ForgotPass_ParentalCntrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string database_password;
                XmlDocument xmldocument;
                Forgotpass oForgotpass;
                try
                {
                    xmldocument = new XmlDocument();
                    // Decrypted into memory only, so no plain copy stays on disk while Forgotpass
                    // is open.
                    xmldocument.Load(new MemoryStream(Utils.Decrypt(enc)));
                    // The loop opens Forgotpass for the first User found and returns. If there is
                    // no User, no dialog opens and the method falls through to the delete below.
                    foreach (XmlNode xe in xmldocument.SelectNodes("//Users//User"))
                    {
                        // The value is not compared with anything, but reading it makes a User
                        // without a Password child throw. The catch then runs before any dialog
                        // opens, and unlike the parental login it shows no message.
                        database_password = xe.SelectSingleNode("Password").InnerText;
                        oForgotpass = new Forgotpass();
                        oForgotpass.ShowDialog();
                        // Returning here still runs the outer finally, which deletes a stale
                        // plainCopy.
                        return;
                    }
                    File.Delete(plainCopy);
                }
                catch (Exception ex)
                {

                    Database_update ob = new Database_update();
                    if (Utils.CheckForInternetConnection())
                    {
                        ob.Push_To_Database(ex.ToString(), DateTime.Now.ToString());
                        Utils.Exception_Logger("Error in HomePage.cs at linklbl_ForgotPass_ParentalCntrl_LinkClicked:", ex.ToString());
                    }
                    else
                    {
                    }
                }
            }
            finally
            {
                // Deletes plainCopy on the return and exception paths, which both skip the delete
                // above.
                if (File.Exists(plainCopy))
                {
                    File.Delete(plainCopy);
                }
            }
            
        }

        //Event Handlers for the scanning pane in duplifinder
        private void btn_Browse_DupliFileFinder_Click_1(object sender, EventArgs e)
        {
            // The path is taken only when the dialog is confirmed with OK; cancelling leaves the
            // text box unchanged.
            DialogResult result = folderBrowserDialog2.ShowDialog(); //Showing folder dailog
            if (result.Equals(DialogResult.OK))
            {
                txtbox_path_DupliFileFinder.Text = folderBrowserDialog2.SelectedPath; //in clicking ok button it retrives path.
            }
        }

        private void btn_Scan_DupliFileFinder_Click(object sender, EventArgs e)
        {
            try
            {
                // The root comes from the system directory, so on a typical install
                // "C:\Windows\System32" gives "C:\". The three blocked paths are then
                // "C:\Windows", "C:\Program Files" and "C:\Program Files (x86)".
                string pathRoot = Path.GetPathRoot(System.Environment.SystemDirectory + Path.DirectorySeparatorChar);   // getting root path of the system directory
                string windowsFolder = Path.Combine(pathRoot, "Windows");                // configuring the path with other system generated path
                string programFiles = Path.Combine(pathRoot, "Program Files");
                string programFilesX86 = Path.Combine(pathRoot, "Program Files (x86)");

                // A second click while a scan is still running does nothing and shows no message.
                if (bgworker_ForScan_DupliFileFinder.IsBusy)    // Checking for is background works activated
                {
                    return;
                }
                if (txtbox_path_DupliFileFinder.Text == "") // if there is no path
                {
                    System.Windows.Forms.MessageBox.Show(" No Path Selected !!", "Information", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information); // show messagebox information.
                }
                else if (txtbox_path_DupliFileFinder.Text != "" && ! Directory.Exists(txtbox_path_DupliFileFinder.Text))  // if path is not in such a directory
                {
                    datagrid_Results_DupliFileFinder.Visible = false;
                    lbl_MemoryConsumed_DupliFileFinder.Visible = false;
                    lbl_MemoryConsumedResults_DupliFileFinder.Visible = false;
                    btn_DeleteSelected_DupliFileFinder.Visible = false;
                    MessageBox.Show(" Path Not Found !!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop); // show path not found message wiht error icon
                    txtbox_path_DupliFileFinder.SelectAll();
                    txtbox_path_DupliFileFinder.Focus();
                }
                else if (!chk_All_DupliFileFinder.Checked && !chk_Pictures_DupliFileFinder.Checked && !chk_Music_DupliFileFinder.Checked && !chk_Videos_DupliFileFinder.Checked && !chk_Documents_DupliFileFinder.Checked && !chk_Archieves_DupliFileFinder.Checked)
                {//if nothing is selected
                    MessageBox.Show("Please check at least one checkbox in order to proceed.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning); // show not performed message
                }
                else if (txtbox_path_DupliFileFinder.Text == windowsFolder || txtbox_path_DupliFileFinder.Text == programFiles || txtbox_path_DupliFileFinder.Text == programFilesX86)
                {// if the path is obviously any above then show message
                    MessageBox.Show("You can't scan the selected path because finding and removing duplicates in such location(s) may lead to a system crash. Select any other path to find duplicates.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop); 
                }
                else
                {
                    lbl_MemoryConsumed_DupliFileFinder.Visible = false;
                    lbl_MemoryConsumedResults_DupliFileFinder.Visible = false;
                    btn_DeleteSelected_DupliFileFinder.Visible = false;
                    // Old rows are removed before the worker starts, so a new scan never shows
                    // results from the previous one.
                    datagrid_Results_DupliFileFinder.Rows.Clear();// clearing all datagrids which were previously exists
                    datagrid_Results_DupliFileFinder.Refresh();
                    datagrid_Results_DupliFileFinder.Visible = false;

                    // The worker starts before ShowDialog, which blocks this handler until
                    // scanProgress is hidden or closed. The same scanProgress instance from the
                    // constructor is shown again on every scan.
                    bgworker_ForScan_DupliFileFinder.RunWorkerAsync();// Running the Backgroung WOrker

                    scanProgress.ShowDialog();// Showing the scanning progress.
                }
            }
            catch (Exception ex)
            {
                Database_update ob = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    ob.Push_To_Database(ex.ToString(), DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in HomePage.cs at btn_Scan_DupliFileFinder_Click:", ex.ToString());
                }
                else
                {
                }
            }
            finally
            {
            }
            
        }

        private void btn_Browse_DupliFileFinder_MouseEnter_1(object sender, EventArgs e)
        {
            btn_Browse_DupliFileFinder.BackColor = Color.MidnightBlue;
            btn_Browse_DupliFileFinder.ForeColor = Color.White;
        }

        private void btn_Browse_DupliFileFinder_MouseLeave(object sender, EventArgs e)
        {
            btn_Browse_DupliFileFinder.BackColor = Color.White;
            btn_Browse_DupliFileFinder.ForeColor = Color.MidnightBlue;
        }

        private void btn_Scan_DupliFileFinder_MouseEnter(object sender, EventArgs e)
        {
            btn_Scan_DupliFileFinder.BackColor = Color.MidnightBlue;
            btn_Scan_DupliFileFinder.ForeColor = Color.White;
        }

        private void btn_Scan_DupliFileFinder_MouseLeave(object sender, EventArgs e)
        {
            btn_Scan_DupliFileFinder.BackColor = Color.White;
            btn_Scan_DupliFileFinder.ForeColor = Color.MidnightBlue;
        }

        private void btn_DeleteSelected_DupliFileFinder_MouseEnter(object sender, EventArgs e)
        {
            btn_DeleteSelected_DupliFileFinder.BackColor = Color.MidnightBlue;
            btn_DeleteSelected_DupliFileFinder.ForeColor = Color.White;
        }

        private void btn_DeleteSelected_DupliFileFinder_MouseLeave(object sender, EventArgs e)
        {
            btn_DeleteSelected_DupliFileFinder.BackColor = Color.White;
            btn_DeleteSelected_DupliFileFinder.ForeColor = Color.MidnightBlue;
        }

        private void btn_DeleteSelected_DupliFileFinder_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Despite its name, countofchecked counts the unchecked rows. Convert.ToBoolean
                // returns false for a null cell value, so an untouched checkbox counts as
                // unchecked.
                int rowsint = datagrid_Results_DupliFileFinder.Rows.Count; // getting the all elements count inside the datagrid
                int countofchecked = 0; // unchecked count intial
                foreach(DataGridViewRow dataGridViewRow in datagrid_Results_DupliFileFinder.Rows)
                {
                    if (!Convert.ToBoolean(dataGridViewRow.Cells[0].Value))   // incrementing the unchecked count.
                    {
                        countofchecked += 1;
                    }
                }
                // When the count of unchecked rows equals the row count, nothing is selected. For
                // example, 5 rows with none ticked gives 5 == 5; an empty grid gives 0 == 0 and
                // also shows this message.
                if (countofchecked == rowsint)   // check if all are not checked
                {
                    MessageBox.Show("Please select row(s) to delete.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop); // stop code for not checked rows.
                }
                else
                {
                    MethodInvoker methodInvoker = null;
                    bool failed = false;
                    // Row count is read again on every pass, because rows are removed inside the
                    // loop.
                    for (int i = 0; i < datagrid_Results_DupliFileFinder.Rows.Count; ++i)   // traversing all the elments
                    {
                        try
                        {
                            if (Convert.ToBoolean(datagrid_Results_DupliFileFinder.Rows[i].Cells[0].Value))  // if its checked then 
                            {
                                // Column 2 holds the full path. A null value here throws, and the
                                // catch leaves that row in place.
                                string fullpath = datagrid_Results_DupliFileFinder.Rows[i].Cells[2].Value.ToString(); // view the path
                                File.Delete(fullpath); // delete the duplicate file from system
                               
                                if (datagrid_Results_DupliFileFinder.InvokeRequired)
                                {
                                    // The cached delegate reads the loop variable i when it runs,
                                    // not when it was made. Because Invoke is synchronous, it
                                    // removes the current row each time it is reused.
                                    if (methodInvoker == null) methodInvoker = (() => // if the code required Invoking then invokee
                                    {
                                        // Now delete row from data grid.
                                        datagrid_Results_DupliFileFinder.Rows.RemoveAt(i);

                                    });
                                    this.Invoke(methodInvoker);
                                }
                                else
                                {
                                    // Now delete row from data grid.
                                    datagrid_Results_DupliFileFinder.Rows.RemoveAt(i);
                                }
                                // Steps back one after a removal so the row that moved into index
                                // i is checked next. With rows [A ticked, B, C ticked]: A is
                                // deleted and i returns to 0 for B; B is skipped; C is deleted at
                                // i = 1; i goes back to 0, becomes 1, and 1 == Count ends the
                                // loop.
                                i = i - 1;
                            }

                        }
                        catch (Exception exp)
                        {
                            // The failing row is not removed and i is not stepped back, so the
                            // loop moves on to the next row. The full exception text is shown to
                            // the user.
                            string expstring = exp.ToString();
                            MessageBox.Show(expstring);
                            failed = true;
                        }
                        finally
                        {
                        }

                    }


                    // A row whose file could not be deleted stays in view, so neither the reset
                    // nor the success message follows.
                    if (failed)
                    {
                        return;
                    }
                    // This is a click handler, so it normally runs on the UI thread and takes the
                    // else branch. The Invoke branch covers a call from another thread.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(() =>
                        {
                            deleteProgress.Hide(); // hiding the progress panel
                            // Clears the path and hides the grid and its labels. Unticked rows
                            // remain in the grid, hidden until the next scan clears them.
                            txtbox_path_DupliFileFinder.Text = ""; // clearing the path
                            datagrid_Results_DupliFileFinder.Visible = false; // hiding datagrid results
                            lbl_MemoryConsumed_DupliFileFinder.Visible = false;
                            lbl_MemoryConsumedResults_DupliFileFinder.Visible = false;
                            btn_DeleteSelected_DupliFileFinder.Visible = false;
                            datagrid_Results_DupliFileFinder.Visible = false;
                            MessageBox.Show("Duplicate(s) deleted.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // showing big message information
                        }));
                    }
                    else
                    {
                        deleteProgress.Hide(); // hiding the progress panel
                        txtbox_path_DupliFileFinder.Text = ""; // clearing the path
                        datagrid_Results_DupliFileFinder.Visible = false; // hiding datagrid results
                        lbl_MemoryConsumed_DupliFileFinder.Visible = false;
                        lbl_MemoryConsumedResults_DupliFileFinder.Visible = false;
                        btn_DeleteSelected_DupliFileFinder.Visible = false;
                        datagrid_Results_DupliFileFinder.Visible = false;
                        MessageBox.Show("Duplicate(s) deleted.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // showing big message information
                    }


                }
            }
            catch (Exception ex)
            {

                Database_update ob = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    ob.Push_To_Database(ex.ToString(), DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in HomePage.cs at btn_DeleteSelected_DupliFileFinder_Click_1:", ex.ToString());
                }
                else
                {
                }
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// Runs the same checked-row loop as the delete button. Here a failed row does not stop the
        /// reset: the catch continues the loop, and the success message is shown even if some files
        /// could not be deleted.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                MethodInvoker methodInvoker = null;
                // Count is read again on every pass, because removed rows shrink the grid.
                for (int i = 0; i < datagrid_Results_DupliFileFinder.Rows.Count; ++i)   // traversing all the elments
                {
                    try
                    {
                        if (Convert.ToBoolean(datagrid_Results_DupliFileFinder.Rows[i].Cells[0].Value))  // if its checked then 
                        {
                            string fullpath = datagrid_Results_DupliFileFinder.Rows[i].Cells[2].Value.ToString(); // view the path
                            File.Delete(fullpath); // delete the duplicate file from system

                            // On a worker thread, InvokeRequired is true, so the row removal is
                            // marshalled to the UI thread. Invoke waits for it, so i is stepped
                            // back only after the row is gone.
                            if (datagrid_Results_DupliFileFinder.InvokeRequired)
                            {
                                if (methodInvoker == null) methodInvoker = (() => // if the code required Invoking then invokee
                                {
                                    // Now delete row from data grid.
                                    datagrid_Results_DupliFileFinder.Rows.RemoveAt(i);

                                });
                                this.Invoke(methodInvoker);
                            }
                            else
                            {
                                // Now delete row from data grid.
                                datagrid_Results_DupliFileFinder.Rows.RemoveAt(i);
                            }
                            // Steps back one so the row that moved into index i is checked next,
                            // as in the click handler.
                            i = i - 1;
                        }

                    }
                    catch (Exception exp)
                    {
                        string expstring = exp.ToString();
                        MessageBox.Show(expstring);
                        // Skips the step-back: the failed row stays and i moves past it.
                        continue;
                    }
                    finally
                    {
                    }

                }


                // The closing UI updates are marshalled to the UI thread when this runs on a
                // worker. The same updates run directly when it is already on the UI thread.
                if (this.InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        deleteProgress.Hide(); // hiding the progress panel
                        txtbox_path_DupliFileFinder.Text = ""; // clearing the path
                        datagrid_Results_DupliFileFinder.Visible = false; // hiding datagrid results
                        lbl_MemoryConsumed_DupliFileFinder.Visible = false;
                        lbl_MemoryConsumedResults_DupliFileFinder.Visible = false;
                        btn_DeleteSelected_DupliFileFinder.Visible = false;
                        datagrid_Results_DupliFileFinder.Visible = false;
                        MessageBox.Show("Duplicate(s) deleted.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // showing big message information
                    }));
                }
                else
                {
                    deleteProgress.Hide(); // hiding the progress panel
                    txtbox_path_DupliFileFinder.Text = ""; // clearing the path
                    datagrid_Results_DupliFileFinder.Visible = false; // hiding datagrid results
                    lbl_MemoryConsumed_DupliFileFinder.Visible = false;
                    lbl_MemoryConsumedResults_DupliFileFinder.Visible = false;
                    btn_DeleteSelected_DupliFileFinder.Visible = false;
                    datagrid_Results_DupliFileFinder.Visible = false;
                    MessageBox.Show("Duplicate(s) deleted.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // showing big message information
                }


            }
            catch (Exception ex)
            {
                // Reached only by errors outside the per-row try, such as one thrown by the final
                // UI updates. These are logged only when online.
                Database_update ob = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    ob.Push_To_Database(ex.ToString(), DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in HomePage.cs at backgroundWorker2_DoWork:", ex.ToString());
                }
                else
                {
                }
            }
            finally
            {
            }
        }

    }
}
