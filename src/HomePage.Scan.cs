/*
 * Finds duplicate files, either in the top level of the folder typed into
 * txtbox_path_DupliFileFinder or at the root of every ready drive, on BackgroundWorker threads.
 * Each file that matches a checked category's patterns is hashed and added as a grid row, and
 * recursion is handed the same patterns. The grid is then sorted, pruned by removeunique, and
 * either shown or replaced by a message. Utils.filters is static state shared by both scans: it is
 * filled from the checked categories, passed to recursion, and cleared when the scan ends. The
 * full-scan button starts its worker before blocking on scanProgress.ShowDialog, and the completed
 * handlers hide that dialog.
 */
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;

using SelraNix.Properties;

namespace SelraNix
{
    public partial class HomePage : Form
    {
        #region DupliFileFinder
        /// <summary>
        /// Scans the folder named in the text box. It runs on the worker thread, so every grid or
        /// scanProgress change below goes through Invoke whenever InvokeRequired is true. An empty
        /// or invalid path makes the DirectoryInfo constructor or GetFiles throw; that lands in the
        /// outer catch, which shows the error message, and the filters are still cleared
        /// afterwards.
        /// </summary>
        private void bgworker_ForScan_DupliFileFinder_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                // files starts empty, and each checked category Concats the arrays from
                // dir.GetFiles. GetFiles runs at that moment and, with no SearchOption given,
                // matches only files directly in this folder.
                IEnumerable<FileInfo> files = Enumerable.Empty<FileInfo>();
                DirectoryInfo dir = new DirectoryInfo(txtbox_path_DupliFileFinder.Text);
                if (chk_Pictures_DupliFileFinder.Checked)
                {
                    // n is where this category's patterns are written in Utils.filters. It grows
                    // by two for each non-null entry already there, so with three patterns present
                    // the copy starts at index 6. If n plus the category's length exceeds the
                    // array, Array.Copy throws and the outer catch ends the scan.
                    int n = 0;
                    foreach (var s in Utils.filters)
                    {
                        if (s != null)
                        {
                            n++;
                            n++;
                        }
                    }
                    // The copied patterns are the ones later handed to recursion, while the
                    // top-level lookup just below reads the category array directly. Null patterns
                    // are skipped in the lookup.
                    Array.Copy(Utils.img_filters, 0, Utils.filters, n, Utils.img_filters.Length);
                    foreach (var arg in Utils.img_filters)
                    {
                        if (arg != null) files = files.Concat(dir.GetFiles(arg));

                    }
                }
                // This block and the three after it repeat the pictures block with the audio,
                // video, document and archive pattern arrays, each appending after what is already
                // in Utils.filters.
                if (chk_Music_DupliFileFinder.Checked)
                {
                    int n = 0;
                    foreach (var s in Utils.filters)
                    {
                        if (s != null)
                        {
                            n++;
                            n++;
                        }
                    }
                    Array.Copy(Utils.audio_filters, 0, Utils.filters, n, Utils.audio_filters.Length);
                    foreach (var arg in Utils.audio_filters)
                    {
                        if (arg != null) files = files.Concat(dir.GetFiles(arg));

                    }
                }
                if (chk_Videos_DupliFileFinder.Checked)
                {
                    int n = 0;
                    foreach (var s in Utils.filters)
                    {
                        if (s != null)
                        {
                            n++;
                            n++;
                        }
                    }
                    Array.Copy(Utils.vid_filters, 0, Utils.filters, n, Utils.vid_filters.Length);
                    foreach (var arg in Utils.vid_filters)
                    {
                        if (arg != null) files = files.Concat(dir.GetFiles(arg));
                        
                    }
                }
                if (chk_Documents_DupliFileFinder.Checked)
                {
                    int n = 0;
                    foreach (var s in Utils.filters)
                    {
                        if (s != null)
                        {
                            n++;
                            n++;
                        }
                    }
                    Array.Copy(Utils.doc_filters, 0, Utils.filters, n, Utils.doc_filters.Length);
                    foreach (var arg in Utils.doc_filters)
                    {
                        if (arg != null) files = files.Concat(dir.GetFiles(arg));
                        
                    }
                }
                if (chk_Archieves_DupliFileFinder.Checked)
                {
                    int n = 0;
                    foreach (var s in Utils.filters)
                    {
                        if (s != null)
                        {
                            n++;
                            n++;
                        }
                    }
                    Array.Copy(Utils.archieve_filters, 0, Utils.filters, n, Utils.archieve_filters.Length);
                    foreach (var arg in Utils.archieve_filters)
                    {
                        if (arg != null) files = files.Concat(dir.GetFiles(arg));
                        
                    }
                }

