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
            File.WriteAllText(Path.Combine(folder, "a.txt"), "same text");
            File.WriteAllText(Path.Combine(folder, "sub", "a copy.txt"), "same text");
            File.WriteAllText(Path.Combine(folder, "b.txt"), "other text");
            File.WriteAllText(Path.Combine(folder, "sub", "b copy.txt"), "other text");
            File.WriteAllText(Path.Combine(folder, "lone.jpg"), "unique");
            File.WriteAllText(Path.Combine(folder, "c.txt"), "same size");
            return folder;
        }

        private static DataGridView Scan(Ui ui, HomePage home, string folder)
        {
            Ui.Click(home, "btn_DupliFileFinder");
            Ui.Get<TextBox>(home, "txtbox_path_DupliFileFinder").Text = folder;
            Ui.Get<CheckBox>(home, "chk_All_DupliFileFinder").Checked = true;
            Ui.Click(home, "btn_Scan_DupliFileFinder");
            return Ui.Get<DataGridView>(home, "datagrid_Results_DupliFileFinder");
        }

        [Fact]
        public void FolderScanShowsTheDuplicateGroupsAndTheWastedSpace()
        {
            Ui.Run(ui =>
            {
                HomePage home = ui.Home();
                DataGridView grid = Scan(ui, home, MakeFolder(ui));

                var rows = grid.Rows.Cast<DataGridViewRow>().ToList();
                Assert.Equal(new[] { "a copy.txt", "a.txt", "b copy.txt", "b.txt" }, rows.Select(r => (string)r.Cells[1].Value).OrderBy(n => n));
                Assert.True(grid.Visible);
                Assert.Equal(rows[0].DefaultCellStyle.BackColor, rows[1].DefaultCellStyle.BackColor);
                Assert.Equal(rows[2].DefaultCellStyle.BackColor, rows[3].DefaultCellStyle.BackColor);
                Assert.NotEqual(rows[1].DefaultCellStyle.BackColor, rows[2].DefaultCellStyle.BackColor);
                Assert.Equal(new object[] { true, false, true, false }, rows.Select(r => r.Cells[0].Value));
                Assert.Equal("19 Bytes", Ui.Get<Label>(home, "lbl_MemoryConsumedResults_DupliFileFinder").Text);
                Assert.False(Ui.Get<BlockingCat>(home, "fd").Visible);
                Assert.Empty(ui.Messages);
            });
        }
    }
}
