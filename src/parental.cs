using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml;
using System.IO;
using Microsoft.Win32;


namespace SelraNix
{
    public partial class parental : Form
    {
        
        /// <summary>
        /// Roaming application-data folder; the three XML paths below are built under its PMS_UT
        /// subfolder.
        /// </summary>
        string path;

        /// <summary>
        /// ECatM is the category source, ParC the user's block and allow record, and temp the
        /// readable copy of ECatM. Every reader of temp deletes it when done, so temp exists only
        /// for the length of one operation.
        /// </summary>
        string ECatM, ParC,temp;
        /// <summary>
        /// Modal progress dialogs for the update download and for re-blocking after it; the
        /// workers' RunWorkerCompleted handlers close them.
        /// </summary>
        BlockingCat Down_File,blocking_updt_file;
        /// <summary>
        /// Set to 1 by the download worker on success and read by parental_Load after the download
        /// dialog closes; nothing in this class sets it back to 0.
        /// </summary>
        int down_yes = 0;
        /// <summary>
        /// x and y hold the row and column of the last clicked grid cell; the category workers read
        /// them instead of taking an argument.
        /// </summary>
        int x, y,count=0;
        /// <summary>
        /// Offset of the cursor inside the form when the drag began, used by parental_MouseMove to
        /// keep that point under the cursor.
        /// </summary>
        int int_Mouse_x = 0, int_Mouse_y = 0;
        /// <summary>
        /// True between MouseDown and MouseUp on the form, so the form moves with the cursor only
        /// while the button is held.
        /// </summary>
        bool con_MouseClick = false;

        //Show a loading screen
        BlockingCat categoryProgress;
        
        /// <summary>
        /// Only builds the controls and fixes the file paths; all loading and the update check
        /// happen in parental_Load.
        /// </summary>
        public parental()
        {
            InitializeComponent();
            // Per-user folder, so each Windows user has a separate ParC and category file.
            path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            // Path.Combine with three parts gives folder\PMS_UT\name; the PMS_UT folder is not
            // created here.
            ECatM = System.IO.Path.Combine(path, "PMS_UT", "ECatM.xml");
            ParC = System.IO.Path.Combine(path, "PMS_UT", "ParC.xml");
            temp = System.IO.Path.Combine(path, "PMS_UT", "temp.xml");
        }

        /// <summary>
        /// Close box for the borderless window; the designer file sets FormBorderStyle to None, so
        /// this picture box stands in for the title bar button.
        /// </summary>
        private void picbox_Close_Click(object sender, EventArgs e)
        {
            // Removes a readable category copy that an interrupted step may have left behind
            // before the window goes away.
            if (File.Exists(temp))
            {
                File.Delete(temp);
            }
            this.Close();
        }

        /// <summary>
        /// Placeholder handling: the grey italic hint is cleared on focus and the normal font is
        /// restored so typed text looks different from the hint.
        /// </summary>
        private void txtbox_Blocked_Enter(object sender, EventArgs e)
        {
            // The hint is recognised only by its exact text; btn_Block_Click compares against the
            // same string, so both must change together.
            if (txtbox_Blocked.Text == "Eg: example.com")
            {
                txtbox_Blocked.Text = "";
                txtbox_Blocked.Font = new System.Drawing.Font("Segoe UI", 9F);
            }
            // While the box has focus, pressing Enter clicks Block.
            this.AcceptButton = btn_Block;
        }

        /// <summary>
        /// Puts the hint back when the box is left empty, so an empty box and the hint look the
        /// same to btn_Block_Click.
        /// </summary>
        private void txtbox_Blocked_Leave(object sender, EventArgs e)
        {
            if (txtbox_Blocked.Text == "")
            {
                txtbox_Blocked.Text = "Eg: example.com";
                txtbox_Blocked.Font = new System.Drawing.Font("Segoe UI Light", 9F, FontStyle.Italic);
            }
            else
            {

            }
            // Cleared so Enter elsewhere on the form no longer triggers Block.
            this.AcceptButton = null;
        }

        /// <summary>
        /// Hover pair for each flat button: MouseEnter swaps the colours to white on MidnightBlue
        /// and MouseLeave restores the designer colours.
        /// </summary>
        private void btn_Block_MouseEnter(object sender, EventArgs e)
        {
            btn_Block.ForeColor = Color.White;
            btn_Block.BackColor = Color.MidnightBlue;
        }

        private void btn_Block_MouseLeave(object sender, EventArgs e)
        {
            btn_Block.ForeColor = Color.MidnightBlue;
            btn_Block.BackColor = Color.White;
        }

        private void btn_Unblock_MouseEnter(object sender, EventArgs e)
        {
            btn_Unblock.ForeColor = Color.White;
            btn_Unblock.BackColor = Color.MidnightBlue;
        }

        private void btn_Unblock_MouseLeave(object sender, EventArgs e)
        {
            btn_Unblock.ForeColor = Color.MidnightBlue;
            btn_Unblock.BackColor = Color.White;
        }

        private void btn_UnBlockAll_MouseEnter(object sender, EventArgs e)
        {
            btn_UnBlockAll.ForeColor = Color.White;
            btn_UnBlockAll.BackColor = Color.MidnightBlue;
        }

        private void btn_UnBlockAll_MouseLeave(object sender, EventArgs e)
        {
            btn_UnBlockAll.ForeColor = Color.MidnightBlue;
            btn_UnBlockAll.BackColor = Color.White;
        }

