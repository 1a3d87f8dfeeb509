/*
 * Tests the main window HomePage. One test starts the program under mono, then finds and clicks
 * its window with the xdotool command. The others run in-process inside Ui.Run with a HomePage
 * from ui.Home(): dragging and minimising through the form's mouse handlers, switching between
 * tool panels, the file shredder, the on-screen keyboard launcher, the cleaner settings dialog and
 * closing to the tray. Buttons are pressed by control name and hidden handlers are invoked by name
 * through Ui.Call. Shown messages are read from ui.Messages, and OnForm and OnTick hooks act on
 * dialogs and during waits.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SelraNix.Tests
{
    public class HomePageTests
    {
        /// <summary>
        /// Runs xdotool with the given arguments and returns its trimmed standard output.
        /// </summary>
        private static string Xdotool(string args)
        {
            var p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true });
            // The output is read to the end before WaitForExit, so a child blocked on a full
            // output pipe cannot hang the wait.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output.Trim();
        }

        /// <summary>The program as the README starts it: its window appears, and the close box ends it.</summary>
        [Fact]
        public void StartShowsTheWindowAndTheCloseBoxExits()
        {
            Ui.Run(ui =>
            {
                string exe = typeof(HomePage).Assembly.Location;
                // Window ids that already match the exact title are recorded first, so only the
                // window the new process opens is considered.
                string[] before = Xdotool("search --onlyvisible --name ^SelraNix$").Split('\n');
                // The executable path is quoted so that a path with spaces reaches mono as one
                // argument.
                var program = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, WorkingDirectory = ui.Work });
                try
                {
                    string[] geometry = null;
                    // Polls until a new window reports a width above 600; geometry keeps the lines
                    // of the window last checked, which is the matching one once the wait ends.
                    Ui.WaitFor(() =>
                    {
                        foreach (string window in Xdotool("search --onlyvisible --name ^SelraNix$").Split('\n').Except(before))
                        {
                            geometry = Xdotool("getwindowgeometry --shell " + window).Split('\n');
                            string size = geometry.FirstOrDefault(l => l.StartsWith("WIDTH="));
                            // "WIDTH=" is six characters long; the same prefix-length rule gives
                            // Substring(2) for X= and Y= and Substring(7) for HEIGHT=.
                            if (size != null && int.Parse(size.Substring(6)) > 600)
                                return true;
                        }
                        return false;
                    }, 60);
                    int x = int.Parse(geometry.First(l => l.StartsWith("X=")).Substring(2));
                    int y = int.Parse(geometry.First(l => l.StartsWith("Y=")).Substring(2));
                    int width = int.Parse(geometry.First(l => l.StartsWith("WIDTH=")).Substring(6));
                    int height = int.Parse(geometry.First(l => l.StartsWith("HEIGHT=")).Substring(7));
                    // Mono scales the 700 x 560 window by its font; the close box is at (679, 16).
                    Xdotool(string.Format("mousemove {0} {1} click 1", x + 679 * width / 700, y + 16 * height / 560));
                    // The program gets 30000 ms to exit after the click.
                    Assert.True(program.WaitForExit(30000));
                    // The test expects an exit code of 1 when the close box ends the program.
                    Assert.Equal(1, program.ExitCode);
                }
                finally
                {
                    // Kills the program if an assertion or a timeout left it running.
                    if (!program.HasExited) program.Kill();
                }
            });
        }

        [Fact]
        public void DragMovesTheWindowAndMinimiseMinimises()
        {
            Ui.Run(ui =>
            {
                HomePage home = ui.Home();
                // The press is at client point (40, 10), the offset the window keeps from the
                // cursor while dragging.
                Ui.Call(home, "HomePage_MouseDown_1", home, new MouseEventArgs(MouseButtons.Left, 1, 40, 10, 0));
                Cursor.Position = new Point(500, 300);
                // A move with the left button held places the window at cursor minus offset: (500,
                // 300) - (40, 10) = (460, 290).
                Ui.Call(home, "HomePage_MouseMove", home, new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0));
                Ui.Call(home, "HomePage_MouseUp", home, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Cursor.Position = new Point(10, 10);
                // After the release, a move with no button held must not move the window, so it
                // stays at (460, 290) although the cursor is now at (10, 10).
                Ui.Call(home, "HomePage_MouseMove", home, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
                Assert.Equal(new Point(460, 290), home.Location);

                Ui.Call(home, "picbox_Minimize_Click_1", home, EventArgs.Empty);
                // The minimised state is waited for, not asserted at once.
                Ui.WaitFor(() => home.WindowState == FormWindowState.Minimized, 10);
            });
        }

        [Fact]
        public void EachToolButtonShowsOnlyItsOwnPanel()
        {
            Ui.Run(ui =>
            {
                HomePage home = ui.Home();
                string[] panels = { "pnl_shredder", "pnl_DupliFileFinder", "pnl_PasswordManager", "pnl_SystemCleaner", "pnl_VirtualKeyboard", "pnl_ParentalControl" };
                string[] buttons = { "btn_FileShredder", "btn_DupliFileFinder", "btn_PasswordManager", "btn_SystemCleaner", "btn_VirtualKeyboard", "btn_ParentalControl" };
                // The buttons are pressed out of panel order, so each click must hide whichever
                // panel was shown before, not just the one next to it.
                foreach (int i in new[] { 5, 1, 2, 3, 4, 0 })
                {
                    Ui.Click(home, buttons[i]);
                    // Single fails when no panel or more than one panel is visible.
                    Assert.Equal(panels[i], panels.Single(p => Ui.Get<Panel>(home, p).Visible));
                    // Every panel is shown at the same spot, (12, 152).
                    Assert.Equal(new Point(12, 152), Ui.Get<Panel>(home, panels[i]).Location);
                }
            });
        }

        [Fact]
        public void ShredderOverwritesAndDeletesTheListedFilesOnly()
        {
            Ui.Run(ui =>
            {
                HomePage home = ui.Home();
                ListView list = Ui.Get<ListView>(home, "lstview_AddedFiles_Shredder");
                string[] files = Enumerable.Range(1, 3).Select(i => Path.Combine(ui.Work, "secret" + i + ".txt")).ToArray();
                foreach (string file in files)
                {
                    File.WriteAllText(file, new string('s', 5000));
                    // The full path is the item text that the shredder works from.
                    list.Items.Add(file);
                }
                // A second name for the first file keeps its blocks readable after the delete.
                string link = Path.Combine(ui.Work, "link");
                // ln without -s makes a hard link, so link and files[0] share the same data on
                // disk.
                Process.Start("ln", "\"" + files[0] + "\" \"" + link + "\"").WaitForExit();
                // The third file is taken off the list before shredding, so it must survive
                // untouched.
                list.Items[2].Selected = true;
                Ui.Click(home, "btn_Remove_Shredder");
                Assert.Equal(2, list.Items.Count);

                Ui.Click(home, "btn_ShredFiles_Shredder");

                Assert.Equal("File(s) successfully shredded.", ui.Messages.Last());
                // Ui.Wait returns the text that the shredProgress control showed during the work.
                Assert.Equal("Shredding Files...", Ui.Wait(home, "shredProgress"));
                Assert.False(File.Exists(files[0]));
                Assert.False(File.Exists(files[1]));
                Assert.True(File.Exists(files[2]));
                // The shared data keeps its 5000-byte length but no longer holds the original
                // text, so it was overwritten in place rather than only unlinked.
                Assert.Equal(5000, new FileInfo(link).Length);
                Assert.NotEqual(new string('s', 5000), File.ReadAllText(link));
                // Shredded files leave the list.
                Assert.Empty(list.Items);

                // A file another program holds open can't be shredded: it stays listed, unharmed,
                // and no success is claimed.
                string held = Path.Combine(ui.Work, "held.txt");
                File.WriteAllText(held, "held");
                // FileShare.None holds the file only for the duration of the shred click.
                using (new FileStream(held, FileMode.Open, FileAccess.Read, FileShare.None))
                {
                    list.Items.Add(held);
                    Ui.Click(home, "btn_ShredFiles_Shredder");
                }
                Assert.Equal("The file(s) left in the list could not be shredded.", ui.Messages.Last());
                // Only the file that failed stays listed, and its content is unchanged.
                Assert.Equal(held, list.Items.Cast<ListViewItem>().Single().Text);
                Assert.Equal("held", File.ReadAllText(held));
            });
        }

        [Fact]
        public void ShredderRefusesAnEmptyListAndClearEmptiesIt()
        {
            Ui.Run(ui =>
            {
                HomePage home = ui.Home();
                ListView list = Ui.Get<ListView>(home, "lstview_AddedFiles_Shredder");
                // The first click, on an empty list, is refused with a single message.
                Ui.Click(home, "btn_ShredFiles_Shredder");
                Assert.Equal("Please add file(s) to shred.", ui.Messages.Single());
                // These paths need not exist, since the clear button only empties the list.
                list.Items.Add(Path.Combine(ui.Work, "a"));
                list.Items.Add(Path.Combine(ui.Work, "b"));
                Ui.Click(home, "btn_ClearList_Shredder");
                Assert.Empty(list.Items);
            });
        }

        [Fact]
        public void VirtualKeyboardStartsOskOrSaysItIsMissing()
        {
            Ui.Run(ui =>
            {
                HomePage home = ui.Home();
                Ui.Click(home, "btn_VirtualKeyboard");
                string path = Environment.GetEnvironmentVariable("PATH");
                try
                {
                    // Ui.Stubs is put first on PATH so that its osk is found before any other. The
                    // test takes the appearance of osk.log under ui.Work as the sign that the
                    // started program ran.
                    Environment.SetEnvironmentVariable("PATH", Ui.Stubs + ":" + path);
                    Ui.Click(home, "btn_StartVirtualKeyboard");
                    Ui.WaitFor(() => File.Exists(Path.Combine(ui.Work, "osk.log")), 10);
                    Assert.Empty(ui.Messages);
                }
                finally
                {
                    // PATH is restored even if the wait fails, so later tests see the original
                    // search path.
                    Environment.SetEnvironmentVariable("PATH", path);
                }
                // With the stubs gone from PATH the launch fails and the missing-keyboard message
                // is shown.
                Ui.Click(home, "btn_StartVirtualKeyboard");
                Assert.StartsWith("You do not have default windows On-Screen Keyboard Installed", ui.Messages.Last());
            });
        }

        /// <summary>OK keeps the choices for the next opening; Cancel keeps nothing.</summary>
        [Fact]
        public void CleanerSettingsKeepWhatOkSavesAndNothingOfCancel()
        {
            Ui.Run(ui =>
            {
                HomePage home = ui.Home();
                Ui.Click(home, "btn_SystemCleaner");
                // Choices stored earlier that the dialog has no visible control for.
                var settings = (System.Configuration.ApplicationSettingsBase)typeof(HomePage).Assembly.GetType("SelraNix.Properties.Settings").GetProperty("Default").GetValue(null);
                settings["searchHidden"] = true;
                settings["findFilesAfter"] = true;
                settings["dateTimeAfter"] = new DateTime(2020, 5, 6);
                settings["checkFileSizeMost"] = 50;
                int opening = 0;
                bool remove = false, recycle = false;
                string filters = null;
                // Only Prodotsettings dialogs are acted on; any other form is passed over with
                // false.
                ui.OnForm = form =>
                {
                    if (!(form is Prodotsettings)) return false;
                    opening++;
                    // The first opening reads the defaults, the Remove choice and a filter list
                    // starting with "*.tmp; *.temp;", then picks Recycle and saves it with OK.
                    if (opening == 1)
                    {
                        remove = Ui.Get<RadioButton>(form, "radioButtonRemove").Checked;
                        filters = Ui.Get<TextBox>(form, "textBoxSearchFilters").Text;
                        Ui.Get<RadioButton>(form, "radioButtonRecycle").Checked = true;
                        Ui.Click(form, "btn_ok");
                    }
                    else if (opening == 2)
                    {
                        // The second opening picks Move but cancels, so Move must not be kept.
                        Ui.Get<RadioButton>(form, "radioButtonMove").Checked = true;
                        Ui.Click(form, "buttonCancel");
                    }
                    else
                    {
                        // The third opening reads back Recycle, which proves the first OK was
                        // saved and the Cancel was not.
                        recycle = Ui.Get<RadioButton>(form, "radioButtonRecycle").Checked;
                        Ui.Click(form, "buttonCancel");
                    }
                    return true;
                };
                for (int i = 0; i < 3; i++)
                    Ui.Click(home, "btn_Settings_Cleaner");

                Assert.Equal(3, opening);
                Assert.True(remove);
                Assert.StartsWith("*.tmp; *.temp;", filters);
                Assert.True(recycle);
                // The four values with no visible control are still as set before the OK save.
                Assert.Equal(new object[] { true, true, new DateTime(2020, 5, 6), 50 }, new[] { "searchHidden", "findFilesAfter", "dateTimeAfter", "checkFileSizeMost" }.Select(name => settings[name]));
            });
        }

        [Fact]
        public void ClosingHidesToTheTrayWhichShowsItAgainAndAltF4ReallyCloses()
        {
            Ui.Run(ui =>
            {
                HomePage home = ui.Home();
                // Close only hides the window: it stays undisposed.
                home.Close();
                // DoEvents lets the pending close and hide messages run before the checks.
                Application.DoEvents();
                Assert.False(home.Visible);
                Assert.False(home.IsDisposed);
                // A double click on the tray icon shows the window again.
                Ui.Call(home, "notifyIcon1_MouseDoubleClick", home, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.True(home.Visible);
                home.Close();
                // The tray menu item shows the window again after a second hide.
                Ui.Get<ToolStripMenuItem>(home, "toolStripMenuItem1").PerformClick();
                Assert.True(home.Visible);

                // After an Alt+F4 key-down, the next Close is a real close, so the form is
                // disposed or gone from OpenForms.
                Ui.Call(home, "OnKeyDown", new KeyEventArgs(Keys.Alt | Keys.F4));
                home.Close();
                Application.DoEvents();
                Assert.True(home.IsDisposed || !Application.OpenForms.Cast<Form>().Contains(home));
            });
        }
    }
}
