/*
 * Scans folders for files of the checked kinds, hashes each file into a result grid, and then
 * trims and annotates that grid so that only groups of identical files remain. recursion walks
 * subdirectories and skips the system drive's Windows and Program Files folders. It adds one row
 * per file: a ticked box, the name, the full path, the size text and the hash in column 4.
 * removeunique, updatecolors, nonselectable and findduplisize compare each row's hash with its
 * neighbours, so they rely on equal hashes sitting in adjacent rows. Caught exceptions are sent to
 * a database and logged only when a connection check passes. Otherwise they are dropped.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using System.Linq;
using System.Net.Sockets;
namespace SelraNix
{
    public partial class HomePage : Form
    {
        /// <summary>
        /// Walks folderPath depth first and hashes the files of each subdirectory that match the
        /// enabled categories. It then recurses into that subdirectory. Files lying directly in
        /// folderPath are not read by this call; only those inside its subdirectories are. When
        /// either background worker asks to cancel, this call returns. Each caller up the chain
        /// checks the same flags at its next directory or file, so the whole walk unwinds quickly.
        /// </summary>
        void recursion(string folderPath, string[] filters)
        {
            try {
				var recursion_Dir = new System.IO.DirectoryInfo(folderPath);
				var recursion_Dir_Subdirectories = recursion_Dir.GetDirectories();
				// GetPathRoot of the system directory gives the system drive root, for example
				// "C:\" from "C:\Windows\system32\". The three excluded paths below are therefore
				// always on that drive's root.
				string recursion_DriveLabel = System.IO.Path.GetPathRoot(Environment.SystemDirectory + System.IO.Path.DirectorySeparatorChar);
				string recursion_Windir = System.IO.Path.Combine(recursion_DriveLabel, "Windows");
				string recursion_ProgramFiles = System.IO.Path.Combine(recursion_DriveLabel, "Program Files");
				string recursion_ProgramFilesX86 = System.IO.Path.Combine(recursion_DriveLabel, "Program Files (x86)");
                foreach (var recursion_Subdirectory in recursion_Dir_Subdirectories)
                {
                    if (bgworker_ForScan_DupliFileFinder.CancellationPending)
                    {
                        return;
                    }

                    if (bgworker_ForFullScan_DupliFileFinder.CancellationPending)
                    {
                        return;
                    }

                    // This is an exact, case-sensitive string comparison of full paths. A matching
                    // folder falls into the empty branch, so neither its files nor anything below
                    // it is scanned.
                    if (recursion_Subdirectory.FullName == recursion_Windir || recursion_Subdirectory.FullName == recursion_ProgramFiles || recursion_Subdirectory.FullName == recursion_ProgramFilesX86)
                    {

                    }

                    else
                    {
                        try
                        {
                            var recursion_InnerDirectory = recursion_Subdirectory.FullName;
                            // GetFiles runs at once for each pattern, but Concat only chains the
                            // resulting arrays. The combined sequence is walked in the foreach
                            // below.
                            var Filedisplay = Enumerable.Empty<System.IO.FileInfo>();

                            #region Pictures
                            if (chk_Pictures_DupliFileFinder.Checked)
                            {
                                foreach (var FILTER in Utils.img_filters)
                                {
                                    // Null entries in a filter list are skipped, because GetFiles
                                    // throws ArgumentNullException for a null pattern.
                                    if (FILTER != null)
                                    {
                                        Filedisplay = Filedisplay.Concat(recursion_Subdirectory.GetFiles(FILTER));
                                    }

                                }
                            }
                            #endregion
                            #region All
                            // Ticking All adds no patterns in this method. Only the five category
                            // boxes contribute files.
                            if (chk_All_DupliFileFinder.Checked)
                            {
                            }
                            #endregion
                            #region Music
                            if (chk_Music_DupliFileFinder.Checked)
                            {
                                foreach (var FILTER in Utils.audio_filters)
                                {
                                    if (FILTER != null)
                                    {
                                        Filedisplay = Filedisplay.Concat(recursion_Subdirectory.GetFiles(FILTER));
                                    }

                                }
                            }
                            #endregion
                            #region Videos
                            if (chk_Videos_DupliFileFinder.Checked)
                            {
                                foreach (var FILTER in Utils.vid_filters)
                                {
                                    if (FILTER != null)
                                    {
                                        Filedisplay = Filedisplay.Concat(recursion_Subdirectory.GetFiles(FILTER));
                                    }

                                }
                            }
                            #endregion
                            #region Documents
                            if (chk_Documents_DupliFileFinder.Checked)
                            {
                                foreach (var FILTER in Utils.doc_filters)
                                {
                                    if (FILTER != null)
                                    {
                                        Filedisplay = Filedisplay.Concat(recursion_Subdirectory.GetFiles(FILTER));
                                    }

                                }
                            }
                            #endregion
                            #region Archives
                            if (chk_Archieves_DupliFileFinder.Checked)
                            {
                                foreach (var FILTER in Utils.archieve_filters)
                                {
                                    if (FILTER != null)
                                    {
                                        Filedisplay = Filedisplay.Concat(recursion_Subdirectory.GetFiles(FILTER));
                                    }

                                }
                            }
                            #endregion

                            // Cancellation is checked before each file is opened. A cancel
                            // therefore takes effect between files, not in the middle of hashing a
                            // large one.
                            foreach (var file in Filedisplay)
                            {
                                try
                                {
                                    if (bgworker_ForScan_DupliFileFinder.CancellationPending)
                                    {
                                        return;
                                    }

                                    if (bgworker_ForFullScan_DupliFileFinder.CancellationPending)
                                    {
                                        return;
                                    }

                                    // The stream is opened outside the inner try. If opening
                                    // fails, the finally below never runs, but no handle exists to
                                    // close. An UnauthorizedAccessException is ignored and any
                                    // other error is logged by the outer catch; either way the
                                    // loop moves on to the next file.
                                    System.IO.FileStream filestream = new System.IO.FileStream(file.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                                    try
                                    {
										MethodInvoker method = null;
                                        // With no name given, Create returns the platform's
                                        // default hash algorithm. The whole file is read through
                                        // the stream to compute the digest.
                                        var hashAlgorithm = System.Security.Cryptography.HashAlgorithm.Create();
                                        byte[] hashBytes = hashAlgorithm.ComputeHash(filestream);
                                        hashAlgorithm.Dispose();
                                        // BitConverter.ToString writes the bytes as uppercase hex
                                        // pairs joined by hyphens, so {0x0A, 0xFF} becomes
                                        // "0A-FF". The later methods compare this text between
                                        // adjacent rows.
                                        string hashtext = System.BitConverter.ToString(hashBytes);
                                        var length = Utils.ConvertSizeToString(file.Length);
                                        // On a worker thread the row is added through Invoke.
                                        // Invoke waits until the grid has the row, so the scan
                                        // never runs ahead of the grid.
                                        if (this.InvokeRequired)
                                        {
                                            if (method == null) method = delegate ()
                                            {
                                                // Columns are: tick box set to true, file name, full
                                                // path, size text and hash. findduplisize later
                                                // clears the tick on one row of each group.
                                                datagrid_Results_DupliFileFinder.Rows.Add(true, file.Name, file.FullName, length, hashtext);
                                            };
                                            this.Invoke(method);
                                        }
                                        else
                                        {
                                            datagrid_Results_DupliFileFinder.Rows.Add(true, file.Name, file.FullName, length, hashtext);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Failures are reported only when the connection check
                                        // succeeds; otherwise the exception is silently dropped
                                        // and the loop continues with the next file.
                                        var d = new Database_update();
                                        if (Utils.CheckForInternetConnection())
                                        {
                                            d.Push_To_Database(ex.ToString(), System.DateTime.Now.ToString());
                                            Utils.Exception_Logger("Error in HomePage.cs at recursion:", ex.ToString());
                                        }

                                        else
                                        {

                                        }




                                    }
                                    finally
                                    {
                                        // The handle is released whether or not hashing succeeded,
                                        // before the next file is opened.
                                        filestream.Close();
                                    }
                                }
                                catch (UnauthorizedAccessException) { }
                                catch (Exception er)
                                {
                                    var d = new Database_update();
                                    if (Utils.CheckForInternetConnection())
                                    {
                                        d.Push_To_Database(er.ToString(), System.DateTime.Now.ToString());
                                        Utils.Exception_Logger("Error in HomePage.cs at recursion:", er.ToString());
                                    }

                                    else
                                    {

                                    }




                                }
                            }

                            // Recursion happens after this subdirectory's own files are added, so
                            // a parent folder's rows come before its children's. The same filters
                            // are passed down unchanged.
                            recursion(recursion_InnerDirectory, filters);
                        }
                        catch (UnauthorizedAccessException)
                        {
                            // GetFiles throws this for a denied subdirectory. The whole
                            // subdirectory, including everything below it, is skipped, and the
                            // loop goes on to the next sibling.
                            continue;
                        }
                        catch (Exception er)
                        {
                            var d = new Database_update();
                            if (Utils.CheckForInternetConnection())
                            {
                                d.Push_To_Database(er.ToString(), System.DateTime.Now.ToString());
                                Utils.Exception_Logger("Error in HomePage.cs at recursion:", er.ToString());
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
            catch (Exception er)
            {
                // A failure in GetDirectories on folderPath itself lands here, so this call
                // returns without adding any rows.
                var d = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    d.Push_To_Database(er.ToString(), System.DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in HomePage.cs at recursion:", er.ToString());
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
        /// Hides the selection highlight on banded rows. It sets each row's selection back colour
        /// to its own back colour and the selection text to black, so the group banding from
        /// updatecolors stays readable while rows are selected. Rows with any other back colour
        /// keep the default selection look.
        /// </summary>
        protected void nonselectable()
        {
            try
            {
                // With only one row, no styles are changed.
                if (datagrid_Results_DupliFileFinder.Rows.Count == 1)
                {
                    return;
                }
                foreach (DataGridViewRow row in datagrid_Results_DupliFileFinder.Rows)
                {


                    if (row.DefaultCellStyle.BackColor == System.Drawing.Color.LightSteelBlue)
                    {
                        row.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
                        row.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    if (row.DefaultCellStyle.BackColor == System.Drawing.Color.SteelBlue)
                    {
                        row.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
                        row.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                    }

                }


            }
            catch (Exception er)
            {
                var d = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    d.Push_To_Database(er.ToString(), System.DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in HomePage.cs at nonselectable:", er.ToString());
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
        /// Bands the grid so that each run of equal hashes shares one colour and neighbouring runs
        /// alternate between SteelBlue and LightSteelBlue. For hashes A, A, B, C, C the rows become
        /// SteelBlue, SteelBlue, LightSteelBlue, SteelBlue, SteelBlue. Each row's colour is derived
        /// only from the row before it, so the rows must already be in hash order.
        /// </summary>
        protected void updatecolors()
        {
            try
            {
                var rows = datagrid_Results_DupliFileFinder.Rows.Count;
                // With zero or one row there is nothing to band.
                if ((rows == 1 || rows == 0))
                {
                    return;
                }
                // Row 0 always starts the first band. Every later row is coloured relative to its
                // predecessor.
                datagrid_Results_DupliFileFinder.Rows[0].DefaultCellStyle.BackColor = System.Drawing.Color.SteelBlue;
                for (var i = 1; i < rows; i++)
                {

                    var current_hash = datagrid_Results_DupliFileFinder.Rows[i].Cells[4].Value;
                    var previous_hash = datagrid_Results_DupliFileFinder.Rows[i - 1].Cells[4].Value;
                    // Hashes are compared as text. A null hash cell would throw here and end up in
                    // the catch, leaving any remaining rows uncoloured.
                    if ((current_hash.ToString() == previous_hash.ToString()))
                    {
                        if ((datagrid_Results_DupliFileFinder.Rows[i - 1].DefaultCellStyle.BackColor == System.Drawing.Color.LightSteelBlue))
                        {
                            datagrid_Results_DupliFileFinder.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
                        }
                        else
                        {
                            datagrid_Results_DupliFileFinder.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.SteelBlue;
                        }
                    }
                    else
                    {
                        if ((datagrid_Results_DupliFileFinder.Rows[i - 1].DefaultCellStyle.BackColor == System.Drawing.Color.LightSteelBlue))
                        {
                            datagrid_Results_DupliFileFinder.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.SteelBlue;
                        }
                        else
                        {
                            datagrid_Results_DupliFileFinder.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
                        }
                    }

                    // On the last index, row 0's selection colours are matched to its band. The
                    // break ends the loop, which would have stopped after this index anyway.
                    if ((i == rows - 1))
                    {
                        datagrid_Results_DupliFileFinder.Rows[0].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SteelBlue;
                        datagrid_Results_DupliFileFinder.Rows[0].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                        break;
                    }


                }
            }
            catch (Exception er)
            {
                var d = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    d.Push_To_Database(er.ToString(), System.DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in HomePage.cs at updatecolors:", er.ToString());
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
        /// Removes every row whose hash matches neither neighbour, leaving only groups of two or
        /// more. It returns 1 once a single row is left, after telling the user that no duplicates
        /// were found. It returns 0 after a normal pass and 2 on an exception. Trace for A, B, B,
        /// C: at index 0, A differs from B and is removed. Index 0 is checked again and B matches
        /// B. Index 1 matches its predecessor. Index 2 is last, so C is removed, leaving B, B.
        /// </summary>
        public int removeunique()
        {
            try
            {
                MethodInvoker method = null;
                MethodInvoker method2 = null;
                MethodInvoker method3 = null;
                for (var i = 0; (i < datagrid_Results_DupliFileFinder.Rows.Count); i++)
                {
                    // This is checked at the top of every pass, so it fires as soon as removals
                    // leave one row. For A, B: A is removed and the next pass sees one row. An
                    // empty grid skips the loop and returns 0 with no message.
                    if ((datagrid_Results_DupliFileFinder.Rows.Count == 1))
                    {
                        // The message and the hiding of the grid, delete button and size labels
                        // all run on the UI thread.
                        if (this.InvokeRequired)
                        {
                            method = delegate ()
                            {
								scanProgress.Hide();
                                MessageBox.Show("No Duplicates Found", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                datagrid_Results_DupliFileFinder.Visible = false;
                                btn_DeleteSelected_DupliFileFinder.Visible = false;
                                lbl_MemoryConsumed_DupliFileFinder.Visible = false;
                                lbl_MemoryConsumedResults_DupliFileFinder.Visible = false;
                            };
                            this.Invoke(method);
                        }
                        else
                        {
                            scanProgress.Hide();
                            MessageBox.Show("No Duplicates Found", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            datagrid_Results_DupliFileFinder.Visible = false;
                            btn_DeleteSelected_DupliFileFinder.Visible = false;
                            lbl_MemoryConsumed_DupliFileFinder.Visible = false;
                            lbl_MemoryConsumedResults_DupliFileFinder.Visible = false;
                        }
                        return 1;

                    }
                    // The first row has no predecessor, so it is compared only with the next row.
                    if ((i == 0))
                    {
                        if (datagrid_Results_DupliFileFinder.Rows[i].Cells[4].Value.ToString() != datagrid_Results_DupliFileFinder.Rows[i + 1].Cells[4].Value.ToString())
                        {
                            if (datagrid_Results_DupliFileFinder.InvokeRequired)
                            {
                                // The delegate captures the loop variable i itself, and Invoke
                                // runs synchronously. The cached delegate therefore always removes
                                // the row at the current index.
                                if (method2 == null) method2 = delegate ()
                                {
                                    datagrid_Results_DupliFileFinder.Rows.RemoveAt(i);
                                };
                                this.Invoke(method2);
                            }
                            else
                            {
                                datagrid_Results_DupliFileFinder.Rows.RemoveAt(i);
                            }
                            // Stepping back one means that, after the loop's increment, index 0 is
                            // examined again. Index 0 now holds the row that followed the removed
                            // one.
                            i = (i - 1);
                        }
                        continue;
                    }
                    // The last row has no successor, so it is compared only with the previous row.
                    // Removing it shrinks Count to i, so the loop ends without needing to step
                    // back.
                    if ((i == (datagrid_Results_DupliFileFinder.Rows.Count - 1)))
                    {
                        if (datagrid_Results_DupliFileFinder.Rows[i].Cells[4].Value.ToString() != datagrid_Results_DupliFileFinder.Rows[i - 1].Cells[4].Value.ToString())
                        {
                            if (datagrid_Results_DupliFileFinder.InvokeRequired)
                            {
                                if (method3 == null) method3 = delegate ()
                                {
                                    datagrid_Results_DupliFileFinder.Rows.RemoveAt(i);
                                };

                                this.Invoke(method3);
                            }
                            else
                            {
                                datagrid_Results_DupliFileFinder.Rows.RemoveAt(i);
                            }
                        }

                        continue;
                    }
                    // A middle row is removed only when it differs from both neighbours. A row
                    // matching either side belongs to a group and stays.
                    if ((datagrid_Results_DupliFileFinder.Rows[i].Cells[4].Value.ToString() != datagrid_Results_DupliFileFinder.Rows[i + 1].Cells[4].Value.ToString() && (datagrid_Results_DupliFileFinder.Rows[i].Cells[4].Value.ToString() != datagrid_Results_DupliFileFinder.Rows[i - 1].Cells[4].Value.ToString())))
                    {
                        if (datagrid_Results_DupliFileFinder.InvokeRequired)
                        {
                            if (method == null) method = delegate ()
                            {
                                datagrid_Results_DupliFileFinder.Rows.RemoveAt(i);
                            };

                            this.Invoke(method);
                        }
                        else
                        {
                            datagrid_Results_DupliFileFinder.Rows.RemoveAt(i);
                        }
                        // Stepping back makes the loop re-examine the same index, which now holds
                        // the following row.
                        i = (i - 1);
                    }

                }
                return 0;
            }
            catch (Exception er)
            {
                var d = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    d.Push_To_Database(er.ToString(), System.DateTime.Now.ToString());
                    Utils.Exception_Logger("Error in HomePage.cs at removeunique:", er.ToString());
                }

                else
                {

                }





                // 2 tells the caller that the pass failed partway. Rows removed before the failure
                // stay removed.
                return 2;
            }
            finally
            {


            }
        }
        /// <summary>
        /// Measures how much space the extra copies use and leaves one copy per group unticked. A
        /// run counter grows while the next row has the same hash. At the end of each run, that
        /// run's last row is unticked, and (run length − 1) × file size is added to the total.
        /// Example: three 10‑byte copies followed by two 5‑byte copies gives 2×10 + 1×5 = 25 bytes.
        /// An empty grid skips the loop, and the labels and button stay as they were.
        /// </summary>
        public void findduplisize()
        {
            MethodInvoker method = null;
            try
            {
                if (this.InvokeRequired)
                {
                    if (method == null) method = delegate ()
                    {
                        // dupli is the number of rows in the current run so far. It resets to 1 at
                        // each run boundary.
                        int dupli = 1;
                        long Memory_Consumed = 0;
                        for (var i = 0; i < datagrid_Results_DupliFileFinder.Rows.Count; i++)
                        {
                            // The last row has no next row to compare with, so it always closes
                            // the final run. This is also where the total is displayed.
                            if (i == datagrid_Results_DupliFileFinder.Rows.Count - 1)
                            {
                                // Unticking the run's last row keeps one copy of each group out of
                                // the selection. Every other row keeps the tick set when it was
                                // added.
                                datagrid_Results_DupliFileFinder.Rows[i].Cells[0].Value = false;
                                // The size is read from the file on disk, not from the size text
                                // in column 3. If a file was removed after the scan,
                                // FileInfo.Length throws. The catch then leaves the total unshown.
                                var finfo = new FileInfo(datagrid_Results_DupliFileFinder.Rows[i].Cells[2].Value.ToString());
                                long length = finfo.Length;
                                // Only the extra copies count, hence dupli − 1. A single remaining
                                // copy adds 0.
                                Memory_Consumed = Memory_Consumed + (dupli - 1) * length;
                                string Results = Utils.ConvertSizeToString(Memory_Consumed);
                                lbl_MemoryConsumedResults_DupliFileFinder.Text = Results;
                                lbl_MemoryConsumed_DupliFileFinder.Visible = true;
                                lbl_MemoryConsumedResults_DupliFileFinder.Visible = true;
                                btn_DeleteSelected_DupliFileFinder.Visible = true;

                                // This return ends the delegate. It shows the total and the delete
                                // button once the last row has been handled.
                                return;
                            }

                            if (datagrid_Results_DupliFileFinder.Rows[i].Cells[4].Value.ToString() == datagrid_Results_DupliFileFinder.Rows[i + 1].Cells[4].Value.ToString())
                            {
                                dupli = dupli + 1;

                            }
                            else
                            {
                                datagrid_Results_DupliFileFinder.Rows[i].Cells[0].Value = false;
                                var finfo = new FileInfo(datagrid_Results_DupliFileFinder.Rows[i].Cells[2].Value.ToString());
                                long length = finfo.Length;
                                Memory_Consumed = Memory_Consumed + (dupli - 1) * length;
                                dupli = 1;
                            }
                        }
                    };

                    // Invoke runs the whole pass on the UI thread and blocks until it finishes, so
                    // the grid is not read while other code changes it.
                    this.Invoke(method);
                }
                else
                {
                    // This branch has the same logic as the delegate above and runs directly when
                    // the caller is already on the UI thread.
                    var dupli = 1;
                    long Memory_Consumed = 0;
                    for (var i = 0; i < datagrid_Results_DupliFileFinder.Rows.Count; i++)
                    {
                        if (i == datagrid_Results_DupliFileFinder.Rows.Count - 1)
                        {
                            datagrid_Results_DupliFileFinder.Rows[i].Cells[0].Value = false;
                            var finfo = new FileInfo(datagrid_Results_DupliFileFinder.Rows[i].Cells[2].Value.ToString());
                            long length = finfo.Length;
                            Memory_Consumed = Memory_Consumed + (dupli - 1) * length;
                            string Results = Utils.ConvertSizeToString(Memory_Consumed);
                            lbl_MemoryConsumedResults_DupliFileFinder.Text = Results;
                            lbl_MemoryConsumed_DupliFileFinder.Visible = true;
                            lbl_MemoryConsumedResults_DupliFileFinder.Visible = true;
                            btn_DeleteSelected_DupliFileFinder.Visible = true;

                            return;
                        }

                        if (datagrid_Results_DupliFileFinder.Rows[i].Cells[4].Value.ToString() == datagrid_Results_DupliFileFinder.Rows[i + 1].Cells[4].Value.ToString())
                        {
                            dupli = dupli + 1;

                        }
                        else
                        {
                            datagrid_Results_DupliFileFinder.Rows[i].Cells[0].Value = false;
                            var finfo = new FileInfo(datagrid_Results_DupliFileFinder.Rows[i].Cells[2].Value.ToString());
                            long length = finfo.Length;
                            Memory_Consumed = Memory_Consumed + (dupli - 1) * length;
                            dupli = 1;
                        }
                    }
                }
            }
            catch (Exception er)
            {
                var d = new Database_update();
                if (Utils.CheckForInternetConnection())
                {
                    d.Push_To_Database(er.ToString(), System.DateTime.Now.ToString());
                    Utils.Exception_Logger("Error at HomePage.cs at findduplisize:", er.ToString());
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
        /// Highlights the button while the pointer is over it. The leave handler restores the
        /// transparent background.
        /// </summary>
        private void btn_ParentalControl_MouseEnter(object sender, EventArgs e)
        {
            btn_ParentalControl.BackColor = Color.MidnightBlue;
        }

        private void btn_ParentalControl_MouseLeave(object sender, EventArgs e)
        {
            btn_ParentalControl.BackColor = Color.Transparent;
        }

        private void shapeContainer1_Load(object sender, EventArgs e)
        {

        }

        private void picbox_ProDotlogo_small_Click(object sender, EventArgs e)
        {

        }

        private void lbl_utilities_title_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Brings back the form that HomePage_FormClosing hid instead of closing.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show();
        }

        /// <summary>
        /// The tray menu's first item restores the hidden form in the same way as a double-click on
        /// the icon.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Show();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Under Mono a tray icon still shown when the runtime shuts down can hang the exit.
            notifyIcon1.Visible = false;
            // After the form is disposed and closed, Application.Exit stops the message loop.
            // Environment.Exit(1) then ends the process with exit code 1, even if other threads
            // are still running.
            Dispose();
            Close();
            Application.Exit();
            Environment.Exit(1);
        }

        private void bgworker_Service_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void HomePage_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+F4 marks the close as wanted, so the FormClosing that follows lets the form
            // close instead of hiding it.
            if (e.Alt && e.KeyCode == Keys.F4)
            {
                _allowClose = true;
            }
        }

        private void HomePage_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void HomePage_FormClosing(object sender, FormClosingEventArgs e)
        {

            // A user close without that flag is cancelled and the form is hidden, leaving the tray
            // icon to restore it. Closes for other reasons, such as Application.Exit or a Windows
            // shutdown, pass through unchanged.
            if (!_allowClose && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose, when disposing is true. The
            // base call still runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