        /// <summary>
        /// Blocks one named site. Order: normalise the text, reject the www form, require closed
        /// browsers, refuse names already covered by a checked category or by the specific list,
        /// resolve a clash with the allowed list, then write hosts lines for the bare and www forms
        /// and record the bare form in ParC.
        /// </summary>
        private void btn_Block_Click(object sender, EventArgs e)
        {
            
            txtbox_Blocked.Text = txtbox_Blocked.Text.Replace("https://", "");
            txtbox_Blocked.Text = txtbox_Blocked.Text.Replace("http://", "");
            // Blank input or the untouched hint does nothing and shows no message.
            if (txtbox_Blocked.Text == "Eg: example.com" || txtbox_Blocked.Text.Trim() == "")
            {
            }
            else

                if (txtbox_Blocked.Text.StartsWith("www.", StringComparison.OrdinalIgnoreCase))
            {
                MessageBox.Show("Please do not add a prefix 'www.' to the website name. Just use the website name i.e. 'example.com'.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                // Lower-cased as in btn_Allow_Click, so ParC, the list and the hosts lines hold
                // the same name.
                txtbox_Blocked.Text = txtbox_Blocked.Text.ToLower();
                // Every hosts change in this form first checks these three browser process names
                // and stops if any is running.
                Process[] chrome = Process.GetProcessesByName("chrome");
                Process[] firefox = Process.GetProcessesByName("firefox");
                Process[] iexplore = Process.GetProcessesByName("iexplore");

                if (chrome.Length != 0)
                {
                    MessageBox.Show("Close all browsers first, Chrome is running!", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (firefox.Length != 0)
                {
                    MessageBox.Show("Close all browsers first, Firefox is running!", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (iexplore.Length != 0)
                {
                    MessageBox.Show("Close all browsers first, Internet Explorer is running!", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    
                    // Both forms are captured now because blockwebsites writes its argument into
                    // txtbox_Blocked, so after the calls the box no longer holds the typed name.
                    string websitename = txtbox_Blocked.Text;
                    string websitenamewww = "www." + txtbox_Blocked.Text;

                    // Check boxes in column 1 mark blocked categories; Convert.ToBoolean turns a
                    // never-set cell value of null into false.
                    foreach (DataGridViewRow row in datagrid_Category.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells[1].Value))
                        {
                            string catname = row.Cells[0].Value.ToString();
                            // ECatM is opened again for each checked row, and temp is loaded as
                            // XML straight after, so the call must leave a readable XML file at
                            // temp.
                            Utils.DecryptFile(ECatM, temp);

                            XmlDocument doc=new XmlDocument();
                            doc.Load(temp);
                            XmlNode node=doc.SelectSingleNode("//Root");
                            foreach(XmlNode n in node)
                            {
                                if(n.Attributes["CatName"].Value == catname)
                                {
                                    foreach(XmlNode n1 in n)
                                    {
                                        if(n1.Attributes["WebName"].Value==websitenamewww || n1.Attributes["WebName"].Value==websitename)
                                        {
                                            MessageBox.Show("This website has already been blocked in 'Block by category' menu. There is no need to block this website agian.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            File.Delete(temp);
                                            return;
                                        }
                                    }
                                }
                            }
                            // The duplicate return above deletes temp itself; this deletes it
                            // after a category with no match, before the next checked row makes it
                            // again.
                            if (File.Exists(temp))
                            {
                                File.Delete(temp);
                            }
                        }
                    }


                    //Check if website already blocked in the specific block list
                    if (File.Exists(ParC))
                    {
                        // ParC keeps specific blocks as WebsiteN elements under
                        // Root/BlockedWebsites, holding the bare lower-case name.
                        XmlDocument doc7 = new XmlDocument();
                        doc7.Load(ParC);
                        XmlNode n1 = doc7.SelectSingleNode("//Root//BlockedWebsites");

                        foreach (XmlNode n2 in n1)
                        {
                            // Exact, case-sensitive match; the name was lower-cased above, as were
                            // earlier entries, so "Example.com" and "example.com" count as the
                            // same.
                            if (n2.InnerText == websitename)
                            {
                                MessageBox.Show("Website already blocked.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                txtbox_Blocked.SelectAll();
                                return;
                            }
                        }
                    }
                    //Check if already allowed by user
                    if (File.Exists(ParC))
                    {
                        // The allowed list shown on screen stands in for ParC's AllowedWebsites
                        // here; the two are filled from the same file in fill_parental.
                        if (lstview_AllowedWebsites.Items.Count > 0)
                        {
                            int c = 0;
                            foreach (ListViewItem item1 in lstview_AllowedWebsites.Items)
                            {
                                if (item1.Text == websitename)
                                {
                                    c = 1;
                                    // Confirms that blocking takes the site off the allowed list;
                                    // No leaves everything unchanged.
                                    DialogResult dialogresult = MessageBox.Show("This website has been allowed by the user. Are you sure about blocking this website. It will be removed from your allowed list.", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                                    if (dialogresult == DialogResult.Yes)
                                    {
                                        // Hosts lines are written before ParC changes, so an
                                        // exception in the hosts write leaves the allowed entry in
                                        // place.
                                        blockwebsites(websitename);
                                        blockwebsites(websitenamewww);
                                        XmlDocument doc = new XmlDocument();
                                        if (File.Exists(ParC))
                                        {
                                            doc.Load(ParC);
                                            XmlNode node1 = doc.SelectSingleNode("//Root//AllowedWebsites");

                                            foreach (XmlNode n in node1)
                                            {
                                                if (n.InnerText == item1.Text)
                                                {
                                                    node1.RemoveChild(n);

                                                    // Removes the matching row or rows from the
                                                    // on-screen list so it agrees with the ParC just
                                                    // edited.
                                                    foreach (ListViewItem item2 in lstview_AllowedWebsites.Items)
                                                    {
                                                        if (item2.Text == item1.Text)
                                                        {
                                                            lstview_AllowedWebsites.Items.Remove(item2);
                                                        }
                                                    }
                                                }
                                            }
                                            doc.Save(ParC);
                                        }
                                    }
                                    else if (dialogresult == DialogResult.No)
                                    {
                                        txtbox_Blocked.SelectAll();
                                        return;
                                    }
                                }
                                else
                                {
                                }
                            }
                            // c stays 0 when no allowed entry matched, so the hosts lines were not
                            // yet written in the loop.
                            if (c == 0)
                            {
                                blockwebsites(websitename);
                                blockwebsites(websitenamewww);
                            }
                        }
                        else
                        {
                            // Allowed list empty: nothing to resolve, write both hosts lines.
                            blockwebsites(websitename);
                            blockwebsites(websitenamewww);
                        }
                    }
                    else
                    {
                        // No ParC yet means no allowed sites, so both lines are written directly.
                        blockwebsites(websitename);
                        blockwebsites(websitenamewww);
                    }

                    //Save to specific block list

                    XmlDocument doc1 = new XmlDocument();
                    // Records the block. Only the bare name is stored; btn_Unblock_Click rebuilds
                    // the www form from it.
                    if (File.Exists(ParC))
                    {
                        doc1.Load(ParC);
                        XmlNode node1 = doc1.SelectSingleNode("//Root//AllowedWebsites");
                        XmlNode node = doc1.SelectSingleNode("//Root//BlockedWebsites");

                        // Each specific block is one WebsiteN element appended under
                        // BlockedWebsites.
                        XmlNode n3 = doc1.CreateNode(XmlNodeType.Element, "WebsiteN", null);
                        n3.InnerText = websitename;

                        node.AppendChild(n3);
                        doc1.Save(ParC);
                    }
                    else
                    {
                        // First-ever write builds Root with CategoryName, BlockedWebsites and
                        // AllowedWebsites sections; VerifyDateTime is added only by parental_Load.
                        XmlNode root = doc1.AppendChild(doc1.CreateElement("Root"));
                        XmlNode c = root.AppendChild(doc1.CreateElement("CategoryName"));
                        XmlNode n2 = root.AppendChild(doc1.CreateElement("BlockedWebsites"));
                        XmlNode n4 = root.AppendChild(doc1.CreateElement("AllowedWebsites"));
                        XmlNode n1 = n2.AppendChild(doc1.CreateElement("WebsiteN"));
                        n1.InnerText = websitename;

                        doc1.Save(ParC);
                    }

                    // Adds the bare name to the on-screen list, matching the text just stored in
                    // ParC.
                    lstview_Blocked.Items.Add(websitename);
                    // Clears the www form left in the box by the second blockwebsites call.
                    txtbox_Blocked.Text = "";
                    txtbox_Blocked.Focus();
                }
            }
        }
        private void blockwebsites(string textboxtext)
        {
            // Callers rely on this overwrite; btn_Block_Click clears the box afterwards.
            txtbox_Blocked.Text = textboxtext;
            txtbox_Blocked.Text = txtbox_Blocked.Text.ToLower();
            string str = null;
            if (txtbox_Blocked.Text == null || txtbox_Blocked.Text == "")
            {
                MessageBox.Show("Textbox empty", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                // Every writer and remover in this form uses this same prefix; removal matches
                // whole lines exactly, so a line written with different spacing would never be
                // removed.
                str = "127.0.0.1       " + txtbox_Blocked.Text;
                // Opened for read and write on the existing file; FileMode.Open throws if hosts is
                // missing.
                FileStream fs = new FileStream(@"C:\WINDOWS\system32\drivers\etc\hosts", FileMode.Open, FileAccess.ReadWrite);
                int counter = 0;
                // Reads byte by byte until the position equals the length, leaving the stream at
                // the end so the write appends; an 800-byte hosts file takes 800 reads.
                while (fs.Length > counter)
                {
                    fs.ReadByte();
                    counter++;
                }
                counter = 0;
                while (str.Length > counter)
                {
                    // Each character is written as its low byte, so names are expected to be plain
                    // ASCII; "example.com" is written unchanged.
                    fs.WriteByte((byte)str[counter]);
                    counter++;
                }

                // Ends the entry with the platform newline so the next append starts on its own
                // line.
                byte[] arr = System.Text.Encoding.ASCII.GetBytes(System.Environment.NewLine);
                fs.Write(arr, 0, arr.Length);
                fs.Flush();
                fs.Close();

            }
        }

        /// <summary>
        /// Factory reset: restores hosts to the default text, clears all three lists and blanks
        /// every ParC section except VerifyDateTime, then unchecks every category row.
        /// </summary>
        private void btn_UnBlockAll_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Are you sure you want to unblock all the blocked websites. Doing this will factory reset your parental control module.", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (dr == DialogResult.Yes)
            {
                Process[] chrome = Process.GetProcessesByName("chrome");
                Process[] firefox = Process.GetProcessesByName("firefox");
                Process[] iexplore = Process.GetProcessesByName("iexplore");

                if (chrome.Length != 0)
                {
                    MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (firefox.Length != 0)
                {
                    MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (iexplore.Length != 0)
                {
                    MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    // Writes the default hosts text to etc\temp; replace() then moves it over
                    // hosts, dropping every blocking line at once.
                    create_new_hostfile();
                    // Must follow create_new_hostfile, since replace copies whatever etc\temp
                    // holds.
                    replace();

                    listView1.Items.Clear();
                    lstview_Blocked.Items.Clear();
                    lstview_AllowedWebsites.Items.Clear();
                    // ParC must exist here; Load throws if it does not.
                    XmlDocument doc=new XmlDocument();
                    doc.Load(ParC);
                    XmlNode node = doc.SelectSingleNode("//Root");
                    foreach (XmlNode n in node)
                    {
                        string choice = n.Name;
                        // The stored update date survives the reset, so parental_Load does not
                        // report a new update next time.
                        if (choice != "VerifyDateTime")
                        {
                            n.InnerText = "";
                        }
                    }
                    doc.Save(ParC);

                    // Unchecks in the grid and paints green; nonselectable_Parental then matches
                    // the selection colours to the new back colour.
                    foreach (DataGridViewRow row in datagrid_Category.Rows)
                    {
                        row.Cells[1].Value = false;
                        row.DefaultCellStyle.BackColor = Color.LightGreen;
                    }
                    nonselectable_Parental();
                    MessageBox.Show("Factory reset successful.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (dr == DialogResult.No)
            {
            }
        }

        /// <summary>
        /// Installs etc\temp as the new hosts file: delete hosts, copy temp in, delete temp. An
        /// exception, such as hosts held by another program, restarts the whole sequence a moment
        /// later, five passes in all; the last exception then goes to the caller. File.Delete does
        /// not throw for a file that is already gone, so a pass after a partial one can go on.
        /// Callers must have finished writing temp first.
        /// </summary>
        private void replace(int pass = 1)
        {
            try
            {
                File.Delete(@"C:\WINDOWS\system32\drivers\etc\hosts");
                File.Copy(@"C:\WINDOWS\system32\drivers\etc\temp", @"C:\WINDOWS\system32\drivers\etc\hosts");
                File.Delete(@"C:\WINDOWS\system32\drivers\etc\temp");
            }
            catch
            {
                // Counting from pass 1, passes 1 to 4 each sleep 200 ms before the next, so about
                // 800 ms of waiting in all before pass 5 rethrows.
                if (pass == 5)
                {
                    throw;
                }
                System.Threading.Thread.Sleep(200);
                replace(pass + 1);
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Unblocks the sites selected in the specific list: removes their bare and www hosts lines
        /// and their WebsiteN entries in ParC.
        /// </summary>
        private void btn_Unblock_Click(object sender, EventArgs e)
        {
            if (lstview_Blocked.Items.Count == 0)
            {
                MessageBox.Show("There is no blocked website which can be unblocked", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (lstview_Blocked.SelectedItems.Count > 0)
            {
                Process[] chrome = Process.GetProcessesByName("chrome");
                Process[] firefox = Process.GetProcessesByName("firefox");
                Process[] iexplore = Process.GetProcessesByName("iexplore");

                if (chrome.Length != 0)
                {
                    MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (firefox.Length != 0)
                {
                    MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (iexplore.Length != 0)
                {
                    MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    // Each selected name was stored bare, so the www form is rebuilt here to match
                    // the pair written by btn_Block_Click.
                    foreach (ListViewItem item in lstview_Blocked.SelectedItems)
                    {
                        string str = item.Text;
                        string str1 = "www." + item.Text;
                        // Each call rewrites the whole of hosts through etc\temp, so unblocking
                        // one name rewrites the file twice.
                        unblockwebsite(str);
                        unblockwebsite(str1);

                        //Change file
                        XmlDocument doc = new XmlDocument();
                        doc.Load(ParC);
                        string choice = item.Text;
                        // Removes the WebsiteN entry whose text equals the selected name exactly.
                        XmlNode node2 = doc.SelectSingleNode("//Root//BlockedWebsites");
                        foreach (XmlNode n in node2)
                        {
                            if (n.InnerText == choice)
                            {
                                node2.RemoveChild(n);
                            }
                        }

                        //Remove from listview
                        ListView.SelectedListViewItemCollection sel = lstview_Blocked.SelectedItems;
                        // Removing from the end keeps the indexes of the selected items not yet
                        // removed valid.
                        for (int i = sel.Count - 1; i >= 0; i--)
                            lstview_Blocked.Items.Remove(sel[i]);

                        doc.Save(ParC);
                    }
                }
            }
        }
        private void unblockwebsite(string websitename)
        {
            string str = "127.0.0.1       " + websitename;
            String str1;



            // Both files are closed by the using blocks before replace() runs; replace deletes
            // hosts, which fails while it is still open.
            using (StreamReader r = new StreamReader(@"C:\WINDOWS\system32\drivers\etc\hosts"))
            {
                using (StreamWriter w = new StreamWriter(@"C:\WINDOWS\system32\drivers\etc\temp"))
                {
                    while ((str1 = r.ReadLine()) != null)
                    {
                        // String.Compare is case-sensitive, so a line with "Example.com" is kept
                        // when "example.com" is given.
                        if (String.Compare(str1, str) == 0)
                            continue;

                        w.WriteLine(str1);
                    }

                }
            }
            // Retries are handled inside replace; an exception after five passes reaches the
            // caller.
            replace();
        }

        /// <summary>
        /// Makes a selected row look unselected by giving it the same selection colours as its back
        /// colour, so the salmon or green blocked state stays readable.
        /// </summary>
        protected void nonselectable_Parental()
        {
            // A grid with exactly one row is left as it is.
            if (datagrid_Category.Rows.Count == 1)
            {
            }
            else
            {
                foreach (DataGridViewRow row in datagrid_Category.Rows)
                {
                    // Only Salmon and LightGreen rows are matched; a row with any other back
                    // colour keeps the default highlight.
                    if (row.DefaultCellStyle.BackColor == Color.Salmon)
                    {
                        row.DefaultCellStyle.SelectionBackColor = Color.Salmon;
                        row.DefaultCellStyle.SelectionForeColor = Color.Black;
                    }
                    if (row.DefaultCellStyle.BackColor == Color.LightGreen)
                    {
                        row.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                        row.DefaultCellStyle.SelectionForeColor = Color.Black;
                    }

                }

            }
        }


        //Things to do on load of the module
        private void parental_Load(object sender, EventArgs e)
        {
            // Runs when the form first loads: needs an internet connection, makes sure the
            // encrypted s_inf file exists, then either checks the category list for an update or
            // offers its first download, and fills the grid.
            MessageBox.Show("Please ensure that all browsers are closed before blocking any category. Open browsers may lead to unsatisfactory results.");
            string local = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string ts_inf = System.IO.Path.Combine(local, "PMS_UT", "s_inf.xml");
            string Es_inf = System.IO.Path.Combine(local, "PMS_UT", "E_s_inf.xml");

            // Close() is called from within Load; the else branch keeps the rest from running.
            if (Utils.CheckForInternetConnection()==false)
            {
                MessageBox.Show("No Internet connection found. Internet connection necessary to access this Module.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Close();
            }
            else
            {
                // E_s_inf is made once: Download_File_S_Path runs, and if it leaves s_inf.xml
                // behind, that file is passed through Utils.EncryptFile into E_s_inf.xml and the
                // plain copy is deleted.
                if (!File.Exists(Es_inf))
                {
                    Utils.Download_File_S_Path();
                    if (File.Exists(ts_inf))
                    {
                        Utils.EncryptFile(ts_inf, Es_inf);
                        File.Delete(ts_inf);
                    }
                }

                // d_u supplies the newest date through readdate, compared below with the date kept
                // in ParC.
                Database_update d_u = new Database_update();
                Down_File = new BlockingCat("Downloading", "File");
                XmlDocument doc = new XmlDocument();
                if (File.Exists(ECatM))
                {
                    // readdate is called before Utils.flag is tested, so the flag checked next is
                    // its value after this call.
                    string v_date = d_u.readdate();
                    // Values above 4 close the form instead of loading anything.
                    if (Utils.flag > 4)
                    {
                        this.Close();
                    }
                    else
                        if (File.Exists(ParC))
                        {
                            // ParC must hold a VerifyDateTime node here; node is null otherwise
                            // and InnerText throws.
                            doc.Load(ParC);
                            XmlNode node = doc.SelectSingleNode("//Root//VerifyDateTime");
                            string f_date = node.InnerText;
                            // Equal dates mean no update; the grid is filled from the current
                            // files.
                            if (f_date == v_date)
                            {
                                fill_parental();
                            }
                            else
                            {
                                DialogResult d = MessageBox.Show("A new update is available for this module. Would you like to update it.", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                if (d == DialogResult.Yes)
                                {

                                    // A running browser closes the whole form, so the update is
                                    // offered again next time.
                                    Process[] chrome = Process.GetProcessesByName("chrome");
                                    Process[] firefox = Process.GetProcessesByName("firefox");
                                    Process[] iexplore = Process.GetProcessesByName("iexplore");

                                    if (chrome.Length != 0)
                                    {
                                        MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                        this.Close();
                                        return;
                                    }
                                    else if (firefox.Length != 0)
                                    {
                                        MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                        this.Close();
                                        return;
                                    }
                                    else if (iexplore.Length != 0)
                                    {
                                        MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                        this.Close();
                                        return;
                                    }

                                    // The worker runs the download while ShowDialog blocks here;
                                    // its RunWorkerCompleted handler closes Down_File, so by the
                                    // next test down_yes holds the result.
                                    bgworker_downloadfile.RunWorkerAsync();
                                    Down_File.ShowDialog();
                                    // After a failed download the date is not changed, so the
                                    // update prompt comes back on the next load.
                                    if (down_yes == 1)
                                    {
                                        blocking_updt_file = new BlockingCat("Configuring", " Changes..");
                                        bgworker_blockfromupdatedfile.RunWorkerAsync();
                                        blocking_updt_file.ShowDialog();
                                        // The new date goes into the document loaded above; the
                                        // Save after this branch writes it out.
                                        node.InnerText = v_date;
                                    }
                                    fill_parental();
                                }
                                else if (d == DialogResult.No)
                                {
                                    fill_parental();
                                }
                            }
                            // Reached on every path through this branch, including when nothing
                            // changed, so ParC is rewritten each time the dates are compared.
                            doc.Save(ParC);
                        }
                }
                else
                {
                    // First run with no category file: the grid can be filled only after a
                    // download.
                    DialogResult dr = MessageBox.Show("You need to download a file from internet in order to block a website by category. Click 'Yes' to continue or 'No' otherwise. If you click 'No' the block by category option won't work.", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                    if (dr == DialogResult.Yes)
                    {
                        if (Utils.CheckForInternetConnection())
                        {
                            // The date is read before the download, so ParC records the version
                            // the download was checked against.
                            string v_date = d_u.readdate();
                            bgworker_downloadfile.RunWorkerAsync();
                            Down_File.ShowDialog();
                            XmlNode node1;
                            // An existing ParC keeps its lists; only the date changes. If it has
                            // no VerifyDateTime node, node1 is null and the assignment throws.
                            if (File.Exists(ParC))
                            {
                                doc.Load(ParC);
                                node1 = doc.SelectSingleNode("//Root//VerifyDateTime");
                                node1.InnerText = v_date;
                                doc.Save(ParC);
                            }
                            else
                            {
                                // Builds ParC with all four sections, including VerifyDateTime,
                                // which btn_Block_Click and btn_Allow_Click never create.
                                XmlNode root = doc.AppendChild(doc.CreateElement("Root"));
                                XmlNode c = root.AppendChild(doc.CreateElement("CategoryName"));
                                XmlNode n2 = root.AppendChild(doc.CreateElement("BlockedWebsites"));
                                XmlNode n4 = root.AppendChild(doc.CreateElement("AllowedWebsites"));
                                node1 = root.AppendChild(doc.CreateElement("VerifyDateTime"));
                                node1.InnerText = v_date;
                                doc.Save(ParC);
                            }
                            fill_parental();
                        }
                        else
                        {
                            MessageBox.Show("Internet Connection not found. You need to have an active internet connection in order to proceed.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            this.Close();
                        }
                    }
                    else
                    {
                        this.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Adds a site to the always-allowed list: removes its bare and www hosts lines, whatever
        /// wrote them, and records the bare name as an AllowedW entry in ParC.
        /// </summary>
        private void btn_Allow_Click(object sender, EventArgs e)
        {

            // Same hint handling as btn_Block_Click, but the text is not trimmed, so a box holding
            // only spaces goes on to the checks below.
            if (txtbox_Allowed.Text == "Eg: example.com" || txtbox_Allowed.Text == "")
            {
            }
            else

                if (txtbox_Allowed.Text.StartsWith("www.", StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.Show("Please do not add a prefix 'www.' to the website name. Just use the website name i.e. 'example.com'.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    // Lower-cased so the name matches the lower-case entries written by the block
                    // paths and by allowwebsites.
                    txtbox_Allowed.Text = txtbox_Allowed.Text.ToLower();
                    string websitename = txtbox_Allowed.Text;
                    string websitenamewww = "www." + txtbox_Allowed.Text;
                    Process[] chrome = Process.GetProcessesByName("chrome");
                    Process[] firefox = Process.GetProcessesByName("firefox");
                    Process[] iexplore = Process.GetProcessesByName("iexplore");

                    if (chrome.Length != 0)
                    {
                        MessageBox.Show("Please close all the open browsers and try again.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (firefox.Length != 0)
                    {
                        MessageBox.Show("Please close all the open browsers and try again.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (iexplore.Length != 0)
                    {
                        MessageBox.Show("Please close all the open browsers and try again.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        //Check if website already in the allowed list
                        if (File.Exists(ParC))
                        {
                            // Refuses a second entry; either form already in AllowedWebsites
                            // counts.
                            XmlDocument doc8 = new XmlDocument();
                            doc8.Load(ParC);
                            XmlNode n1 = doc8.SelectSingleNode("//Root//AllowedWebsites");

                            foreach (XmlNode n2 in n1)
                            {
                                // Entries are stored bare, so the www test matters only for an
                                // entry written in that form some other way.
                                if (n2.InnerText == websitename || n2.InnerText == websitenamewww)
                                {
                                    MessageBox.Show("This website has been allowed once", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    txtbox_Allowed.SelectAll();
                                    return;
                                }
                            }
                        }

                        //Check if already blocked by user
                        if (File.Exists(ParC))

                        {
                            if (lstview_Blocked.Items.Count > 0)
                            {
                                // A specific block for the same bare name must be confirmed away
                                // first; No leaves both lists as they were.
                                foreach (ListViewItem item1 in lstview_Blocked.Items)
                                {
                                    if (item1.Text == websitename)
                                    {
                                        DialogResult dialogresult = MessageBox.Show("This website has been blocked by the user. Are you sure you want to allow this website and remove it from blocked list", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                                        if (dialogresult == DialogResult.Yes)
                                        {
                                            // Removes the hosts lines before editing ParC, as in
                                            // btn_Block_Click.
                                            allowwebsites(websitename);
                                            allowwebsites(websitenamewww);
                                            XmlDocument doc = new XmlDocument();
                                            doc.Load(ParC);
                                            XmlNode node1 = doc.SelectSingleNode("//Root//BlockedWebsites");

                                            foreach (XmlNode n in node1)
                                            {
                                                if (n.InnerText == websitename)
                                                {
                                                    node1.RemoveChild(n);
                                                    lstview_Blocked.Items.Remove(item1);
                                                }
                                            }
                                            doc.Save(ParC);
                                        }
                                        else if (dialogresult == DialogResult.No)
                                        {
                                            txtbox_Allowed.SelectAll();
                                            return;
                                        }
                                    }
                                }
                                // Runs whether or not a blocked entry matched; when the lines were
                                // already removed above, the copy leaves hosts unchanged, so the
                                // second pass is harmless.
                                allowwebsites(websitename);
                                allowwebsites(websitenamewww);
                            }
                            else
                            {
                                allowwebsites(websitename);
                                allowwebsites(websitenamewww);
                            }
                        }
                        else
                        {
                            allowwebsites(websitename);
                            allowwebsites(websitenamewww);
                        }

                        //Save to allowed list

                        XmlDocument doc1 = new XmlDocument();
                        // Appends to an existing ParC or, on first use, builds Root with the three
                        // list sections and this single entry.
                        if (File.Exists(ParC))
                        {
                            doc1.Load(ParC);
                            XmlNode node1 = doc1.SelectSingleNode("//Root//AllowedWebsites");

                            // Each allowed site is one AllowedW element; fill_parental and
                            // updatelistviews read every child of AllowedWebsites without checking
                            // the name.
                            XmlNode n3 = doc1.CreateNode(XmlNodeType.Element, "AllowedW", null);
                            n3.InnerText = websitename;

                            node1.AppendChild(n3);
                            doc1.Save(ParC);
                        }
                        else
                        {
                            doc1 = new XmlDocument();
                            XmlNode root = doc1.AppendChild(doc1.CreateElement("Root"));
                            XmlNode c = root.AppendChild(doc1.CreateElement("CategoryName"));
                            XmlNode n2 = root.AppendChild(doc1.CreateElement("BlockedWebsites"));
                            XmlNode n4 = root.AppendChild(doc1.CreateElement("AllowedWebsites"));
                            XmlNode n1 = n4.AppendChild(doc1.CreateElement("AllowedW"));
                            n1.InnerText = websitename;
                            doc1.Save(ParC);
                        }


                        lstview_AllowedWebsites.Items.Add(websitename);
                        txtbox_Allowed.Text = "";
                        txtbox_Allowed.Focus();
                    }
                }
        }

        /// <summary>
        /// Removes every hosts line equal to the prefix plus websitename by copying hosts to
        /// etc\temp without them, then calls replace(). Like blockwebsites, it passes the name
        /// through its textbox, leaving txtbox_Allowed holding the argument.
        /// </summary>
        private void allowwebsites(string websitename)
        {
            // btn_Allow_Click clears the box after the last call, so the www form left here is not
            // shown.
            txtbox_Allowed.Text = websitename;
            string str = "127.0.0.1       " + txtbox_Allowed.Text;

            String str1;

            // Not inside using blocks, so the explicit Close calls below are what free hosts
            // before replace() deletes it.
            StreamReader r = new StreamReader(@"C:\WINDOWS\system32\drivers\etc\hosts");
            StreamWriter w = new StreamWriter(@"C:\WINDOWS\system32\drivers\etc\temp");
            while ((str1 = r.ReadLine()) != null)
            {
                if (String.Compare(str1, str) == 0)
                    continue;

                w.WriteLine(str1);
            }
            // Both streams must be closed here; replace deletes hosts and copies etc\temp, which
            // fails while either file is open.
            r.Close();
            r.Dispose();
            w.Close();
            w.Dispose();

            // Installs the filtered copy; replace retries a few times if hosts is held by another
            // program.
            replace();
        }

        private void btn_Allow_MouseEnter(object sender, EventArgs e)
        {
            btn_Allow.ForeColor = Color.White;
            btn_Allow.BackColor = Color.MidnightBlue;
        }

        private void btn_Remove_MouseEnter(object sender, EventArgs e)
        {
            btn_Remove.ForeColor = Color.White;
            btn_Remove.BackColor = Color.MidnightBlue;
        }

        private void btn_Allow_MouseLeave(object sender, EventArgs e)
        {
            btn_Allow.ForeColor = Color.MidnightBlue;
            btn_Allow.BackColor = Color.White;
        }

        private void btn_Remove_MouseLeave(object sender, EventArgs e)
        {
            btn_Remove.ForeColor = Color.MidnightBlue;
            btn_Remove.BackColor = Color.White;
        }

        /// <summary>
        /// Blocks the category chosen in comboBox1: appends a hosts line for each of its sites,
        /// asking first about sites on the allowed list, then records a CategoryN entry in ParC.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while nothing is chosen; the DropDownList style means typed text
            // cannot stand in for a choice.
            if (comboBox1.SelectedIndex == -1)
            {
                MessageBox.Show("Please select a valid category to block.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                // listView1 holds the categories blocked through this box, so a name already there
                // is refused.
                foreach (ListViewItem item in listView1.Items)
                {
                    if (item.Text == comboBox1.SelectedItem.ToString())
                    {
                        MessageBox.Show("Website already blocked.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }
                // The readable copy is deleted at the end of this method, after all categories
                // have been scanned.
                Utils.DecryptFile(ECatM, temp);

                XmlDocument doc = new XmlDocument();
                doc.Load(temp);
                XmlNode node = doc.SelectSingleNode("//Root");
                foreach (XmlNode n in node)
                {
                    if (n.Attributes["CatName"].Value == comboBox1.SelectedItem.ToString())
                    {
                        // With allowed sites present, each site of the category is checked against
                        // them before its line is written; otherwise every site is written
                        // directly.
                        if (lstview_AllowedWebsites.Items.Count>0)
                        {
                            foreach(XmlNode child in n.ChildNodes)
                            {
                                bool skip = false;
                                foreach (ListViewItem items in lstview_AllowedWebsites.Items)
                                {
                                    if (items.SubItems[0].Text.ToLower() == child.Attributes["WebName"].Value)
                                    {
                                        DialogResult dbr = MessageBox.Show("This category is tending to block '" + items.SubItems[0].Text + "' which has been allowed by you. Are you sure you want to block it?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                        if (dbr == DialogResult.Yes)
                                        {
                                            XmlDocument doc1 = new XmlDocument();
                                            doc1.Load(ParC);
                                            string name = child.Attributes["WebName"].Value;
                                            XmlNode node2 = doc1.SelectSingleNode("//Root//AllowedWebsites");
                                            foreach (XmlNode n1 in node2)
                                            {
                                                if (n1.InnerText == name)
                                                {
                                                    node2.RemoveChild(n1);
                                                }
                                            }
                                            doc1.Save(ParC);
                                            lstview_AllowedWebsites.Items.Remove(items);
                                            break;
                                        }
                                        else
                                        {
                                            // Declining skips only this site; the rest of the
                                            // category is still blocked.
                                            skip = true;
                                            break;
                                        }
                                    }
                                }
                                if (skip)
                                {
                                    continue;
                                }
                                // Same append method as blockwebsites, inline: move to the end of
                                // hosts byte by byte, write the line, add a newline.
                                string str = "127.0.0.1       " + child.Attributes["WebName"].Value;
                                FileStream fs = new FileStream(@"C:\WINDOWS\system32\drivers\etc\hosts", FileMode.Open, FileAccess.ReadWrite);
                                int counter = 0;
                                while (fs.Length > counter)
                                {
                                    fs.ReadByte();
                                    counter++;
                                }
                                counter = 0;
                                while (str.Length > counter)
                                {
                                    fs.WriteByte((byte)str[counter]);
                                    counter++;
                                }

                                // Each site opens and closes hosts again, so a category of 40
                                // sites opens the file 40 times.
                                byte[] arr = System.Text.Encoding.ASCII.GetBytes(System.Environment.NewLine);
                                fs.Write(arr, 0, arr.Length);
                                fs.Flush();
                                fs.Close();
                            }
                            // Records the category as a CategoryN under CategoryName;
                            // fill_parental uses these entries to tick grid rows.
                            XmlDocument doc2 = new XmlDocument();
                            if (File.Exists(ParC))
                            {
                                doc2.Load(ParC);
                                XmlNode node1 = doc2.SelectSingleNode("//Root//CategoryName");


                                XmlNode n3 = doc2.CreateNode(XmlNodeType.Element, "CategoryN", null);
                                n3.InnerText = comboBox1.SelectedItem.ToString();


                                node1.AppendChild(n3);
                                doc2.Save(ParC);
                            }
                            else
                            {
                                XmlNode root = doc2.AppendChild(doc2.CreateElement("Root"));
                                XmlNode c = root.AppendChild(doc2.CreateElement("CategoryName"));
                                XmlNode n2 = root.AppendChild(doc2.CreateElement("BlockedWebsites"));
                                XmlNode n4 = root.AppendChild(doc2.CreateElement("AllowedWebsites"));
                                XmlNode n1 = c.AppendChild(doc2.CreateElement("CategoryN"));
                                n1.InnerText = comboBox1.Text;
                                doc2.Save(ParC);
                            }

                            listView1.Items.Add(comboBox1.SelectedItem.ToString());
                        }
                        else
                        {
                            // No allowed sites: every entry of the category gets a hosts line.
                            foreach (XmlNode child in n.ChildNodes)
                            {
                                string str = "127.0.0.1       " + child.Attributes["WebName"].Value;
                                FileStream fs = new FileStream(@"C:\WINDOWS\system32\drivers\etc\hosts", FileMode.Open, FileAccess.ReadWrite);
                                int counter = 0;
                                while (fs.Length > counter)
                                {
                                    fs.ReadByte();
                                    counter++;
                                }
                                counter = 0;
                                while (str.Length > counter)
                                {
                                    fs.WriteByte((byte)str[counter]);
                                    counter++;
                                }

                                byte[] arr = System.Text.Encoding.ASCII.GetBytes(System.Environment.NewLine);
                                fs.Write(arr, 0, arr.Length);
                                fs.Flush();
                                fs.Close();
                            }

                            // Same CategoryN bookkeeping as the branch above.
                            XmlDocument doc1 = new XmlDocument();
                            if (File.Exists(ParC))
                            {
                                doc1.Load(ParC);
                                XmlNode node1 = doc1.SelectSingleNode("//Root//CategoryName");


                                XmlNode n3 = doc1.CreateNode(XmlNodeType.Element, "CategoryN", null);
                                n3.InnerText = comboBox1.SelectedItem.ToString();


                                node1.AppendChild(n3);
                                doc1.Save(ParC);
                            }
                            else
                            {
                                XmlNode root = doc1.AppendChild(doc1.CreateElement("Root"));
                                XmlNode c = root.AppendChild(doc1.CreateElement("CategoryName"));
                                XmlNode n2 = root.AppendChild(doc1.CreateElement("BlockedWebsites"));
                                XmlNode n4 = root.AppendChild(doc1.CreateElement("AllowedWebsites"));
                                XmlNode n1 = c.AppendChild(doc1.CreateElement("CategoryN"));
                                n1.InnerText = comboBox1.Text;
                                doc1.Save(ParC);
                            }
                            listView1.Items.Add(comboBox1.SelectedItem.ToString());
                        }
                    }
                }
                // Deleted here after one decrypt for the whole call.
                File.Delete(temp);
            }

        }

        private void txtbox_Allowed_Enter(object sender, EventArgs e)
        {
            if (txtbox_Allowed.Text == "Eg: example.com")
            {
                txtbox_Allowed.Text = "";
                txtbox_Allowed.Font = new System.Drawing.Font("Segoe UI", 9F);
            }
            this.AcceptButton = btn_Allow;

        }

        private void txtbox_Allowed_Leave(object sender, EventArgs e)
        {
            if (txtbox_Allowed.Text == "")
            {
                txtbox_Allowed.Text = "Eg: example.com";
                txtbox_Allowed.Font = new System.Drawing.Font("Segoe UI Light", 9F, FontStyle.Italic);
            }
            else
            {

            }
            this.AcceptButton = null;
        }

        private void button6_MouseEnter(object sender, EventArgs e)
        {
            button6.ForeColor = Color.White;
            button6.BackColor = Color.MidnightBlue;
        }

        private void button6_MouseLeave(object sender, EventArgs e)
        {
            button6.ForeColor = Color.MidnightBlue;
            button6.BackColor = Color.White;
        }

        /// <summary>
        /// Takes the selected names off the allowed list. If any category is ticked and one of its
        /// sites equals the www form of a removed name, that www line is appended to hosts again,
        /// so the category block comes back; the bare form is not restored here.
        /// </summary>
        private void btn_Remove_Click(object sender, EventArgs e)
        {
            try
            {
                string websitename1, websitename2;
                int c, m;
                c = 0;
                m = 0;
                if (lstview_AllowedWebsites.SelectedItems.Count > 0)
                {
                    foreach (ListViewItem item in lstview_AllowedWebsites.SelectedItems)
                    {
                        // c is set again for each name, so a match for one name does not keep
                        // the next one in ParC.
                        c = 0;
                        websitename1 = item.Text;
                        websitename2 = "www." + item.Text;
                        // m counts ticked categories and is not reset between selected items, so
                        // it only grows during one click.
                        foreach (DataGridViewRow row in datagrid_Category.Rows)
                        {
                            if (Convert.ToBoolean(row.Cells[1].Value))
                            {
                                m++;
                            }
                        }
                        // No ticked category: only ParC and the list change, and hosts is left as
                        // it is.
                        if (m == 0)
                        {

                            XmlDocument doc = new XmlDocument();
                            doc.Load(ParC);
                            XmlNode node2 = doc.SelectSingleNode("//Root//AllowedWebsites");
                            foreach (XmlNode n in node2)
                            {
                                if (n.InnerText == item.Text)
                                {
                                    node2.RemoveChild(n);
                                }
                            }
                            doc.Save(ParC);
                            foreach (ListViewItem item3 in lstview_AllowedWebsites.SelectedItems)
                            {
                                lstview_AllowedWebsites.Items.Remove(item3);
                            }
                        }
                        else if (m > 0)
                        {
                            // The readable copy is needed to look up each ticked category's sites.
                            Utils.DecryptFile(ECatM, temp);

                            XmlDocument doc = new XmlDocument();
                            doc.Load(temp);
                            foreach (DataGridViewRow row in datagrid_Category.Rows)
                            {
                                if (Convert.ToBoolean(row.Cells[1].Value))
                                {
                                    XmlNode node = doc.SelectSingleNode("//Root");
                                    foreach (XmlNode n in node)
                                    {
                                        if (n.Attributes["CatName"].Value == row.Cells[0].Value.ToString())
                                        {
                                            foreach (XmlNode n1 in n)
                                            {
                                                // Only the www form is compared; a category entry
                                                // holding the bare name does not count as a match.
                                                if (n1.Attributes["WebName"].Value == websitename2)
                                                {
                                                    c = 1;
                                                    string str = "127.0.0.1       " + websitename2;
                                                    // Appends the www line with the same byte-by-byte
                                                    // append used by blockwebsites.
                                                    FileStream fs = new FileStream(@"C:\WINDOWS\system32\drivers\etc\hosts", FileMode.Open, FileAccess.ReadWrite);
                                                    int counter = 0;
                                                    while (fs.Length > counter)
                                                    {
                                                        fs.ReadByte();
                                                        counter++;
                                                    }
                                                    counter = 0;
                                                    while (str.Length > counter)
                                                    {
                                                        fs.WriteByte((byte)str[counter]);
                                                        counter++;
                                                    }

                                                    byte[] arr = System.Text.Encoding.ASCII.GetBytes(System.Environment.NewLine);
                                                    fs.Write(arr, 0, arr.Length);
                                                    fs.Flush();
                                                    fs.Close();

                                                    foreach (ListViewItem item4 in lstview_AllowedWebsites.SelectedItems)
                                                    {
                                                        lstview_AllowedWebsites.Items.Remove(item4);
                                                    }

                                                    XmlDocument doc1 = new XmlDocument();
                                                    doc1.Load(ParC);
                                                    XmlNode node3 = doc1.SelectSingleNode("//Root//AllowedWebsites");
                                                    foreach (XmlNode n2 in node3)
                                                    {
                                                        if (n2.InnerText == websitename1)
                                                        {
                                                            node3.RemoveChild(n2);
                                                        }
                                                    }
                                                    doc1.Save(ParC);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            File.Delete(temp);

                            // No ticked category held the www form, so the name is only dropped
                            // from ParC and from the list.
                            if (c == 0)
                            {
                                XmlDocument doc1 = new XmlDocument();
                                doc1.Load(ParC);
                                XmlNode node2 = doc1.SelectSingleNode("//Root//AllowedWebsites");
                                foreach (XmlNode n in node2)
                                {
                                    if (n.InnerText == item.Text)
                                    {
                                        node2.RemoveChild(n);
                                    }
                                }



                                doc1.Save(ParC);
                                foreach (ListViewItem item3 in lstview_AllowedWebsites.SelectedItems)
                                {
                                    lstview_AllowedWebsites.Items.Remove(item3);
                                }
                            }

                        }
                    }
                }
                else
                {
                    MessageBox.Show("Please select an item before performing this action.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception ab)
            {
                // The error is sent through Database_update and logged only when an internet
                // connection is found; the user is told either way.
                Database_update up = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    up.Push_To_Database(ab.ToString(), DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in parental.cs at btn_Remove_Click:", ab.ToString());
                }
                else
                {

                }
                MessageBox.Show("The website could not be removed from the allowed list. Please try again.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private int scanhostforredundancy(string webname)
        {
            int result = 0;
            Process[] chrome = Process.GetProcessesByName("chrome");
            Process[] firefox = Process.GetProcessesByName("firefox");
            Process[] iexplore = Process.GetProcessesByName("iexplore");

            // A running browser gives 0 with a message, the same value as "not found", so a caller
            // cannot tell the two cases apart.
            if (chrome.Length != 0)
            {
                MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return 0;
            }
            else if (firefox.Length != 0)
            {
                MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return 0;
            }
            else if (iexplore.Length != 0)
            {
                MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return 0;
            }
            else
            {
                String str1;

                using (StreamReader r = new StreamReader(@"C:\WINDOWS\system32\drivers\etc\hosts"))
                {
                    while ((str1 = r.ReadLine()) != null)
                    {
                        // The loop keeps reading after a match; result only ever moves from 0 to
                        // 1.
                        if (String.Compare(str1, webname) == 0)
                            result = 1;
                    }

                }
                return result;
            }
        }


        private void button7_MouseEnter(object sender, EventArgs e)
        {
            button7.ForeColor = Color.White;
            button7.BackColor = Color.MidnightBlue;
        }

        private void button7_MouseLeave(object sender, EventArgs e)
        {
            button7.ForeColor = Color.MidnightBlue;
            button7.BackColor = Color.White;
        }


        /// <summary>
        /// Opens the feedback form modally; this window waits until it closes.
        /// </summary>
        private void linklbl_Feedback_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            feedbackform f = new feedbackform();
            f.ShowDialog();

        }


        /// <summary>
        /// Unblocks the category selected in listView1: for each of its sites, drops a matching
        /// specific block from ParC and the list, removes the site's hosts line, then removes the
        /// category's CategoryN entry.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {

            if (listView1.SelectedItems.Count == 0)
            {
                MessageBox.Show("Select a category to block and try again.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }
            else if (listView1.Items.Count == 0)
            {
            }
            else
            {
                Process[] chrome = Process.GetProcessesByName("chrome");
                Process[] firefox = Process.GetProcessesByName("firefox");
                Process[] iexplore = Process.GetProcessesByName("iexplore");

                if (chrome.Length != 0)
                {
                    MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (firefox.Length != 0)
                {
                    MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else if (iexplore.Length != 0)
                {
                    MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    // Decrypted once; the copy is deleted after all sites have been handled.
                    Utils.DecryptFile(ECatM, temp);
                    XmlDocument doc4 = new XmlDocument();
                    doc4.Load(temp);
                    XmlNode root1 = doc4.SelectSingleNode("//Root");

                    foreach (XmlNode n in root1)
                    {
                        // Only the first selected item is used; listView1 is set to single
                        // selection in the designer.
                        if (n.Attributes["CatName"].InnerText == listView1.SelectedItems[0].Text)
                        {
                            foreach (XmlNode a in n)
                            {
                                String webname = a.Attributes["WebName"].InnerText;

                                foreach (ListViewItem website_name in lstview_Blocked.Items)
                                {
                                    // Exact match on the stored name, so a bare specific block
                                    // matches only a bare category entry.
                                    if (website_name.Text == webname)
                                    {
                                        MessageBox.Show("The Website '" + webname + "' will be removed from blocked list. You can block this website again in the 'block specific website' menu", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        XmlDocument doc = new XmlDocument();
                                        doc.Load(ParC);
                                        XmlNode node2 = doc.SelectSingleNode("//Root//BlockedWebsites");
                                        foreach (XmlNode n1 in node2)
                                        {
                                            if (n1.InnerText == webname)
                                            {
                                                node2.RemoveChild(n1);
                                            }
                                        }
                                        doc.Save(ParC);
                                        website_name.Remove();
                                    }
                                }


                                // Removes only this exact line; another line for the same site
                                // written in another form is kept.
                                string str = "127.0.0.1       " + webname;


                                String str1;
                                using (StreamReader r = new StreamReader(@"C:\WINDOWS\system32\drivers\etc\hosts"))
                                {
                                    using (StreamWriter w = new StreamWriter(@"C:\WINDOWS\system32\drivers\etc\temp"))
                                    {
                                        while ((str1 = r.ReadLine()) != null)
                                        {
                                            if (String.Compare(str1, str) == 0)
                                                continue;
                                            w.WriteLine(str1);
                                        }

                                    }
                                }
                                // Each site rewrites hosts in full, so a category of 50 sites
                                // means 50 rewrites.
                                replace();
                            }
                            // Removes every CategoryN whose text equals the selected category
                            // name.
                            XmlDocument doc1 = new XmlDocument();
                            doc1.Load(ParC);
                            XmlNode node1 = doc1.SelectSingleNode("//Root//CategoryName");
                            foreach (XmlNode n1 in node1)
                            {
                                if (n1.InnerText == listView1.SelectedItems[0].Text)
                                {
                                    node1.RemoveChild(n1);
                                }
                            }
                            doc1.Save(ParC);
                        }
                    }
                    // Walks backwards so removing items does not shift the ones still to be
                    // removed.
                    ListView.SelectedListViewItemCollection sel = listView1.SelectedItems;
                    for (int i = sel.Count - 1; i >= 0; i--)
                        listView1.Items.Remove(sel[i]);

                    File.Delete(temp);
                }
            }
        }



        /// <summary>
        /// Returns the total size in bytes of the *.avi files in d and in all folders below it, by
        /// recursion. Example: 100 and 250 bytes here plus 50 in a subfolder gives 400. Length
        /// errors count as 0; errors from listing a folder reach the caller.
        /// </summary>
        public static long DirSize(DirectoryInfo d)
        {
            long Size = 0;
            // Add file sizes.
            FileInfo[] fis = d.GetFiles("*.avi");
            // Each file's Length is read inside try, so one unreadable file adds nothing instead
            // of ending the sum.
            foreach (FileInfo fi in fis)
            {
                try
                {
                    Size += fi.Length;
                }
                catch
                {
                }
            }
            // Add subdirectory sizes.
            DirectoryInfo[] dis = d.GetDirectories();
            foreach (DirectoryInfo di in dis)
            {
                // Recursion depth follows the folder nesting depth.
                Size += DirSize(di);
            }
            return (Size);
        }


        /// <summary>
        /// Paints every row from its check-box value: ticked rows salmon, others light green.
        /// Reading Cells[1] after CommitEdit gives the new value.
        /// </summary>
        public void updatecolor()
        {
            foreach (DataGridViewRow row in datagrid_Category.Rows)
            {
                row.DefaultCellStyle.BackColor = Color.White;
                if (Convert.ToBoolean(row.Cells[1].Value))
                {
                    row.DefaultCellStyle.BackColor = Color.Salmon;
                }
                else
                {
                    row.DefaultCellStyle.BackColor = Color.LightGreen;
                }
            }
        }

        

        /// <summary>
        /// Starts blocking or unblocking the clicked category on a worker and blocks the UI with a
        /// progress dialog until it finishes.
        /// </summary>
        private void datagrid_Category_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            x = e.RowIndex;
            y = e.ColumnIndex;
            // Clicks on the read-only name column do nothing.
            if (y == 0)
            {
                return;
            }
            // CellContentClick is raised before a check-box cell commits its new value, so Value
            // still holds the old state here: false means the user is ticking, and so blocking.
            if (Convert.ToBoolean(datagrid_Category.Rows[x].Cells[1].Value) == false)
            {
                categoryProgress = new BlockingCat("Blocking", datagrid_Category.Rows[x].Cells[0].Value.ToString());
                backgroundWorker1.RunWorkerAsync();

            }
            else if (Convert.ToBoolean(datagrid_Category.Rows[x].Cells[1].Value) == true)
            {
                // On this path a running browser closes the whole form rather than only refusing
                // the change.
                Process[] chrome = Process.GetProcessesByName("chrome");
                Process[] firefox = Process.GetProcessesByName("firefox");
                Process[] iexplore = Process.GetProcessesByName("iexplore");

                if (chrome.Length != 0)
                {
                    MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.Close(); return;
                }
                else if (firefox.Length != 0)
                {
                    MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.Close(); return;
                }
                else if (iexplore.Length != 0)
                {
                    MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    this.Close(); return;
                }
                // The dialog title uses the category name from column 0.
                categoryProgress = new BlockingCat("Unblocking", datagrid_Category.Rows[x].Cells[0].Value.ToString());
                backgroundWorker2.RunWorkerAsync();
            }
            // ShowDialog returns only after the worker's RunWorkerCompleted handler closes
            // categoryProgress, so the form stays blocked while hosts is rewritten.
            categoryProgress.ShowDialog();

        }

        private void datagrid_Category_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Reloads both site lists from ParC. It appends without clearing, so callers clear the
        /// lists first, as backgroundWorker1_RunWorkerCompleted does.
        /// </summary>
        private void updatelistviews()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(ParC);
            XmlNode node3 = doc.SelectSingleNode("//Root//BlockedWebsites");
            foreach (XmlNode n in node3)
            {
                lstview_Blocked.Items.Add(n.InnerText);
            }
            XmlNode node = doc.SelectSingleNode("//Root//AllowedWebsites");
            foreach (XmlNode n in node)
            {
                lstview_AllowedWebsites.Items.Add(n.InnerText);
            }
        }


        //Blocking
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Worker for a newly ticked category. The cell is read before CommitEdit runs at the
            // end of this method, so it still shows false. Sites clash with the lists in three
            // ways, each handled in its own branch; the category name is recorded in ParC in all
            // three.
            if (Convert.ToBoolean(datagrid_Category.Rows[x].Cells[y].Value) == false)
            {
                Utils.DecryptFile(ECatM, temp);

                XmlDocument doc4 = new XmlDocument();
                doc4.Load(temp);
                XmlNode root1 = doc4.SelectSingleNode("//Root");

                foreach (XmlNode n in root1)
                {
                    if (n.Attributes["CatName"].Value == datagrid_Category.Rows[x].Cells[0].Value.ToString())
                    {
                        // Allowed sites take priority: each is offered for confirmation, and a
                        // refused site gets no hosts line.
                        if (lstview_AllowedWebsites.Items.Count > 0)
                        {
                            XmlDocument doc1 = new XmlDocument();
                            doc1.Load(ParC);
                            XmlNode node = doc1.SelectSingleNode("//Root//AllowedWebsites");

                            // n's children are the category's sites, each carrying a WebName
                            // attribute.
                            foreach (XmlNode child in n)
                            {
                                bool skip = false;
                                foreach (XmlNode child1 in node)
                                {
                                    if ("www." + child1.InnerText == child.Attributes["WebName"].Value)
                                    {
                                        DialogResult dbr = MessageBox.Show("This category is tending to block '" + child1.InnerText + "' which has been allowed by you. Are you sure you want to block it?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                        if (dbr == DialogResult.Yes)
                                        {

                                            // Removed from ParC immediately, so the allowed list
                                            // rebuilt after the worker no longer shows it.
                                            node.RemoveChild(child1);
                                            doc1.Save(ParC);
                                            break;


                                        }
                                        else
                                        {
                                            skip = true;
                                            break;
                                        }

                                    }
                                }
                                if (skip)
                                {
                                    continue;
                                }
                                // Appended with the same byte-by-byte method as blockwebsites.
                                string str = "127.0.0.1       " + child.Attributes["WebName"].Value;
                                FileStream fs = new FileStream(@"C:\WINDOWS\system32\drivers\etc\hosts", FileMode.Open, FileAccess.ReadWrite);
                                int counter = 0;
                                while (fs.Length > counter)
                                {
                                    fs.ReadByte();
                                    counter++;
                                }
                                counter = 0;
                                while (str.Length > counter)
                                {
                                    fs.WriteByte((byte)str[counter]);
                                    counter++;
                                }

                                byte[] arr = System.Text.Encoding.ASCII.GetBytes(System.Environment.NewLine);
                                fs.Write(arr, 0, arr.Length);
                                fs.Flush();
                                fs.Close();
                            }
                            // Adds the category as a CategoryN so fill_parental ticks the row on
                            // the next load.
                            XmlDocument doc11 = new XmlDocument();
                            if (File.Exists(ParC))
                            {
                                doc11.Load(ParC);
                                XmlNode node11 = doc11.SelectSingleNode("//Root//CategoryName");


                                XmlNode n33 = doc11.CreateNode(XmlNodeType.Element, "CategoryN", null);
                                n33.InnerText = datagrid_Category.Rows[x].Cells[0].Value.ToString();
                                node11.AppendChild(n33);
                                doc11.Save(ParC);
                            }
                            else
                            {
                                XmlNode root = doc11.AppendChild(doc11.CreateElement("Root"));
                                XmlNode c = root.AppendChild(doc11.CreateElement("CategoryName"));
                                XmlNode n2 = root.AppendChild(doc11.CreateElement("BlockedWebsites"));
                                XmlNode n4 = root.AppendChild(doc11.CreateElement("AllowedWebsites"));
                                XmlNode n1 = c.AppendChild(doc11.CreateElement("CategoryN"));
                                n1.InnerText = datagrid_Category.Rows[x].Cells[0].Value.ToString();
                                doc11.Save(ParC);
                            }
                        }
                        else
                            if (lstview_Blocked.Items.Count > 0)
                            {
                                // No allowed sites but specific blocks exist: a specific block
                                // covered by the category is taken into the category instead of
                                // being kept twice.
                                XmlDocument doc1 = new XmlDocument();
                                doc1.Load(ParC);
                                XmlNode node = doc1.SelectSingleNode("//Root//BlockedWebsites");
                                int i, j;
                                foreach (XmlNode child in n)
                                {
                                    // i and j start equal to the number of specific blocks; i
                                    // drops by one for each block this site takes over.
                                    i = node.ChildNodes.Count;
                                    j = node.ChildNodes.Count;
                                    if (node.ChildNodes.Count > 0)
                                    {
                                        foreach (XmlNode child1 in node)
                                        {
                                            if (child.Attributes["WebName"].InnerText == "www." + child1.InnerText)
                                            {
                                                MessageBox.Show("The website '" + child1.InnerText + "' is being removed form the blocked list as it is being blocked by the category you selected.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                node.RemoveChild(child1);
                                                i = i - 1;
                                                // Only the bare line goes; the www line that
                                                // btn_Block_Click wrote for the same block stays in
                                                // hosts and serves the category.
                                                unblockwebsite(child1.InnerText);
                                            }
                                        }
                                        // i equal to j means this site took over no specific
                                        // block, so its hosts line is appended; after a take-over
                                        // the existing www line already covers it.
                                        if (i == j)
                                        {
                                            string str = "127.0.0.1       " + child.Attributes["WebName"].Value;
                                            {
                                                FileStream fs = new FileStream(@"C:\WINDOWS\system32\drivers\etc\hosts", FileMode.Open, FileAccess.ReadWrite);
                                                int counter = 0;
                                                while (fs.Length > counter)
                                                {
                                                    fs.ReadByte();
                                                    counter++;
                                                }
                                                counter = 0;
                                                while (str.Length > counter)
                                                {
                                                    fs.WriteByte((byte)str[counter]);
                                                    counter++;
                                                }

                                                byte[] arr = System.Text.Encoding.ASCII.GetBytes(System.Environment.NewLine);
                                                fs.Write(arr, 0, arr.Length);
                                                fs.Flush();
                                                fs.Close();
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // BlockedWebsites is empty in ParC, so the site is written
                                        // straight away.
                                        string str = "127.0.0.1       " + child.Attributes["WebName"].Value;
                                        {
                                            FileStream fs = new FileStream(@"C:\WINDOWS\system32\drivers\etc\hosts", FileMode.Open, FileAccess.ReadWrite);
                                            int counter = 0;
                                            while (fs.Length > counter)
                                            {
                                                fs.ReadByte();
                                                counter++;
                                            }
                                            counter = 0;
                                            while (str.Length > counter)
                                            {
                                                fs.WriteByte((byte)str[counter]);
                                                counter++;
                                            }

                                            byte[] arr = System.Text.Encoding.ASCII.GetBytes(System.Environment.NewLine);
                                            fs.Write(arr, 0, arr.Length);
                                            fs.Flush();
                                            fs.Close();
                                        }
                                    }
                                }
                                // Saves ParC with the taken-over blocks removed, before the
                                // category is recorded below.
                                doc1.Save(ParC);
                                XmlDocument doc11 = new XmlDocument();
                                if (File.Exists(ParC))
                                {
                                    doc11.Load(ParC);
                                    XmlNode node11 = doc11.SelectSingleNode("//Root//CategoryName");


                                    XmlNode n33 = doc11.CreateNode(XmlNodeType.Element, "CategoryN", null);
                                    n33.InnerText = datagrid_Category.Rows[x].Cells[0].Value.ToString();
                                    node11.AppendChild(n33);
                                    doc11.Save(ParC);
                                }
                                else
                                {
                                    doc11.Load(ParC);
                                    XmlNode root = doc11.AppendChild(doc11.CreateElement("Root"));
                                    XmlNode c = root.AppendChild(doc11.CreateElement("CategoryName"));
                                    XmlNode n2 = root.AppendChild(doc11.CreateElement("BlockedWebsites"));
                                    XmlNode n4 = root.AppendChild(doc11.CreateElement("AllowedWebsites"));
                                    XmlNode n1 = c.AppendChild(doc11.CreateElement("CategoryN"));
                                    n1.InnerText = datagrid_Category.Rows[x].Cells[0].Value.ToString();
                                    doc11.Save(ParC);
                                }
                            }
                            else
                            {
                                // Neither list has entries: every site of the category is appended
                                // to hosts.
                                foreach (XmlNode child in n)
                                {
                                    string str = "127.0.0.1       " + child.Attributes["WebName"].Value;
                                    FileStream fs = new FileStream(@"C:\WINDOWS\system32\drivers\etc\hosts", FileMode.Open, FileAccess.ReadWrite);
                                    int counter = 0;
                                    while (fs.Length > counter)
                                    {
                                        fs.ReadByte();
                                        counter++;
                                    }
                                    counter = 0;
                                    while (str.Length > counter)
                                    {
                                        fs.WriteByte((byte)str[counter]);
                                        counter++;
                                    }

                                    byte[] arr = System.Text.Encoding.ASCII.GetBytes(System.Environment.NewLine);
                                    fs.Write(arr, 0, arr.Length);
                                    fs.Flush();
                                    fs.Close();

                                }
                                XmlDocument doc11 = new XmlDocument();
                                if (File.Exists(ParC))
                                {
                                    doc11.Load(ParC);
                                    XmlNode node11 = doc11.SelectSingleNode("//Root//CategoryName");


                                    XmlNode n33 = doc11.CreateNode(XmlNodeType.Element, "CategoryN", null);
                                    n33.InnerText = datagrid_Category.Rows[x].Cells[0].Value.ToString();
                                    node11.AppendChild(n33);
                                    doc11.Save(ParC);
                                }
                                else
                                {
                                    XmlNode root = doc11.AppendChild(doc11.CreateElement("Root"));
                                    XmlNode c = root.AppendChild(doc11.CreateElement("CategoryName"));
                                    XmlNode n2 = root.AppendChild(doc11.CreateElement("BlockedWebsites"));
                                    XmlNode n4 = root.AppendChild(doc11.CreateElement("AllowedWebsites"));
                                    XmlNode n1 = c.AppendChild(doc11.CreateElement("CategoryN"));
                                    n1.InnerText = datagrid_Category.Rows[x].Cells[0].Value.ToString();
                                    doc11.Save(ParC);
                                }
                            }

                    }
                }
                // Removes the readable copy made at the start.
                File.Delete(temp);
            }
            // Commits the pending check-box edit so the cell holds its new value before the rows
            // are recoloured. The grid belongs to the UI thread, so both run there.
            this.Invoke(new MethodInvoker(delegate
            {
                datagrid_Category.CommitEdit(DataGridViewDataErrorContexts.Commit);
                updatecolor();
                nonselectable_Parental();
            }));
        }

        /// <summary>
        /// Runs on the UI thread once blocking ends: closes the progress dialog, which lets
        /// ShowDialog in the click handler return, then reloads both lists because the worker may
        /// have changed ParC.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            categoryProgress.Close();

            // Cleared first because updatelistviews only appends.
            lstview_Blocked.Items.Clear();
            lstview_AllowedWebsites.Items.Clear();
            updatelistviews();
        }

        //UNBLOCK
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {

            // Worker for an unticked category: removes each of its sites' hosts lines, moves
            // matching specific blocks out of ParC and the list, then drops the CategoryN entry.
            // Any exception ends the run in the catch below.
            try
            {
                Process[] chrome = Process.GetProcessesByName("chrome");
                Process[] firefox = Process.GetProcessesByName("firefox");
                Process[] iexplore = Process.GetProcessesByName("iexplore");

                // Returning early skips CommitEdit, so the grid keeps its uncommitted tick state.
                if (chrome.Length != 0)
                {
                    MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                else if (firefox.Length != 0)
                {
                    MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                else if (iexplore.Length != 0)
                {
                    MessageBox.Show("Please close all the open browsers and try again.", "Stop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // Each site below rewrites hosts in full, so large categories take one rewrite per
                // site.
                Utils.DecryptFile(ECatM, temp);
                XmlDocument doc4 = new XmlDocument();
                doc4.Load(temp);
                XmlNode root1 = doc4.SelectSingleNode("//Root");

                foreach (XmlNode n in root1)
                {
                    if (n.Attributes["CatName"].InnerText == datagrid_Category.Rows[x].Cells[0].Value.ToString())
                    {
                        foreach (XmlNode a in n)
                        {
                            String webname = a.Attributes["WebName"].InnerText;
                            // Inside DoWork this is true, so the list scan runs on the UI thread
                            // that owns lstview_Blocked; the else branch does the same work when
                            // called on that thread directly.
                            if (this.InvokeRequired) //Technique learned fromhttps://stackoverflow.com/questions/12024386/backgroundworker-and-updating-the-form
                            {
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    foreach (ListViewItem website_name in lstview_Blocked.Items)
                                    {
                                        // Stored specific names are bare, so the www form is built
                                        // to compare with the category entry.
                                        if ("www." + website_name.Text == webname)
                                        {
                                            MessageBox.Show("The Website '" + webname + "' will be removed from blocked list. You can block this website again in the 'block specific website' menu", "Information", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                            XmlDocument doc = new XmlDocument();
                                            doc.Load(ParC);
                                            XmlNode node2 = doc.SelectSingleNode("//Root//BlockedWebsites");
                                            foreach (XmlNode n1 in node2)
                                            {
                                                if ("www." + n1.InnerText == webname)
                                                {
                                                    node2.RemoveChild(n1);
                                                }
                                            }
                                            doc.Save(ParC);
                                            // Its own hosts line goes too, as when a category
                                            // takes over a specific block.
                                            unblockwebsite(website_name.Text);
                                            website_name.Remove();
                                        }
                                    }
                                }));



                            }
                            else
                            {
                                foreach (ListViewItem website_name in lstview_Blocked.Items)
                                {
                                    if ("www." + website_name.Text == webname)
                                    {
                                        MessageBox.Show("The Website '" + webname + "' will be removed from blocked list. You can block this website again in the 'block specific website' menu", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        XmlDocument doc = new XmlDocument();
                                        doc.Load(ParC);
                                        XmlNode node2 = doc.SelectSingleNode("//Root//BlockedWebsites");
                                        foreach (XmlNode n1 in node2)
                                        {
                                            if ("www." + n1.InnerText == webname)
                                            {
                                                node2.RemoveChild(n1);
                                            }
                                        }
                                        doc.Save(ParC);
                                        // Its own hosts line goes too, as when a category
                                        // takes over a specific block.
                                        unblockwebsite(website_name.Text);
                                        website_name.Remove();
                                    }
                                }
                            }
                            // The category's own line; lines of the same site written in another
                            // form are left in hosts.
                            string str = "127.0.0.1       " + webname;


                            String str1;
                            // Repeats the read, rewrite and replace until one pass finishes
                            // without an exception, five passes a moment apart at most; the last
                            // error then ends the run through the outer catch.
                            for (int pass = 1; ; pass++)
                            {
                                try
                                {
                                    // Both streams close at the end of these using blocks, before
                                    // replace deletes hosts.
                                    using (StreamReader r = new StreamReader(@"C:\WINDOWS\system32\drivers\etc\hosts"))
                                    {
                                        using (StreamWriter w = new StreamWriter(@"C:\WINDOWS\system32\drivers\etc\temp"))
                                        {
                                            while ((str1 = r.ReadLine()) != null)
                                            {
                                                if (String.Compare(str1, str) == 0)
                                                {
                                                    count = count + 1;
                                                    continue;
                                                }
                                                w.WriteLine(str1);
                                            }

                                        }
                                    }
                                    replace();
                                    break;
                                }
                                catch
                                {
                                    if (pass == 5)
                                    {
                                        throw;
                                    }
                                    System.Threading.Thread.Sleep(200);
                                }
                            }
                        }
                        // Runs after all sites of the matched category have been handled.
                        XmlDocument doc12 = new XmlDocument();
                        doc12.Load(ParC);
                        XmlNode node1 = doc12.SelectSingleNode("//Root//CategoryName");
                        foreach (XmlNode n1 in node1)
                        {
                            if (n1.InnerText == datagrid_Category.Rows[x].Cells[0].Value.ToString())
                            {
                                node1.RemoveChild(n1);
                            }
                        }
                        doc12.Save(ParC);
                    }
                }
                // The readable copy is removed only on the success path; after an exception it
                // stays until the close box deletes it.
                File.Delete(temp);

                //Update datagridview, on the UI thread that owns it
                this.Invoke(new MethodInvoker(delegate
                {
                    datagrid_Category.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    updatecolor();
                    nonselectable_Parental();
                }));
            }
            catch (Exception ab)
            {
                // Reports the error only when an internet connection is found; nothing is shown to
                // the user on this path.
                Database_update up = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    up.Push_To_Database(ab.ToString(), DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in parental.cs at backgroundWorker2_DoWork:", ab.ToString());
                }
                else
                {

                }
            }
        }
       
       

        /// <summary>
        /// Only closes the dialog; this worker already removed list items itself on the UI thread,
        /// so nothing is reloaded.
        /// </summary>
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            categoryProgress.Close();
        }

        private void btn_Update_MouseEnter(object sender, EventArgs e)
        {
            btn_Update.ForeColor = Color.White;
            btn_Update.BackColor = Color.MidnightBlue;
        }

        private void btn_Update_MouseLeave(object sender, EventArgs e)
        {
            btn_Update.ForeColor = Color.MidnightBlue;
            btn_Update.BackColor = Color.White;
        }

        private void btn_Update_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Dragging support for the borderless window: MouseDown stores the grab point, MouseMove
        /// follows the cursor, MouseUp ends the drag.
        /// </summary>
        private void parental_MouseDown(object sender, MouseEventArgs e)//Actions on mouse button press
        {
            int_Mouse_x = e.X;//Location of mouse wrt the form
            int_Mouse_y = e.Y;
            con_MouseClick = true; //condition for mouse button press == true
        }

        private void parental_MouseUp(object sender, MouseEventArgs e)
        {
            con_MouseClick = false;
        }

        /// <summary>
        /// Moves only while the button is held, so plain hovering over the form does nothing.
        /// </summary>
        private void parental_MouseMove(object sender, MouseEventArgs e)
        {
            if (con_MouseClick)
            {
                // Keeps the grab point under the cursor: grabbed at (40, 10) with the cursor now
                // at screen (500, 300), the form moves to (460, 290).
                this.Location = new Point(Cursor.Position.X - int_Mouse_x, Cursor.Position.Y - int_Mouse_y); //Change location of form wrt to location of mouse
            }
        }

        private void picbox_minimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Builds the view: one grid row per category from the decrypted ECatM, then fills both
        /// lists, ticks rows from ParC's CategoryN entries and colours every row. Rows are
        /// appended, so it expects an empty grid.
        /// </summary>
        public void fill_parental()
        {
            if (File.Exists(ECatM))
            {
                Utils.DecryptFile(ECatM, temp);
                XmlDocument doc = new XmlDocument();
                doc.Load(temp);
                XmlNode node = doc.SelectSingleNode("//Root");
                foreach (XmlNode item in node)
                {
                    string cat_name = item.Attributes["CatName"].Value;
                    // Only the name cell is set; the check cell stays null, which
                    // Convert.ToBoolean reads as false.
                    datagrid_Category.Rows.Add(new Object[] { cat_name });
                }
                File.Delete(temp);
            }
            // Without ParC every row stays unticked and both lists stay empty.
            if (File.Exists(ParC))
            {
                XmlDocument doc2 = new XmlDocument();
                doc2.Load(ParC);
                // Relative path from the document node, the same as
                // /Root/BlockedWebsites/WebsiteN.
                XmlNodeList nodes = doc2.SelectNodes("Root/BlockedWebsites/WebsiteN");
                foreach (XmlNode node2 in nodes)
                {
                    lstview_Blocked.Items.Add(node2.InnerText);
                }
                XmlNodeList nodes1 = doc2.SelectNodes("Root/CategoryName/CategoryN");
                // A CategoryN that names no current category ticks nothing and stays in ParC.
                foreach (XmlNode node3 in nodes1)
                {
                    foreach (DataGridViewRow row in datagrid_Category.Rows)
                    {
                        if (row.Cells[0].Value.ToString() == node3.InnerText)
                        {
                            row.Cells[1].Value = true;
                        }
                    }
                }

                XmlNode node1 = doc2.SelectSingleNode("//Root//AllowedWebsites");
                foreach (XmlNode node2 in node1)
                {
                    lstview_AllowedWebsites.Items.Add(node2.InnerText);
                }
            }
            // Same colours as updatecolor, then selection colours matched by
            // nonselectable_Parental.
            foreach (DataGridViewRow row in datagrid_Category.Rows)
            {
                if (Convert.ToBoolean(row.Cells[1].Value))
                {
                    row.DefaultCellStyle.BackColor = Color.Salmon;
                }
                else
                {
                    row.DefaultCellStyle.BackColor = Color.LightGreen;
                }
            }
            nonselectable_Parental();

        }

        /// <summary>
        /// Download worker: a successful Utils.Download_File sets down_yes; a failure closes the
        /// form.
        /// </summary>
        private void bgworker_downloadfile_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread while Down_File blocks the UI thread in ShowDialog.
            if (Utils.Download_File())
            {
                down_yes = 1;
            }
            else
            {
                // Closed on the UI thread that owns the form.
                this.Invoke(new MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// Closing Down_File releases the ShowDialog waiting in parental_Load.
        /// </summary>
        private void bgworker_downloadfile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This worker is started by parental_Load only, and it is disposed after its one run.
            bgworker_downloadfile.Dispose();
            Down_File.Close();
        }

        ////////////////////////////////////////////After download of file, each website in the newest list should be blocked/////////////////////////////////////
        private void bgworker_blockfromupdatedfile_DoWork(object sender, DoWorkEventArgs e)
        {
            // Worker after a successful update: resets hosts to the default text, re-adds lines
            // for every site of each blocked category in the new list except allowed ones, then
            // re-adds the specific blocks. Without ParC nothing is rebuilt.
            if (File.Exists(ECatM))
            {
                Utils.DecryptFile(ECatM, temp);
                if (File.Exists(ParC))
                {
                    // Hosts is reset first, so the loops below rebuild it from scratch instead of
                    // adding duplicates to the old lines.
                    create_new_hostfile();
                    replace();
                    XmlDocument doc = new XmlDocument();
                    doc.Load(ParC);
                    // doc is read here and never saved by this method; block_when_file_updated
                    // loads ParC again from disk.
                    XmlNode node = doc.SelectSingleNode("//Root//CategoryName");

                    XmlDocument doc1 = new XmlDocument();
                    doc1.Load(temp);
                    XmlNode node1 = doc1.SelectSingleNode("//Root");

                    XmlNode node5 = doc.SelectSingleNode("//Root//BlockedWebsites");
                    XmlNode node6 = doc.SelectSingleNode("//Root//AllowedWebsites");


                    // Outer loop over blocked categories, inner over categories in the new list; a
                    // blocked name missing from the new list gets no lines.
                    foreach (XmlNode n in node)
                    {
                        foreach (XmlNode n1 in node1)
                        {
                            if (n.InnerText == n1.Attributes["CatName"].Value)
                            {
                                foreach (XmlNode n3 in n1)
                                {
                                    int c = 0;
                                    // Drops specific blocks that exactly equal a category site, in
                                    // the in-memory doc only.
                                    foreach (XmlNode child1 in node5)
                                    {


                                        {
                                            if (child1.InnerText == n3.Attributes["WebName"].Value)
                                            {
                                                node5.RemoveChild(child1);
                                            }
                                        }
                                    }
                                    // z counts allowed entries that do not match this site; each
                                    // match lowers it by one.
                                    int z = node6.ChildNodes.Count;
                                    if (z>0)
                                    {
                                        foreach (XmlNode xnn in node6)
                                        {

                                            // Allowed names are stored bare, category sites
                                            // mostly in their www form.
                                            if (xnn.InnerText == n3.Attributes["WebName"].Value || "www." + xnn.InnerText == n3.Attributes["WebName"].Value)
                                            {
                                                z = z - 1;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        c = 1;
                                    }
                                    if (c== 1 || node6.ChildNodes.Count == z)
                                    {
                                        string str = "127.0.0.1       " + n3.Attributes["WebName"].Value;
                                        FileStream fs = new FileStream(@"C:\WINDOWS\system32\drivers\etc\hosts", FileMode.Open, FileAccess.ReadWrite);
                                        int counter = 0;
                                        while (fs.Length > counter)
                                        {
                                            fs.ReadByte();
                                            counter++;
                                        }
                                        counter = 0;
                                        while (str.Length > counter)
                                        {
                                            fs.WriteByte((byte)str[counter]);
                                            counter++;
                                        }

                                        byte[] arr = System.Text.Encoding.ASCII.GetBytes(System.Environment.NewLine);
                                        fs.Write(arr, 0, arr.Length);
                                        fs.Flush();
                                        fs.Close();
                                    }
                                }
                            }
                        }
                    }
                    // Specific blocks are added after the category lines, from ParC as stored on
                    // disk.
                    block_when_file_updated();
                    File.Delete(temp);
                }
            }
        }

        /// <summary>
        /// Closing blocking_updt_file releases the ShowDialog in parental_Load, which then stores
        /// the new date.
        /// </summary>
        private void bgworker_blockfromupdatedfile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            blocking_updt_file.Close();
        }

        /// <summary>
        /// Writes the default Windows hosts text, ending with the localhost line, to the staging
        /// file etc\temp. It does not touch hosts; callers call replace() next to install it.
        /// </summary>
        private void create_new_hostfile()
        {
            using (StreamWriter w = new StreamWriter(@"C:\WINDOWS\system32\drivers\etc\temp"))
            {
                w.WriteLine("# Copyright (c) 1993-1999 Microsoft Corp.");
                w.WriteLine("#");
                w.WriteLine("# This is a sample HOSTS file used by Microsoft TCP/IP for Windows.");
                w.WriteLine("#");
                w.WriteLine("# This file contains the mappings of IP addresses to host names. Each");
                w.WriteLine("# entry should be kept on an individual line. The IP address should");
                w.WriteLine("# be placed in the first column followed by the corresponding host name.");
                w.WriteLine("# The IP address and the host name should be separated by at least one");
                w.WriteLine("# space.");
                w.WriteLine("#");
                w.WriteLine("# Additionally, comments (such as these) may be inserted on individual");
                w.WriteLine("# lines or following the machine name denoted by a '#' symbol.");
                w.WriteLine("#");
                w.WriteLine("# For example:");
                w.WriteLine("#");
                w.WriteLine("#      102.54.94.97     rhino.acme.com          # source server");
                w.WriteLine("#       38.25.63.10     x.acme.com              # x client host");
                w.WriteLine("");
                // The only mapping left after a reset; every blocking line is dropped.
                w.WriteLine("127.0.0.1       localhost");
            }
        }

        //To block a website if the updated file has one.
        public void block_when_file_updated()
        {
            // Appends a hosts line for each entry under BlockedWebsites in ParC. Only the stored
            // bare form is written; the www line that btn_Block_Click also added is not recreated
            // here.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(ParC);
                XmlNode node = doc.SelectSingleNode("//Root//BlockedWebsites");
                foreach (XmlNode n in node)
                {
                    // Same prefix as every other writer, so unblockwebsite can later remove these
                    // lines.
                    string str = "127.0.0.1       " + n.InnerText;
                    FileStream fs = new FileStream(@"C:\WINDOWS\system32\drivers\etc\hosts", FileMode.Open, FileAccess.ReadWrite);
                    int counter = 0;
                    while (fs.Length > counter)
                    {
                        fs.ReadByte();
                        counter++;
                    }
                    counter = 0;
                    while (str.Length > counter)
                    {
                        fs.WriteByte((byte)str[counter]);
                        counter++;
                    }

                    byte[] arr = System.Text.Encoding.ASCII.GetBytes(System.Environment.NewLine);
                    fs.Write(arr, 0, arr.Length);
                    fs.Flush();
                    // Each entry opens and closes hosts; after a failure the lines already
                    // appended stay, and the catch reports the rest as not blocked.
                    fs.Close();
                }

            }
            catch (Exception ab)
            {
                // Reported and logged only when an internet connection is found; the user is told
                // either way.
                Database_update up = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    up.Push_To_Database(ab.ToString(), DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in parental.cs at block_when_file_updated:", ab.ToString());
                }
                else
                {

                }
                MessageBox.Show("Your blocked websites could not all be blocked again. Please check the blocked list.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {

            }
        }
    }
}