                DirectoryInfo[] subDirs = dir.GetDirectories();            
               
                int total = files.Count();
                // Each listed file is opened, hashed and added as one row, so the grid ends up
                // with one row per matched file before any pruning.
                foreach (FileInfo file in files)
                {
                    // Cancellation is checked once per file, before opening it. break leaves only
                    // this loop, so recursion, the sort and removeunique still run on the rows
                    // collected so far.
                    if (bgworker_ForScan_DupliFileFinder.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    try
                    {
                        // The constructor throws for a file that is locked or cannot be read. That
                        // goes to the outer catch below, which skips the file without adding a
                        // row.
                        using (FileStream fileStream = new FileStream(file.FullName, FileMode.Open, FileAccess.Read))
                        {
                            try
                            {
                                // The whole stream is hashed with the default algorithm from
                                // HashAlgorithm.Create(). BitConverter.ToString writes the bytes
                                // as hex pairs joined by hyphens, for example 0x0A, 0xFF gives
                                // "0A-FF", so files with equal content get equal text.
                                var hashAlgorithm = HashAlgorithm.Create();
                                var hashBytes = hashAlgorithm.ComputeHash(fileStream);
                                hashAlgorithm.Dispose();
                                string hashtext = BitConverter.ToString(hashBytes);
                                string length = Utils.ConvertSizeToString(file.Length);
                                // Invoke blocks the worker until the UI thread has added the row,
                                // so rows are added in the same order as the file loop. The else
                                // branch runs only when this code is already on the UI thread.
                                if (datagrid_Results_DupliFileFinder.InvokeRequired)
                                {
                                    
                                    this.Invoke((MethodInvoker)delegate
                                    {
                                        
                                        // The cells are, in order: the check cell set to true, the
                                        // file name, the full path, the size text and the hash
                                        // text.
                                        datagrid_Results_DupliFileFinder.Rows.Add(true, file.Name, file.FullName, length, hashtext);
                                        
                                    });
                                }
                                else
                                {
                                    datagrid_Results_DupliFileFinder.Rows.Add(true, file.Name, file.FullName, length, hashtext);
                                }
                            }

                            catch (Exception except)
                            {
                                // The exception is sent to the database and to the logger only
                                // when Utils.CheckForInternetConnection returns true; otherwise
                                // nothing is recorded. Either way the loop goes on to the next
                                // file.
                                Database_update db = new Database_update();
                                if (Utils.CheckForInternetConnection())
                                {
                                    db.Push_To_Database(except.ToString(), System.DateTime.Now.ToString());
                                    Utils.Exception_Logger("Error in HomePage.cs at bgworker_ForScan_DupliFileFinder_DoWork:", except.ToString());
                                }
                                continue;
                            }
                            finally
                            {
                                // Closing here and disposing at the end of the using block both
                                // happen; a second Close or Dispose on a FileStream has no further
                                // effect.
                                fileStream.Close();
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        Database_update db = new Database_update();
                        if (Utils.CheckForInternetConnection())
                        {
                            db.Push_To_Database(exception.ToString(), System.DateTime.Now.ToString());
                            Utils.Exception_Logger("Error in HomePage.cs at bgworker_ForScan_DupliFileFinder_DoWork:", exception.ToString());
                        }
                        continue;
                    }
                }

                // recursion gets the same path and the patterns gathered above, which is why each
                // category block copies its patterns into Utils.filters before this call.
                recursion(txtbox_path_DupliFileFinder.Text, Utils.filters);
                // Sorting by Column5 happens once all rows are in, so removeunique and the steps
                // after it see the rows in this order.
                if (datagrid_Results_DupliFileFinder.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        datagrid_Results_DupliFileFinder.Sort(Column5, ListSortDirection.Ascending);
                    });
                }
                else
                {
                    datagrid_Results_DupliFileFinder.Sort(Column5, ListSortDirection.Ascending);
                }
                // With every column NotSortable, clicking a header cannot reorder the rows after
                // this sort.
                foreach (DataGridViewColumn column in datagrid_Results_DupliFileFinder.Columns)
                {
                    column.SortMode = DataGridViewColumnSortMode.NotSortable;

                }     
                // A result of 1 ends DoWork early. The filters are cleared, and updatecolors,
                // nonselectable, findduplisize and the result message are all skipped. The
                // completed handler still hides scanProgress.
                int removeResult = removeunique();
                if (removeResult == 1)
                {
                    Array.Clear(Utils.filters, 0, Utils.filters.Length);
                    return;
                }
                
            
                // These three run, in this order, only when removeunique did not return 1.
                updatecolors();
                nonselectable();
                findduplisize();
 
                // When no rows remain, scanProgress is hidden before the message box. The worker
                // blocks until OK is clicked, and the completed handler only runs after that, so
                // without this the progress dialog would stay up behind the message.
                if (datagrid_Results_DupliFileFinder.Rows.Count == 0)
                {
                    if (scanProgress.InvokeRequired)
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            scanProgress.Hide();

                        });

                    }
                    else
                    {
                        scanProgress.Hide();
                    }
                    if (datagrid_Results_DupliFileFinder.InvokeRequired)
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            datagrid_Results_DupliFileFinder.Visible = false;

                        });

                    }
                    else
                    {
                        datagrid_Results_DupliFileFinder.Visible = false;
                    }
                    MessageBox.Show("No Duplicates found.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (datagrid_Results_DupliFileFinder.Rows.Count > 0)
                {
                    // The grid was hidden by the code that started the scan, so it is shown again
                    // only when rows remain.
                    if (datagrid_Results_DupliFileFinder.InvokeRequired)
                    {
                        this.Invoke((MethodInvoker)delegate
                            {
                                datagrid_Results_DupliFileFinder.Visible = true;

                            });

                    }
                    else
                    {
                        datagrid_Results_DupliFileFinder.Visible = true;
                    }
                }
               
            }
            catch(Exception exception)
            {
                // Any failure in listing, sorting or pruning stops the rest of the scan, and the
                // user is told. The filters are still cleared below.
                Database_update db = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    db.Push_To_Database(exception.ToString(), System.DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in HomePage.cs at bgworker_ForScan_DupliFileFinder_DoWork:", exception.ToString());
                }
                MessageBox.Show("The scan could not be completed. Please try again.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //Clear filters
            try
            {
                // Clearing sets every entry to null, so the next scan's offset counting starts
                // from 0.
                Array.Clear(Utils.filters, 0, Utils.filters.Length);
            }
            catch (Exception exception)
            {
                Database_update db = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    db.Push_To_Database(exception.ToString(), System.DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in HomePage.cs at bgworker_ForScan_DupliFileFinder_DoWork:", exception.ToString());
                }
            }
        }

        /// <summary>
        /// The completed handler runs after DoWork has returned by any path, including the early
        /// return and the outer catch. Hiding the modal scanProgress ends the ShowDialog call that
        /// started the scan.
        /// </summary>
        private void bgworker_ForScan_DupliFileFinder_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
                // RunWorkerCompleted is raised on the thread that called RunWorkerAsync, so Hide
                // is called here without Invoke. If DoWork already hid the dialog, calling it
                // again changes nothing.
                scanProgress.Hide();

        }
        /// <summary>
        /// Switches the main view to the parental control panel: every other tool button gets its
        /// transparent image, and every other tool panel is hidden.
        /// </summary>
        private void btn_ParentalControl_Click(object sender, EventArgs e)
        {
            btn_SystemCleaner.BackgroundImage = Resources.clean_trans;
            btn_DupliFileFinder.BackgroundImage = Resources.dupli_trans;
            btn_FileShredder.BackgroundImage = Resources.shredd_trans;
            btn_PasswordManager.BackgroundImage = Resources.pass_trans;
            btn_VirtualKeyboard.BackgroundImage = Resources.virtual_trans;

            // The white image marks the selected tool.
            btn_ParentalControl.BackgroundImage = Resources.parental_white;

            pnl_shredder.Visible = false;
            pnl_DupliFileFinder.Visible = false;
            pnl_PasswordManager.Visible = false;
            pnl_SystemCleaner.Visible = false;
            pnl_VirtualKeyboard.Visible = false;

            pnl_ParentalControl.Visible = true;
            // The panel is moved to (12, 152) whenever it is shown.
            pnl_ParentalControl.Location = new Point(12, 152);
        }

        /// <summary>
        /// Asks for confirmation and then starts the scan over all drives. Nothing starts unless
        /// the user answers Yes, the worker is idle, and at least one checkbox is checked.
        /// </summary>
        private void btn_FScan_DupliFileFinder_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult fullScanResult;
                fullScanResult = MessageBox.Show("Are you sure you want to perform a full system scan? This is a lengthy process and the scan time will depend on the size of your HDD. Your crucial folders will not be scanned.", "Confirm",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (fullScanResult == DialogResult.Yes)
                {

                    // A second RunWorkerAsync on a busy BackgroundWorker throws
                    // InvalidOperationException, so a click during a running scan simply returns.
                    if (bgworker_ForFullScan_DupliFileFinder.IsBusy)
                    {
                        return;
                    }
                    // The scan reads only the five category boxes. chk_All counts here because its
                    // handler checks all five.
                    if (chk_All_DupliFileFinder.Checked == false && chk_Pictures_DupliFileFinder.Checked == false && chk_Music_DupliFileFinder.Checked == false && chk_Videos_DupliFileFinder.Checked == false && chk_Documents_DupliFileFinder.Checked == false && chk_Archieves_DupliFileFinder.Checked == false)
                    {
                        MessageBox.Show("Please check at least one checkbox in order to proceed.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Old rows are cleared so removeunique never compares results from an earlier
                    // scan with the new ones. The memory labels and delete button are hidden until
                    // the new results are ready.
                    lbl_MemoryConsumed_DupliFileFinder.Visible = false;
                    lbl_MemoryConsumedResults_DupliFileFinder.Visible = false;
                    btn_DeleteSelected_DupliFileFinder.Visible = false;
                    datagrid_Results_DupliFileFinder.Rows.Clear();
                    datagrid_Results_DupliFileFinder.Refresh();
                    datagrid_Results_DupliFileFinder.Visible = false;

                    // The worker must start before ShowDialog, because ShowDialog blocks until the
                    // completed handler hides scanProgress.
                    bgworker_ForFullScan_DupliFileFinder.RunWorkerAsync();

                    scanProgress.ShowDialog();

                }

            }
            catch (Exception exception)
            {
                // Failures here are only logged, and only when online; the user sees no message.
                Database_update db = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    db.Push_To_Database(exception.ToString(), System.DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in HomePage.cs at btn_FScan_DupliFileFinder_Click:", exception.ToString());
                }
            }
        }

        /// <summary>
        /// Runs the same steps as the folder scan, but over the root of each drive in turn. Rows
        /// from every drive build up in one grid before the single removeunique pass.
        /// </summary>
        private void bgworker_ForFullScan_DupliFileFinder_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                // Only drives whose IsReady is true are scanned; any other drive is skipped
                // without an error.
                foreach (DriveInfo drive in DriveInfo.GetDrives().Where(x => x.IsReady == true))
                {
                    // drivename is the root path, for example "C:\" on Windows, and is used both
                    // for the top-level listing and for recursion.
                    string drivename = drive.Name;
                    // A cancel ends the walk over the drives, not only one drive's file loop.
                    if (bgworker_ForFullScan_DupliFileFinder.CancellationPending)
                    {
                        // After this break the code below the drive loop still runs, so
                        // removeunique and the result display work on the rows found before the
                        // cancel.
                        e.Cancel = true;
                        break;
                    }
                    {
                        DirectoryInfo driveRoot = new DirectoryInfo(drivename);
                        IEnumerable<FileInfo> files = Enumerable.Empty<FileInfo>();
                        // Utils.filters is emptied for each drive, so each drive's patterns are
                        // written once from the start and the array does not fill up.
                        Array.Clear(Utils.filters, 0, Utils.filters.Length);
                        // These five blocks match the folder scan's category blocks, with patterns
                        // matched only directly under the drive root. The offset again grows by
                        // two per non-null entry, counted from the freshly cleared array.
                        if (chk_Pictures_DupliFileFinder.Checked)
                        {
                            int n = 0;
                            foreach (var s in Utils.filters)
                            {
                                if (s != null)
                                {
                                    n++;
                                    n++;
                                }
                            }
                            Array.Copy(Utils.img_filters, 0, Utils.filters, n, Utils.img_filters.Length);
                            foreach (var arg in Utils.img_filters)
                            {
                                if (arg != null) files = files.Concat(driveRoot.GetFiles(arg));

                            }
                        }
                        if (chk_Music_DupliFileFinder.Checked)
                        {
                            int n = 0;
                            foreach (var s in Utils.filters)
                            {
                                if (s != null)
                                {
                                    n++;
                                    n++;
                                }
                            }
                            Array.Copy(Utils.audio_filters, 0, Utils.filters, n, Utils.audio_filters.Length);
                            foreach (var arg in Utils.audio_filters)
                            {
                                if (arg != null) files = files.Concat(driveRoot.GetFiles(arg));

                            }
                        }
                        if (chk_Videos_DupliFileFinder.Checked)
                        {
                            int n = 0;
                            foreach (var s in Utils.filters)
                            {
                                if (s != null)
                                {
                                    n++;
                                    n++;
                                }
                            }
                            Array.Copy(Utils.vid_filters, 0, Utils.filters, n, Utils.vid_filters.Length);
                            foreach (var arg in Utils.vid_filters)
                            {
                                if (arg != null) files = files.Concat(driveRoot.GetFiles(arg));

                            }
                        }
                        if (chk_Documents_DupliFileFinder.Checked)
                        {
                            int n = 0;
                            foreach (var s in Utils.filters)
                            {
                                if (s != null)
                                {
                                    n++;
                                    n++;
                                }
                            }
                            Array.Copy(Utils.doc_filters, 0, Utils.filters, n, Utils.doc_filters.Length);
                            foreach (var arg in Utils.doc_filters)
                            {
                                if (arg != null) files = files.Concat(driveRoot.GetFiles(arg));

                            }
                        }
                        if (chk_Archieves_DupliFileFinder.Checked)
                        {
                            int n = 0;
                            foreach (var s in Utils.filters)
                            {
                                if (s != null)
                                {
                                    n++;
                                    n++;
                                }
                            }
                            Array.Copy(Utils.archieve_filters, 0, Utils.filters, n, Utils.archieve_filters.Length);
                            foreach (var arg in Utils.archieve_filters)
                            {
                                if (arg != null) files = files.Concat(driveRoot.GetFiles(arg));

                            }
                        }

                        DirectoryInfo[] subDirs = driveRoot.GetDirectories();


                        // Hashes each file at this drive's root and adds a row, the same way as
                        // the folder scan, skipping files that fail to open or hash.
                        foreach (FileInfo file in files)
                        {
                            // break ends this drive's file loop; recursion returns at its own
                            // check, and the drive loop stops at the next drive.
                            if (bgworker_ForFullScan_DupliFileFinder.CancellationPending)
                            {
                                e.Cancel = true;
                                break;
                            }

                            try
                            {
                                using (FileStream fileStream = new FileStream(file.FullName, FileMode.Open, FileAccess.Read))
                                {
                                    try
                                    {

                                        // Same default hash and hyphenated hex text as the folder
                                        // scan, so hashes from different drives can be compared.
                                        var hashAlgorithm = HashAlgorithm.Create();
                                        var hashBytes = hashAlgorithm.ComputeHash(fileStream);
                                        hashAlgorithm.Dispose();
                                        string hashtext = BitConverter.ToString(hashBytes);
                                        string length = Utils.ConvertSizeToString(file.Length);
                                        if (datagrid_Results_DupliFileFinder.InvokeRequired)
                                        {
                                            this.Invoke((MethodInvoker)delegate
                                            {
                                                
                                                datagrid_Results_DupliFileFinder.Rows.Add(true, file.Name, file.FullName, length, hashtext);

                                            });

                                        }
                                        else
                                        {
                                            datagrid_Results_DupliFileFinder.Rows.Add(true, file.Name, file.FullName, length, hashtext);
                                        }

                                    }

                                    catch (Exception exception)
                                    {
                                        Database_update db = new Database_update();
                                        if (Utils.CheckForInternetConnection())
                                        {
                                            db.Push_To_Database(exception.ToString(), System.DateTime.Now.ToString());
                                            Utils.Exception_Logger("Error in HomePage.cs at bgworker_ForFullScan_DupliFileFinder_DoWork:", exception.ToString());
                                        }
                                        continue;
                                    }
                                    finally
                                    {
                                        fileStream.Close();
                                    }
                                }
                            }
                            catch (Exception exception)
                            {
                                Database_update db = new Database_update();
                                if (Utils.CheckForInternetConnection())
                                {
                                    db.Push_To_Database(exception.ToString(), System.DateTime.Now.ToString());
                                    Utils.Exception_Logger("Error in HomePage.cs at bgworker_ForFullScan_DupliFileFinder_DoWork:", exception.ToString());
                                }
                                continue;
                            }
                        }

                        // recursion gets this drive's root and the patterns written for this drive
                        // alone, since the array was cleared at the top of this iteration.
                        recursion(drivename, Utils.filters);
                        // The grid is sorted after each drive. It is never cleared between drives,
                        // so each sort also reorders rows from drives already scanned.
                        if (datagrid_Results_DupliFileFinder.InvokeRequired)
                        {
                            this.Invoke((MethodInvoker)delegate
                            {
                                datagrid_Results_DupliFileFinder.Sort(Column5, ListSortDirection.Ascending);
                            });
                        }
                        else
                        {
                            datagrid_Results_DupliFileFinder.Sort(Column5, ListSortDirection.Ascending);
                        }
                        foreach (DataGridViewColumn column in datagrid_Results_DupliFileFinder.Columns)
                        {
                            column.SortMode = DataGridViewColumnSortMode.NotSortable;

                        }
                    }
                }
                
                    // removeunique runs once, after every drive is done, so files on different
                    // drives are compared together. A result of 1 clears the filters and returns,
                    // skipping the steps below.
                    int removeResult = removeunique();
                    if (removeResult == 1)
                    {
                        Array.Clear(Utils.filters, 0, Utils.filters.Length);
                        return;
                    }
                
            updatecolors();
            nonselectable();
            findduplisize();

            // The zero-row case hides scanProgress before the blocking message box, as in the
            // folder scan; otherwise the grid is made visible.
            if (datagrid_Results_DupliFileFinder.Rows.Count == 0)
            {
                if (scanProgress.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        scanProgress.Hide();

                    });

                }
                else
                {
                    scanProgress.Hide();
                }
                if (datagrid_Results_DupliFileFinder.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        datagrid_Results_DupliFileFinder.Visible = false;

                    });

                }
                else
                {
                    datagrid_Results_DupliFileFinder.Visible = false;
                }
                MessageBox.Show("No Duplicate found.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (datagrid_Results_DupliFileFinder.Rows.Count > 0)
            {
                if (datagrid_Results_DupliFileFinder.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate
                    {
                        datagrid_Results_DupliFileFinder.Visible = true;

                    });

                }
                else
                {
                    datagrid_Results_DupliFileFinder.Visible = true;
                }
            }

        }
        catch (Exception exception)
            {
                // Any failure that escapes the per-file handlers ends the whole full scan. The
                // user sees the error message, and the filters are still cleared below.
                Database_update db = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    db.Push_To_Database(exception.ToString(), System.DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in HomePage.cs at bgworker_ForFullScan_DupliFileFinder_DoWork:", exception.ToString());
                }
                MessageBox.Show("The scan could not be completed. Please try again.", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //Clear filters
            try
            {
                // Leaves Utils.filters all null for the next scan, including after a cancel or an
                // error.
                Array.Clear(Utils.filters, 0, Utils.filters.Length);
            }
            catch (Exception exception)
            {
                Database_update db = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    db.Push_To_Database(exception.ToString(), System.DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in HomePage.cs at bgworker_ForFullScan_DupliFileFinder_DoWork:", exception.ToString());
                }
            }
        }
        /// <summary>
        /// Hover styling: the colors are inverted while the pointer is over the button, and the
        /// leave handler below restores them.
        /// </summary>
        private void btn_FScan_DupliFileFinder_MouseEnter(object sender, EventArgs e)
        {
            btn_FScan_DupliFileFinder.ForeColor = Color.White;
            btn_FScan_DupliFileFinder.BackColor = Color.MidnightBlue;
        }

        private void btn_FScan_DupliFileFinder_MouseLeave(object sender, EventArgs e)
        {
            btn_FScan_DupliFileFinder.ForeColor = Color.MidnightBlue;
            btn_FScan_DupliFileFinder.BackColor = Color.White;
        }

        /// <summary>
        /// Like the folder-scan completed handler, this runs on the starting thread after DoWork
        /// returns by any path. Hiding scanProgress ends the ShowDialog call in the full-scan click
        /// handler.
        /// </summary>
        private void bgworker_ForFullScan_DupliFileFinder_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
            
                scanProgress.Hide();
            

        }

        /// <summary>
        /// Copies chk_All's state to all five category boxes. Unchecking it clears all five,
        /// including any the user had checked one by one.
        /// </summary>
        private void chk_All_DupliFileFinder_CheckedChanged(object sender, EventArgs e)
        {
            if(chk_All_DupliFileFinder.Checked == true)
            {
                chk_Pictures_DupliFileFinder.Checked = true;
                chk_Music_DupliFileFinder.Checked = true;
                chk_Videos_DupliFileFinder.Checked = true;
                chk_Documents_DupliFileFinder.Checked = true;
                chk_Archieves_DupliFileFinder.Checked = true;
      
            }
            else if(chk_All_DupliFileFinder.Checked == false)
            {
                chk_Pictures_DupliFileFinder.Checked = false;
                chk_Music_DupliFileFinder.Checked = false;
                chk_Videos_DupliFileFinder.Checked = false;
                chk_Documents_DupliFileFinder.Checked = false;
                chk_Archieves_DupliFileFinder.Checked = false;
            }
        }

        #endregion

        /// <summary>
        /// Drags the window while the mouse button is held, keeping the grabbed point under the
        /// cursor. For example, pressing at (40, 10) in the form and moving the cursor to screen
        /// (500, 300) puts the form at (460, 290).
        /// </summary>
        private void HomePage_MouseMove(object sender, MouseEventArgs e)
        {
            if (con_MouseClick)
            {
                Point point = new Point(Cursor.Position.X - int_Mouse_x, Cursor.Position.Y - int_Mouse_y);
                Location = point;
            }
        }

        /// <summary>
        /// Stores the press point relative to the form and starts the drag that MouseMove follows.
        /// </summary>
        private void HomePage_MouseDown_1(object sender, MouseEventArgs e)
        {
            int_Mouse_x = e.X;
            int_Mouse_y = e.Y;
            con_MouseClick = true;
        }

        /// <summary>
        /// Ends the drag, so later mouse moves no longer move the form.
        /// </summary>
        private void HomePage_MouseUp(object sender, MouseEventArgs e)
        {
            con_MouseClick = false;
        }

    }
}
