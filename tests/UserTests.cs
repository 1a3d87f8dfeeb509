/*
 * Tests registration, login to the parental window, the forgot-password flow and error logging by
 * driving the real forms inside Ui.Run. Each message box's text lands in ui.Messages in the order
 * shown. Windows that a click opens are handled by the ui.OnForm callback on later timer ticks.
 * FilesMadeBy checks which files appear in the data folder while an action runs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace SelraNix.Tests
{
    public class UserTests
    {
        /// <summary>
        /// Returns a HomePage on its parental-control panel, which shows either the login button or
        /// the New User link depending on whether a user has registered.
        /// </summary>
        private static HomePage ParentalPanel(Ui ui)
        {
            HomePage home = ui.Home();
            Ui.Click(home, "btn_ParentalControl");
            // Returning from the registration window activates HomePage, which shows the login.
            Ui.Call(home, "HomePage_Activated", home, EventArgs.Empty);
            return home;
        }

        [Fact]
        public void RegistrationWritesTheEncryptedUsersFileAndTheLoginShows()
        {
            Ui.Run(ui =>
            {
                HomePage home = ParentalPanel(ui);
                // With no user registered yet, the panel offers only the New User link, not the
                // login button.
                Assert.True(Ui.Get<LinkLabel>(home, "linklbl_NewUser_ParentalCntrl").Visible);
                Assert.False(Ui.Get<Button>(home, "btn_Login_Parental").Visible);
                // Switches to the Password Manager panel, whose New User link the registration
                // below follows; the parental panel later reflects that same registration.
                Ui.Click(home, "btn_PasswordManager");

                // No plain copy of the password and answers is written, not even for a moment.
                Assert.Equal(new[] { "enc.xml" }, ui.FilesMadeBy(() => ui.Register("s3cret", newUser: Ui.Get<LinkLabel>(home, "linklbl_NewUser_PasswordMgr"))));

                // The only message is the success box, which Answer's default of Yes closes at
                // once.
                Assert.Equal("User registration successful.", ui.Messages.Single());
                string enc = Path.Combine(ui.Data, "enc.xml");
                // The stored users file must not hold the password in plain text, and no xyz.xml
                // may be left in the data folder.
                Assert.DoesNotContain("s3cret", File.ReadAllText(enc));
                Assert.False(File.Exists(Path.Combine(ui.Data, "xyz.xml")));
                // Reopening the panel and raising Activated again makes HomePage look at the
                // registration anew, so it now offers the login instead of the link.
                Ui.Click(home, "btn_ParentalControl");
                Ui.Call(home, "HomePage_Activated", home, EventArgs.Empty);
                Assert.True(Ui.Get<Button>(home, "btn_Login_Parental").Visible);
                Assert.False(Ui.Get<LinkLabel>(home, "linklbl_NewUser_ParentalCntrl").Visible);
            });
        }

        [Fact]
        public void RegistrationRefusesEmptyFieldsOtherPasswordsAndTheSameQuestionTwice()
        {
            Ui.Run(ui =>
            {
                // Ok is clicked three times: with every field empty, with mismatched passwords and
                // index 5 in both question boxes, and with matching passwords but still the same
                // question. Each refusal adds exactly one message.
                userreg reg = new userreg();
                reg.Show();
                Ui.Click(reg, "btn_Ok");
                Ui.Get<TextBox>(reg, "txtbox_Password").Text = "one";
                Ui.Get<TextBox>(reg, "txtbox_ConfirmPassword").Text = "two";
                Ui.Get<ComboBox>(reg, "combox_Ques1").SelectedIndex = 5;
                Ui.Get<ComboBox>(reg, "combox_Ques2").SelectedIndex = 5;
                Ui.Get<TextBox>(reg, "txtbox_Answer1").Text = "a";
                Ui.Get<TextBox>(reg, "txtbox_Answer2").Text = "b";
                Ui.Click(reg, "btn_Ok");
                Ui.Get<TextBox>(reg, "txtbox_Password").Text = "one";
                Ui.Get<TextBox>(reg, "txtbox_ConfirmPassword").Text = "one";
                Ui.Click(reg, "btn_Ok");

                Assert.Equal(3, ui.Messages.Count);
                Assert.Equal("Filling all feilds mandatory.", ui.Messages[0]);
                // The password mismatch is reported before the repeated question, as the second
                // message shows.
                Assert.StartsWith("Passwords do not match.", ui.Messages[1]);
                Assert.StartsWith("You cannot answer same questions.", ui.Messages[2]);
                // Since every attempt was refused, no users file exists.
                Assert.False(File.Exists(Path.Combine(ui.Data, "enc.xml")));
            });
        }

        [Fact]
        public void RightPasswordOpensTheParentalWindowAndAWrongOneIsRefused()
        {
            Ui.Run(ui =>
            {
                // Registers through a fresh userreg before HomePage exists, so the panel opens
                // straight onto the login.
                ui.Register("s3cret");
                HomePage home = ParentalPanel(ui);
                int categories = -1;
                // Returns false until the parental window has filled its category grid, so later
                // ticks try again. It then records the row count and closes the window. categories
                // stays -1 if no such window appears.
                ui.OnForm = form =>
                {
                    if (!(form is parental window) || Ui.Get<DataGridView>(window, "datagrid_Category").Rows.Count == 0)
                        return false;
                    categories = Ui.Get<DataGridView>(window, "datagrid_Category").Rows.Count;
                    window.Close();
                    return true;
                };
                TextBox password = Ui.Get<TextBox>(home, "txtbox_UtilitiesPassword_Parental");
                password.Text = "wrong";
                // A wrong password creates no file, shows the invalid-login box and opens no
                // parental window.
                Assert.Empty(ui.FilesMadeBy(() => Ui.Click(home, "btn_Login_Parental")));
                Assert.Equal("Invalid Login. Please try again.", ui.Messages.Last());
                Assert.Equal(-1, categories);

                password.Text = "s3cret";
                // The asserts right after this click expect the parental window to have been
                // opened, filled and closed by OnForm already.
                Ui.Click(home, "btn_Login_Parental");

                Assert.Equal(4, categories);
                // A successful login clears the password box.
                Assert.Equal("", password.Text);
                Assert.False(File.Exists(Path.Combine(ui.Data, "enc1.xml")));
            });
        }

        [Fact]
        public void ForgotPasswordShowsTheQuestionsAndRevealsThePasswordOnTheRightAnswers()
        {
            Ui.Run(ui =>
            {
                // Register selects question indexes 1 and 5; the answers given here are what the
                // forgot form must match.
                ui.Register("s3cret", "Mrs Smith", "Nokia");
                HomePage home = ParentalPanel(ui);
                string[] questions = null;
                // Reads both question labels, then clicks Ok three times: with empty answers, with
                // a wrong second answer, and with both answers right.
                ui.OnForm = form =>
                {
                    if (!(form is Forgotpass forgot)) return false;
                    questions = new[] { Ui.Get<Label>(forgot, "lbl_Ques1").Text, Ui.Get<Label>(forgot, "lbl_Ques2").Text };
                    Ui.Click(forgot, "btn_Ok");
                    Ui.Get<TextBox>(forgot, "txtbox_Answer1").Text = "Mrs Smith";
                    Ui.Get<TextBox>(forgot, "txtbox_Answer2").Text = "Motorola";
                    Ui.Click(forgot, "btn_Ok");
                    Ui.Get<TextBox>(forgot, "txtbox_Answer1").Text = "Mrs Smith";
                    Ui.Get<TextBox>(forgot, "txtbox_Answer2").Text = "Nokia";
                    Ui.Click(forgot, "btn_Ok");
                    return true;
                };

                Ui.Click(home, "btn_PasswordManager");
                LinkLabel forgotLink = Ui.Get<LinkLabel>(home, "linklbl_ForgotPass_PasswordMgr");
                Assert.True(forgotLink.Visible);
                // Following the forgot link creates no file in the data folder.
                Assert.Empty(ui.FilesMadeBy(() => Ui.Follow(forgotLink)));

                Assert.Equal(new[] { "Who was your favourite teacher in school ?", "What was the brand name of your first mobile phone ?" }, questions);
                // Skip(1) drops the registration success message, leaving the forgot form's three
                // messages in order.
                Assert.Equal(new[] { "Filling all feilds mandatory.", "The answers do not match. Please try again.", "Your utilities password is: s3cret" }, ui.Messages.Skip(1));
                Assert.False(File.Exists(Path.Combine(ui.Data, "enc1.xml")));
            });
        }

        /// <summary>
        /// A damaged users file makes the login fail; the error goes to the SQL stand-in's error log
        /// and to the local log, the server information being downloaded on the first failed
        /// attempt, before the parental window was ever opened.
        /// </summary>
        [Fact]
        public void CaughtErrorsReachTheDatabaseErrorLogAndTheLocalLog()
        {
            Ui.Run(ui =>
            {
                // Writes sixteen bytes as enc.xml before HomePage opens, so the panel offers the
                // login and the login tries to decrypt this file.
                Directory.CreateDirectory(ui.Data);
                File.WriteAllBytes(Path.Combine(ui.Data, "enc.xml"), new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 });
                HomePage home = ParentalPanel(ui);
                Ui.Get<TextBox>(home, "txtbox_UtilitiesPassword_Parental").Text = "s3cret";
                // Notes the log's current length, or 0 if it doesn't exist yet, so only text
                // appended by this login is read.
                long before = File.Exists(Ui.SqlLog) ? new FileInfo(Ui.SqlLog).Length : 0;

                Ui.Click(home, "btn_Login_Parental");

                string sent;
                // Sharing ReadWrite lets the read succeed while the log may still be open for
                // writing elsewhere.
                using (var log = new FileStream(Ui.SqlLog, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    log.Seek(before, SeekOrigin.Begin);
                    sent = new StreamReader(log).ReadToEnd();
                }
                Assert.Contains("CryptographicException", sent);
                Assert.Contains("btn_Login_Parental_Click_2", File.ReadAllText(Path.Combine(ui.Data, "ErrorLog.txt")));
                // Neither the invalid-login box nor the retry box appears: the failure is logged
                // rather than shown to the user.
                Assert.DoesNotContain("Invalid Login. Please try again.", ui.Messages);
                Assert.DoesNotContain("Please try after sometime", ui.Messages);
                Assert.False(File.Exists(Path.Combine(ui.Data, "s_inf.xml")));
            });
        }
    }
}
