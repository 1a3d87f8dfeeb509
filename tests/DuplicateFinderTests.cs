/*
 * Drives the duplicate file finder of HomePage through the Ui helper. The tests set its path box
 * and category boxes by control name, press the scan, delete and full-scan buttons, and check the
 * results grid, the wasted-space label, the files on disk and the texts collected in ui.Messages.
 * MakeFolder builds a fixed tree under ui.Work that Scan hands to the finder. The last test skips
 * scanning: it fills the grid itself and calls removeunique, updatecolors and findduplisize in
 * that order to check pruning, colouring and the size sum.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelraNix.Tests
{
    public class DuplicateFinderTests
    {
        /// <summary>
        /// Two pairs of identical files (one copy in a subfolder), a unique file and a file of the
        /// same size as a pair but other content.
        /// </summary>
        private static string MakeFolder(Ui ui)
        {
            string folder = Path.Combine(ui.Work, "scan");
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            // "same text" is 9 bytes and "other text" is 10, so the two pairs differ in size as
            // well as in content.
            File.WriteAllText(Path.Combine(folder, "a.txt"), "same text");
            File.WriteAllText(Path.Combine(folder, "sub", "a copy.txt"), "same text");
            File.WriteAllText(Path.Combine(folder, "b.txt"), "other text");
            File.WriteAllText(Path.Combine(folder, "sub", "b copy.txt"), "other text");
            File.WriteAllText(Path.Combine(folder, "lone.jpg"), "unique");
            // c.txt holds 9 bytes, the size of the a.txt pair, so the finder must compare content
            // and not stop at the size to keep it out of the results.
            File.WriteAllText(Path.Combine(folder, "c.txt"), "same size");
            return folder;
        }

        private static DataGridView Scan(Ui ui, HomePage home, string folder)
        {
            // Opens the finder's panel before its controls are filled in and pressed.
            Ui.Click(home, "btn_DupliFileFinder");
            Ui.Get<TextBox>(home, "txtbox_path_DupliFileFinder").Text = folder;
            // At least one category must be ticked or the scan refuses to start, as the refusal
            // test shows; the all-types box takes in both the .txt and .jpg files.
            Ui.Get<CheckBox>(home, "chk_All_DupliFileFinder").Checked = true;
            Ui.Click(home, "btn_Scan_DupliFileFinder");
            // The callers assert on this grid as soon as Scan returns, so the click has to leave
            // the finished results in it.
            return Ui.Get<DataGridView>(home, "datagrid_Results_DupliFileFinder");
        }

        [Fact]
        public void FolderScanShowsTheDuplicateGroupsAndTheWastedSpace()
        {
            Ui.Run(ui =>
            {
                HomePage home = ui.Home();
                DataGridView grid = Scan(ui, home, MakeFolder(ui));

                // The columns follow the order used in Rows.Add further down: tick, file name,
                // full path, size text, hash.
                var rows = grid.Rows.Cast<DataGridViewRow>().ToList();
                // The names are sorted before comparing because the grid's row order follows the
                // hashes, not the names; c.txt and lone.jpg must be absent.
                Assert.Equal(new[] { "a copy.txt", "a.txt", "b copy.txt", "b.txt" }, rows.Select(r => (string)r.Cells[1].Value).OrderBy(n => n));
                Assert.True(grid.Visible);
                // Shown from the UI thread, not made by the worker where no message loop runs.
                Assert.False(grid.InvokeRequired);
                // Rows 0 and 1 and rows 2 and 3 are taken as the two groups, so this assumes each
                // group's rows sit together and that the groups get different colours.
                Assert.Equal(rows[0].DefaultCellStyle.BackColor, rows[1].DefaultCellStyle.BackColor);
                Assert.Equal(rows[2].DefaultCellStyle.BackColor, rows[3].DefaultCellStyle.BackColor);
                Assert.NotEqual(rows[1].DefaultCellStyle.BackColor, rows[2].DefaultCellStyle.BackColor);
                // In each group every copy but the last is ticked for deletion, so one copy of
                // each file is kept.
                Assert.Equal(new object[] { true, false, true, false }, rows.Select(r => r.Cells[0].Value));
                // One surplus copy per group: 9 bytes for the "same text" pair plus 10 for the
                // "other text" pair gives 19.
                Assert.Equal("19 Bytes", Ui.Get<Label>(home, "lbl_MemoryConsumedResults_DupliFileFinder").Text);
                Assert.False(Ui.Get<BlockingCat>(home, "scanProgress").Visible);
                // A scan that finds duplicates shows no message at all.
                Assert.Empty(ui.Messages);
            });
        }
    
        [Fact]
        public void DeleteSelectedRemovesTheTickedCopies()
        {
            Ui.Run(ui =>
            {
                HomePage home = ui.Home();
                DataGridView grid = Scan(ui, home, MakeFolder(ui));
                // Full paths (cell 2) are read before the click, because the deletion changes the
                // grid's rows.
                string[] ticked = grid.Rows.Cast<DataGridViewRow>().Where(r => (bool)r.Cells[0].Value).Select(r => (string)r.Cells[2].Value).ToArray();
                string[] kept = grid.Rows.Cast<DataGridViewRow>().Where(r => !(bool)r.Cells[0].Value).Select(r => (string)r.Cells[2].Value).ToArray();

                Ui.Click(home, "btn_DeleteSelected_DupliFileFinder");

                Assert.Equal("Duplicate(s) deleted.", ui.Messages.Last());
                Assert.All(ticked, f => Assert.False(File.Exists(f)));
                Assert.All(kept, f => Assert.True(File.Exists(f)));
                // Only the two unticked rows stay, but the grid is expected to be hidden.
                Assert.Equal(2, grid.Rows.Count);
                Assert.False(grid.Visible);
            });
        }

        [Fact]
        public void DeleteSelectedWithNothingTickedIsRefused()
        {
            Ui.Run(ui =>
            {
                HomePage home = ui.Home();
                DataGridView grid = Scan(ui, home, MakeFolder(ui));
                // Every row is unticked so that the delete button has nothing to act on.
                foreach (DataGridViewRow row in grid.Rows)
                    row.Cells[0].Value = false;

                Ui.Click(home, "btn_DeleteSelected_DupliFileFinder");

                Assert.Equal("Please select row(s) to delete.", ui.Messages.Single());
                // The refused delete leaves all four rows in place.
                Assert.Equal(4, grid.Rows.Count);
            });
        }

        [Fact]
        public void ScanRefusesNoPathMissingFolderNoCategoryAndSystemFolders()
        {
            Ui.Run(ui =>
            {
                HomePage home = ui.Home();
                Ui.Click(home, "btn_DupliFileFinder");
                TextBox path = Ui.Get<TextBox>(home, "txtbox_path_DupliFileFinder");
                // Three refusals in a row: an empty path, a folder that does not exist, then the
                // existing ui.Work with no category ticked; each adds one message, in this order.
                Ui.Click(home, "btn_Scan_DupliFileFinder");
                path.Text = Path.Combine(ui.Work, "missing");
                Ui.Click(home, "btn_Scan_DupliFileFinder");
                path.Text = ui.Work;
                Ui.Click(home, "btn_Scan_DupliFileFinder");
                // Under Mono the system root is "/", so the protected folders are /Windows and the
                // two Program Files folders.
                bool made = !Directory.Exists("/Windows");
                // made records whether the folder was absent before, so the finally block removes
                // /Windows only when this test created it.
                Directory.CreateDirectory("/Windows");
                try
                {
                    path.Text = "/Windows";
                    // A category is ticked so that this last refusal comes from the
                    // protected-folder rule and not from the category check.
                    Ui.Get<CheckBox>(home, "chk_Pictures_DupliFileFinder").Checked = true;
                    Ui.Click(home, "btn_Scan_DupliFileFinder");
                }
                finally
                {
                    if (made) Directory.Delete("/Windows");
                }

                Assert.Equal(4, ui.Messages.Count);
                Assert.Equal(" No Path Selected !!", ui.Messages[0]);
                Assert.Equal(" Path Not Found !!", ui.Messages[1]);
                Assert.Equal("Please check at least one checkbox in order to proceed.", ui.Messages[2]);
                Assert.StartsWith("You can't scan the selected path", ui.Messages[3]);
                // None of the four refused scans puts a row in the grid.
                Assert.Equal(0, Ui.Get<DataGridView>(home, "datagrid_Results_DupliFileFinder").Rows.Count);
            });
        }

        [Fact]
        public void FullScanScansTheReadyDrivesAfterTheConfirmation()
        {
            Ui.Run(ui =>
            {
                HomePage home = ui.Home();
                Ui.Click(home, "btn_DupliFileFinder");
                Ui.Get<CheckBox>(home, "chk_All_DupliFileFinder").Checked = true;
                DataGridView grid = Ui.Get<DataGridView>(home, "datagrid_Results_DupliFileFinder");
                // The worker is looked up by name so the test can cancel it and then wait for it
                // to stop.
                var worker = Ui.Get<System.ComponentModel.BackgroundWorker>(home, "bgworker_ForFullScan_DupliFileFinder");
                string first = null;
                // Under Linux the walk from "/" has no end (/proc leads back to "/"), so the test
                // cancels it once the first files come in.
                ui.OnTick = () =>
                {
                    // The null check on first makes the cancel happen only once, on the first tick
                    // that finds a row.
                    if (first == null && grid.Rows.Count > 0)
                    {
                        first = (string)grid.Rows[0].Cells[2].Value;
                        worker.CancelAsync();
                    }
                };

                Ui.Click(home, "btn_FScan_DupliFileFinder");

                // The first message is the confirmation prompt, so it is asked before any drive is
                // walked.
                Assert.StartsWith("Are you sure you want to perform a full system scan?", ui.Messages[0]);
                // The drives seen under Mono on Linux start at "/", so the first result's full
                // path starts there.
                Assert.StartsWith("/", first);
                // Waits for the cancelled worker to stop before checking that the progress control
                // has been hidden again.
                Ui.WaitFor(() => !worker.IsBusy, 30);
                Assert.False(Ui.Get<BlockingCat>(home, "scanProgress").Visible);
            });
        }

        /// <summary>
        /// A grid sorted by hash with singles first, in the middle and last, and groups of two and
        /// three: only the groups stay, in two colour bands, the last copy of each unticked.
        /// </summary>
        [Fact]
        public void PruningColouringAndWastedSpaceFollowTheHashGroups()
        {
            Ui.Run(ui =>
            {
                HomePage home = ui.Home();
                DataGridView grid = Ui.Get<DataGridView>(home, "datagrid_Results_DupliFileFinder");
                // Eight rows in hash order: 0, A, A, M, C, C, C, Z, with single rows first, in the
                // middle and last, a pair of 10-byte files and a triple of 100-byte files.
                foreach (var (hash, size) in new[] { ("0", 1), ("A", 10), ("A", 10), ("M", 1), ("C", 100), ("C", 100), ("C", 100), ("Z", 1) })
                {
                    // The row count names the files 0.txt to 7.txt, and each file gets as many
                    // bytes as its row claims.
                    string file = Path.Combine(ui.Work, grid.Rows.Count + ".txt");
                    File.WriteAllText(file, new string('x', size));
                    grid.Rows.Add(true, Path.GetFileName(file), file, size + " Bytes", hash);
                }

                // removeunique returns 0 while duplicates are left and 1 when nothing is left, as
                // the end of this test shows.
                Assert.Equal(0, Ui.Call(home, "removeunique"));
                Ui.Call(home, "updatecolors");
                Ui.Call(home, "findduplisize");

                var rows = grid.Rows.Cast<DataGridViewRow>().ToList();
                // The single rows 0, M and Z are dropped and the five group rows keep their order.
                Assert.Equal(new[] { "A", "A", "C", "C", "C" }, rows.Select(r => (string)r.Cells[4].Value));
                // The groups alternate between two colours: SteelBlue for the first group,
                // LightSteelBlue for the second.
                Assert.Equal(new[] { Color.SteelBlue, Color.SteelBlue, Color.LightSteelBlue, Color.LightSteelBlue, Color.LightSteelBlue }, rows.Select(r => r.DefaultCellStyle.BackColor));
                // The last copy of each group is unticked, so it is the one kept.
                Assert.Equal(new object[] { true, false, true, true, false }, rows.Select(r => r.Cells[0].Value));
                // The surplus copies are summed: the A pair wastes one 10-byte copy and the C
                // triple wastes two 100-byte copies, so 10 + 200 = 210.
                Assert.Equal("210 Bytes", Ui.Get<Label>(home, "lbl_MemoryConsumedResults_DupliFileFinder").Text);

                grid.Rows.Clear();
                // Two rows with different hashes, so every row is unique and the grid is left with
                // no duplicates.
                grid.Rows.Add(true, "x", "x", "1 Bytes", "A");
                grid.Rows.Add(true, "y", "y", "1 Bytes", "B");
                Assert.Equal(1, Ui.Call(home, "removeunique"));
                Assert.Equal("No Duplicates Found", ui.Messages.Single());
            });
        }
    }
}
