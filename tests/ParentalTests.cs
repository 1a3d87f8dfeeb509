using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace SelraNix.Tests
{
    public class ParentalTests
    {
        /// <summary>
        /// Tests look for hosts entries with exactly this address and spacing.
        /// </summary>
        private static string Line(string site) => "127.0.0.1       " + site;

        /// <summary>
        /// Returns the VerifyDateTime stamp saved in ParC.xml; the first test compares it with
        /// CatM.xml's write time to tell whether the list changed.
        /// </summary>
        private static string Verify(Ui ui)
        {
            var doc = new XmlDocument();
            doc.Load(Path.Combine(ui.Data, "ParC.xml"));
            return doc.SelectSingleNode("//Root//VerifyDateTime").InnerText;
        }

        /// <summary>
        /// In these tests tab 1 is for blocking sites, tab 2 for allowed sites and tab 0 for
        /// categories.
        /// </summary>
        private static void Type(parental window, int tab, string box, string text, string button)
        {
            Ui.Get<TabControl>(window, "tabcontrol_ParentalControl").SelectedIndex = tab;
            Ui.Get<TextBox>(window, box).Text = text;
            Ui.Click(window, button);
        }

        /// <summary>
        /// Selects the item with exactly this text and deselects every other item, so a button acts
        /// on that one only.
        /// </summary>
        private static void Select(ListView list, string text)
        {
            foreach (ListViewItem item in list.Items)
                item.Selected = item.Text == text;
        }

        /// <summary>Ticks or unticks a category as a click on its check box does: the cell is edited, then the event comes.</summary>
        private static void Tick(parental window, int row)
        {
            Ui.Get<TabControl>(window, "tabcontrol_ParentalControl").SelectedIndex = 0;
            DataGridView grid = Ui.Get<DataGridView>(window, "datagrid_Category");
            grid.CurrentCell = grid.Rows[row].Cells[1];
            grid.BeginEdit(false);
            var cell = (IDataGridViewEditingCell)grid.CurrentCell;
            // Convert.ToBoolean gives false for a null cell value, so a category never ticked
            // counts as unticked and this click ticks it.
            cell.EditingCellFormattedValue = !Convert.ToBoolean(grid.CurrentCell.Value);
            cell.EditingCellValueChanged = true;
            // The cell is marked dirty before the handler runs, as a real click on a check box
            // leaves it.
            grid.NotifyCurrentCellDirty(true);
            Ui.Call(window, "datagrid_Category_CellContentClick", grid, new DataGridViewCellEventArgs(1, row));
        }

        /// <summary>
        /// Returns the raw text of ParC.xml for substring checks.
        /// </summary>
        private static string Choices(Ui ui) => File.ReadAllText(Path.Combine(ui.Data, "ParC.xml"));

        [Fact]
        public void FirstLoadDownloadsTheListsAndLaterLoadsOfferAnUpdateOnlyWhenTheListChanged()
        {
            Ui.Run(ui =>
            {
                parental window = ui.Parental();
                DataGridView grid = Ui.Get<DataGridView>(window, "datagrid_Category");
                // Four categories, in this order.
                Assert.Equal(new[] { "Social Networking", "Gaming", "Gambling", "Video Streaming" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                Assert.StartsWith("You need to download a file from internet", ui.Messages[1]);
                Assert.Equal("Downloading File...", Ui.Wait(window, "Down_File"));
                Assert.True(File.Exists(Path.Combine(ui.Data, "E_s_inf.xml")));
                Assert.True(File.Exists(Path.Combine(ui.Data, "ECatM.xml")));
                // After the first load the two downloaded files are present and s_inf.xml is not.
                Assert.False(File.Exists(Path.Combine(ui.Data, "s_inf.xml")));
                string first = Verify(ui);
                // The stored stamp equals CatM.xml's last write time in "yyyy-MM-dd HH:mm:ss"
                // form.
                Assert.Equal(File.GetLastWriteTime(Path.Combine(Ui.Www, "CatM.xml")).ToString("yyyy-MM-dd HH:mm:ss"), first);
                window.Close();

                ui.Messages.Clear();
                window = ui.Parental();
                Assert.Equal(4, Ui.Get<DataGridView>(window, "datagrid_Category").Rows.Count);
                // The second load shows a single message and no update offer, since the stamp
                // still matches.
                Assert.Single(ui.Messages);
                // A site of a blocked category that the user allowed stays allowed through updates.
                Tick(window, 0);
                Type(window, 2, "txtbox_Allowed", "instagram.com", "btn_Allow");
                window.Close();

                // Moving CatM.xml's write time a minute ahead makes the list look changed on the
                // next load.
                File.SetLastWriteTime(Path.Combine(Ui.Www, "CatM.xml"), DateTime.Now.AddMinutes(1));
                window = ui.Parental();
                Assert.StartsWith("A new update is available", ui.Messages.Last());
                Assert.Equal("Configuring  Changes.....", Ui.Wait(window, "blocking_updt_file"));
                // The update stores a new stamp and keeps the four categories.
                Assert.NotEqual(first, Verify(ui));
                Assert.Equal(4, Ui.Get<DataGridView>(window, "datagrid_Category").Rows.Count);
                // twitter stays blocked through its ticked category, while the allowed instagram
                // stays out of the hosts file.
                Assert.Contains(Line("www.twitter.com"), ui.HostsText());
                Assert.DoesNotContain(Line("www.instagram.com"), ui.HostsText());
            });
        }

        [Fact]
        public void BlockUnblockAndUnblockAllEditTheHostsFileAndTheChoices()
        {
            Ui.Run(ui =>
            {
                parental window = ui.Parental();
                ListView blocked = Ui.Get<ListView>(window, "lstview_Blocked");
                Type(window, 1, "txtbox_Blocked", "Example.com", "btn_Block");
                Type(window, 1, "txtbox_Blocked", "kids.net", "btn_Block");
                Assert.Contains(Line("example.com"), ui.HostsText());
                Assert.Contains(Line("www.example.com"), ui.HostsText());
                Assert.Equal(new[] { "example.com", "kids.net" }, blocked.Items.Cast<ListViewItem>().Select(i => i.Text));

                Select(blocked, "example.com");
                Ui.Click(window, "btn_Unblock");
                Assert.DoesNotContain(Line("example.com"), ui.HostsText());
                Assert.DoesNotContain(Line("www.example.com"), ui.HostsText());
                Assert.Contains(Line("kids.net"), ui.HostsText());
                // Unblocking removes the site from the choices as well as from the hosts file.
                Assert.DoesNotContain("example.com", File.ReadAllText(Path.Combine(ui.Data, "ParC.xml")));

                Ui.Click(window, "btn_UnBlockAll");
                Assert.Equal("Factory reset successful.", ui.Messages.Last());
                // Unblock all leaves the hosts file exactly as Ui.DefaultHosts, and drops every
                // blocked site from the list and the choices.
                Assert.Equal(Ui.DefaultHosts, ui.HostsText());
                Assert.Empty(blocked.Items);
                Assert.DoesNotContain("kids.net", File.ReadAllText(Path.Combine(ui.Data, "ParC.xml")));
            });
        }

        [Fact]
        public void BlockRefusesTheWwwPrefixAndASiteBlockedTwice()
        {
            Ui.Run(ui =>
            {
                parental window = ui.Parental();
                // Clearing first makes the two refusals Messages[0] and Messages[1].
                ui.Messages.Clear();
                Type(window, 1, "txtbox_Blocked", "www.example.com", "btn_Block");
                Type(window, 1, "txtbox_Blocked", "example.com", "btn_Block");
                Type(window, 1, "txtbox_Blocked", "example.com", "btn_Block");
                Assert.StartsWith("Please do not add a prefix 'www.'", ui.Messages[0]);
                Assert.Equal("Website already blocked.", ui.Messages[1]);
                // Of the three attempts only the second is kept.
                Assert.Single(Ui.Get<ListView>(window, "lstview_Blocked").Items);
            });
        }

        [Fact]
        public void AllowAndRemoveAnAllowedSite()
        {
            Ui.Run(ui =>
            {
                parental window = ui.Parental();
                ListView allowed = Ui.Get<ListView>(window, "lstview_AllowedWebsites");
                Type(window, 2, "txtbox_Allowed", "Kids.org", "btn_Allow");
                // An allowed site is stored in lower case as an AllowedW element of ParC.xml.
                Assert.Equal("kids.org", allowed.Items.Cast<ListViewItem>().Single().Text);
                Assert.Contains("<AllowedW>kids.org</AllowedW>", File.ReadAllText(Path.Combine(ui.Data, "ParC.xml")));

                Select(allowed, "kids.org");
                Ui.Click(window, "btn_Remove");
                Assert.Empty(allowed.Items);
                Assert.DoesNotContain("kids.org", File.ReadAllText(Path.Combine(ui.Data, "ParC.xml")));

                // Several at once, the first a site of a blocked category: each leaves the choices,
                // and the category blocks the first again.
                Tick(window, 0);
                Type(window, 2, "txtbox_Allowed", "twitter.com", "btn_Allow");
                Type(window, 2, "txtbox_Allowed", "kids.org", "btn_Allow");
                // Both allowed sites are selected, so a single Remove must handle several items.
                foreach (ListViewItem item in allowed.Items)
                    item.Selected = true;
                Ui.Click(window, "btn_Remove");
                Assert.Empty(allowed.Items);
                Assert.DoesNotContain("twitter.com", Choices(ui));
                Assert.DoesNotContain("kids.org", Choices(ui));
                // twitter is a site of the ticked category, so once it is no longer allowed the
                // category blocks it again.
                Assert.Contains(Line("www.twitter.com"), ui.HostsText());
            });
        }

        /// <summary>Allowing a blocked site unblocks it; blocking an allowed site takes it off the allowed list.</summary>
        [Fact]
        public void TheAllowListAndTheBlockListExcludeEachOther()
        {
            Ui.Run(ui =>
            {
                parental window = ui.Parental();
                ListView blocked = Ui.Get<ListView>(window, "lstview_Blocked");
                ListView allowed = Ui.Get<ListView>(window, "lstview_AllowedWebsites");
                Type(window, 1, "txtbox_Blocked", "example.com", "btn_Block");
                Type(window, 2, "txtbox_Allowed", "example.com", "btn_Allow");
                // Allowing a blocked site shows a notice, moves it to the allowed list and removes
                // its hosts entry.
                Assert.StartsWith("This website has been blocked by the user.", ui.Messages.Last());
                Assert.Empty(blocked.Items);
                Assert.Single(allowed.Items);
                Assert.DoesNotContain(Line("example.com"), ui.HostsText());

                Type(window, 1, "txtbox_Blocked", "example.com", "btn_Block");
                // Blocking an allowed site works the other way round and restores the www entry.
                Assert.StartsWith("This website has been allowed by the user.", ui.Messages.Last());
                Assert.Empty(allowed.Items);
                Assert.Single(blocked.Items);
                Assert.Contains(Line("www.example.com"), ui.HostsText());
            });
        }

        /// <summary>A tick in the grid blocks the category's sites; taking it off unblocks them.</summary>
        [Fact]
        public void TickingACategoryBlocksItsSitesAndUntickingUnblocksThem()
        {
            Ui.Run(ui =>
            {
                parental window = ui.Parental();

                Tick(window, 0);
                // The blocking runs with its own progress text, which names the category.
                Assert.Equal("Blocking Social Networking...", Ui.Wait(window, "categoryProgress"));
                foreach (string site in new[] { "www.facebook.com", "www.twitter.com", "www.instagram.com" })
                    Assert.Contains(Line(site), ui.HostsText());
                // The ticked category is saved as a CategoryN element.
                Assert.Contains("<CategoryN>Social Networking</CategoryN>", File.ReadAllText(Path.Combine(ui.Data, "ParC.xml")));

                Tick(window, 0);
                Assert.Equal("Unblocking Social Networking...", Ui.Wait(window, "categoryProgress"));
                Assert.DoesNotContain(Line("www.facebook.com"), ui.HostsText());
                // Unticking leaves no CategoryN element at all.
                Assert.DoesNotContain("<CategoryN>", File.ReadAllText(Path.Combine(ui.Data, "ParC.xml")));
            });
        }

        /// <summary>
        /// A site blocked on its own before its category (kept apart while an allowed site exists)
        /// leaves the blocked list and the choices, after a notice, when the category is unticked.
        /// </summary>
        [Fact]
        public void UntickingACategoryDropsASpecificBlockOfOneOfItsSites()
        {
            Ui.Run(ui =>
            {
                parental window = ui.Parental();
                // The single block of facebook.com comes before the category is ticked.
                Type(window, 1, "txtbox_Blocked", "facebook.com", "btn_Block");
                Type(window, 2, "txtbox_Allowed", "kids.org", "btn_Allow");
                Tick(window, 0);
                Tick(window, 0);
                // The notice names the www form of the site.
                Assert.StartsWith("The Website 'www.facebook.com' will be removed from blocked list.", ui.Messages.Last());
                Assert.Empty(Ui.Get<ListView>(window, "lstview_Blocked").Items);
                Assert.DoesNotContain("facebook.com", Choices(ui));
                // After the untick the site is gone from the blocked list, the choices and the
                // hosts file.
                Assert.DoesNotContain("facebook.com", ui.HostsText());
            });
        }

        /// <summary>While another program holds the hosts file, unticking gives up after a few tries instead of waiting for ever.</summary>
        [Fact]
        public void UntickingGivesUpWhileTheHostsFileIsHeld()
        {
            Ui.Run(ui =>
            {
                parental window = ui.Parental();
                Tick(window, 0);
                // FileShare.None keeps the hosts file held while the untick runs.
                var held = new FileStream(ui.Hosts, FileMode.Open, FileAccess.Read, FileShare.None);
                DateTime release = DateTime.Now.AddSeconds(20);
                // The OnTick handler frees the file only after 20 seconds, so an untick that
                // waited for it would end after release.
                ui.OnTick = () => { if (DateTime.Now > release) held.Dispose(); };

                Tick(window, 0);

                // The untick must end before the release time.
                Assert.True(DateTime.Now < release, "the unblock waited until the hosts file was free");
                // The stream is disposed here in case the tick handler never freed it.
                held.Dispose();
                // The untick gave up, so the category's entries are still in the hosts file.
                Assert.Contains(Line("www.facebook.com"), ui.HostsText());
            });
        }

        [Fact]
        public void FeedbackIsSentToTheDatabaseAndAnEmptyOneIsRefused()
        {
            Ui.Run(ui =>
            {
                parental window = ui.Parental();
                // The Guid makes the text unique, so finding it in the log shows that this send
                // reached it.
                string text = "Feedback " + Guid.NewGuid();
                ui.OnForm = form =>
                {
                    if (!(form is feedbackform feedback)) return false;
                    // The first click, with the box still empty, must be refused before the text
                    // is filled in.
                    Ui.Click(feedback, "btn_Send");
                    Ui.Get<TextBox>(feedback, "txtbox_Feedback").Text = text;
                    Ui.Click(feedback, "btn_Send");
                    return true;
                };
                ui.Messages.Clear();

                // The link handler is called directly, with null event arguments.
                Ui.Call(window, "linklbl_Feedback_LinkClicked", window, null);

                // Exactly two messages, in order: the refusal, then the thanks.
                Assert.Equal(new[] { "Please write your feedback before sending it.", "Thank you for your feedback." }, ui.Messages);
                Assert.Contains(text, File.ReadAllText(Ui.SqlLog));
            });
        }
    }
}
