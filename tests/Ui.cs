using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SelraNix.Tests
{
    /// <summary>
    /// Runs one test on the UI thread, in its own XDG_CONFIG_HOME and working folder (holding
    /// the hosts stand-in). A WinForms timer answers message boxes, which Mono lists in
    /// Application.OpenForms as MessageBoxForm, and hands every other open form to OnForm.
    /// </summary>
    public sealed class Ui
    {
        public static readonly string Stubs = Environment.GetEnvironmentVariable("SELRANIX_STUBS");
        public static readonly string Www = Environment.GetEnvironmentVariable("SELRANIX_WWW");
        public static readonly string SqlLog = Environment.GetEnvironmentVariable("SELRANIX_SQL_LOG");
        public static readonly string DefaultHosts = string.Join(Environment.NewLine,
            File.ReadAllLines(Path.Combine(Stubs, "hosts")).Skip(1)) + Environment.NewLine;

        public readonly string Config, Work, Hosts, Data;
        public readonly List<string> Messages = new List<string>();
        public Func<string, DialogResult> Answer = text => DialogResult.Yes;
        /// <summary>Acts on an open form; true when done with it.</summary>
        public Func<Form, bool> OnForm = form => false;

        /// <summary>The text of a progress dialog the target made, once its work has ended.</summary>
        public static string Wait(object target, string field)
        {
            BlockingCat wait = Get<BlockingCat>(target, field);
            Assert.False(wait.Visible);
            return Get<Label>(wait, "lbl_Message").Text;
        }
        public Action OnTick = () => { };
        private readonly HashSet<Form> answered = new HashSet<Form>(), pending = new HashSet<Form>();

        private Ui()
        {
            string dir = Path.Combine(Path.GetTempPath(), "selranix-test-" + Guid.NewGuid().ToString("N"));
            Config = Path.Combine(dir, "config");
            Work = Path.Combine(dir, "work");
            Data = Path.Combine(Config, "PMS_UT");
            Directory.CreateDirectory(Config);
            Directory.CreateDirectory(Work);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Config);
            Environment.CurrentDirectory = Work;
            Hosts = Path.Combine(Work, @"C:\WINDOWS\system32\drivers\etc\hosts");
            File.WriteAllText(Hosts, DefaultHosts);
        }

        /// <summary>
        /// One UI thread serves every test: Mono's WinForms posts worker completions to the thread
        /// that first created a control.
        /// </summary>
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action<Ui> body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                Ui ui = new Ui();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => ui.Tick();
                timer.Start();
                try
                {
                    body(ui);
                }
                catch (Exception ex)
                {
                    error = ex is TargetInvocationException ? ex.InnerException : ex;
                }
                finally
                {
                    timer.Stop();
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        form.Dispose();
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromMinutes(4)))
                throw new TimeoutException("the test's UI thread did not finish");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        private void Tick()
        {
            OnTick();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || answered.Contains(form))
                    continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    answered.Add(form);
                    string text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Messages.Add(text);
                    form.DialogResult = Answer(text);
                }
                else if (pending.Add(form))
                {
                    // Posted, not run in the tick: Mono does not tick a timer again while its
                    // handler runs, so message boxes the action opens would stay unanswered.
                    form.BeginInvoke((Action)(() =>
                    {
                        if (OnForm(form))
                            answered.Add(form);
                        pending.Remove(form);
                    }));
                }
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>Calls a handler or method by name, as the designer's wiring does.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        public static void WaitFor(Func<bool> condition, int seconds = 60)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("condition not met in " + seconds + " s");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public HomePage Home()
        {
            HomePage home = new HomePage();
            home.Show();
            Application.DoEvents();
            return home;
        }

        /// <summary>Clicks a link label, as a person's click raises its LinkClicked.</summary>
        public static void Follow(LinkLabel link)
        {
            Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
        }

        /// <summary>
        /// Registers a user through the registration form that the given New User link opens, or
        /// through a new one as the link does.
        /// </summary>
        public void Register(string password, string answer1 = "Smith", string answer2 = "Nokia", LinkLabel newUser = null)
        {
            userreg reg;
            if (newUser == null)
            {
                reg = new userreg();
                reg.Show();
            }
            else
            {
                Follow(newUser);
                reg = Application.OpenForms.OfType<userreg>().Single();
            }
            Get<TextBox>(reg, "txtbox_Password").Text = password;
            Get<TextBox>(reg, "txtbox_ConfirmPassword").Text = password;
            Get<ComboBox>(reg, "combox_Ques1").SelectedIndex = 1;
            Get<ComboBox>(reg, "combox_Ques2").SelectedIndex = 5;
            Get<TextBox>(reg, "txtbox_Answer1").Text = answer1;
            Get<TextBox>(reg, "txtbox_Answer2").Text = answer2;
            Click(reg, "btn_Ok");
        }

        /// <summary>Opens the parental window, answering its first-run download offer with Yes.</summary>
        public parental Parental()
        {
            parental window = new parental();
            window.Show();
            Application.DoEvents();
            return window;
        }

        public string HostsText()
        {
            return File.ReadAllText(Hosts);
        }

        /// <summary>The names of the files made in PMS_UT while the action runs, even briefly.</summary>
        public string[] FilesMadeBy(Action action)
        {
            Directory.CreateDirectory(Data);
            var made = new ConcurrentQueue<string>();
            using (var watcher = new FileSystemWatcher(Data))
            {
                watcher.Created += (s, e) => made.Enqueue(e.Name);
                watcher.EnableRaisingEvents = true;
                Thread.Sleep(300);
                action();
                Thread.Sleep(500);
            }
            return made.Distinct().ToArray();
        }
    }
}
