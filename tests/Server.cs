/*
 * Gives each test a fresh server layout in a unique temporary directory that becomes the working
 * directory, seeded with small database and test files and, when disks are passed, a disks.txt. A
 * 50 ms timer answers dialogs on each tick: queued handlers run in order for matching forms, and
 * message boxes are recorded in Messages and closed. Tests call Start to build the window and tab,
 * then drive private controls through Field and Click, queueing answers before any click that
 * opens a dialog. Tests run one at a time because they share the working directory, Console.Out,
 * the registry and environment variables. Dispose stops the timer, disposes the window, restores
 * the working directory and deletes Root.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HomeServerConsole;
using Microsoft.HomeServer.HomeServerConsoleTab.WHSBDBB;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HomeServerConsoleTab.WHSBDBB.Tests
{
    /// <summary>
    /// A stand-in server's layout in a temporary working directory, with its own registry folder,
    /// and the console's settings window holding the tab as the start program joins them. Dialogs
    /// are answered as a user would, and every message box is read and closed.
    /// </summary>
    public sealed class Server : IDisposable
    {
        public const string DatabaseFolder = "D:\\folders\\{00008086-058D-4C89-AB57-A7F909A47AB4}";
        public const string TestFolder = "D:\\shares\\BDBB";
        public const string ClientsKey = "Software\\Microsoft\\Windows Home Server\\Transport\\Clients";

        /// <summary>
        /// A new GUID per instance keeps each test's Root apart.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "whsbdbb-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        /// <summary>Changes of the progress label's text and of the Backup button made off the tab's thread.</summary>
        public int ChangesOffThread;
        /// <summary>
        /// Null until Start, which replaces it with a new window each time it is called.
        /// </summary>
        public SettingsWindow Window;
        public HomeServerSettingsExtender Tab;

        private readonly string m_oldDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// Only the head of the queue is tried, so a dialog whose type doesn't match the head waits
        /// until the earlier handlers have run.
        /// </summary>
        private readonly Queue<KeyValuePair<Type, Action<Form>>> m_answers = new Queue<KeyValuePair<Type, Action<Form>>>();
        /// <summary>
        /// Forms already handled, so a form still open on a later tick is not answered or recorded
        /// twice.
        /// </summary>
        private readonly HashSet<Form> m_answered = new HashSet<Form>();
        private readonly System.Windows.Forms.Timer m_timer;

        static Server()
        {
            // Set once per process, before any instance touches the registry, so every instance
            // shares one registry folder; that is why the constructor clears the server key first.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "whsbdbb-test-registry"));
            // No X input context per window: the tab's worker thread makes windows while the test thread reads X events.
            Environment.SetEnvironmentVariable("MONO_WINFORMS_XIM_STYLE", "disabled");
        }

        public Server(params string[] disks)
        {
            // Passing false means a first run, with no key yet, does not throw.
            Registry.LocalMachine.DeleteSubKeyTree("Software\\Microsoft\\Windows Home Server", false);
            Directory.CreateDirectory(Root);
            // Relative paths used from here on, such as disks.txt, resolve inside Root.
            Environment.CurrentDirectory = Root;
            Directory.CreateDirectory(DatabaseFolder);
            File.WriteAllText(Path.Combine(DatabaseFolder, "live.dat"), "live database");
            Directory.CreateDirectory(TestFolder);
            File.WriteAllText(Path.Combine(TestFolder, "a.dat"), "test database a");
            File.WriteAllText(Path.Combine(TestFolder, "b.dat"), "test database b");
            File.WriteAllText("D:\\folders\\{378AE094-F4CA-4D9B-BDA5-649D6F738276}\\whs.reg", "REGEDIT4");
            // With no disks given, no disks.txt is written.
            if (disks.Length > 0)
            {
                File.WriteAllLines("disks.txt", disks);
            }
            // The timer ticks only while messages are pumped, as in WaitFor, Repaint or a modal
            // dialog's own loop.
            m_timer = new System.Windows.Forms.Timer { Interval = 50 };
            m_timer.Tick += AnswerDialogs;
            m_timer.Start();
        }

        public void Start()
        {
            Window = new SettingsWindow();
            Tab = new HomeServerSettingsExtender(390, 410, Window);
            Window.AddTab(Tab);
            // InvokeRequired is true when the handler runs on a thread other than the tab's, so
            // each change made from a worker thread adds one.
            Field<Control>(Tab, "ProgressLabel").TextChanged += (s, e) => ChangesOffThread += Tab.InvokeRequired ? 1 : 0;
            Field<Control>(Tab, "BackupButton").EnabledChanged += (s, e) => ChangesOffThread += Tab.InvokeRequired ? 1 : 0;
            Window.Show();
            Repaint();
        }

        public static T Field<T>(object owner, string name)
        {
            // Searches the object's runtime type for an instance field, public or not; a wrong
            // name makes GetField return null and this line throw, and a wrong T throws
            // InvalidCastException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
        }

        public static void ClickLink(Form form)
        {
            LinkLabel link = Field<LinkLabel>(form, "linkLabel1");
            // OnLinkClicked is protected, so it is invoked through reflection with the first link,
            // raising LinkClicked as a user's click would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        /// <summary>What the start program prints (OpenUrl) while the action runs.</summary>
        public static string Output(Action action)
        {
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                // Restored in finally, so a throwing action doesn't leave output redirected.
                Console.SetOut(console);
            }
            return output.ToString();
        }

        public string Progress
        {
            get { return Field<Label>(Tab, "ProgressLabel").Text; }
        }

        /// <summary>Each row as "group header|name|date|size".</summary>
        public List<string> Rows()
        {
            // SubItems start with the item's own text, so an item old in group H with date D and
            // size 1 gives "H|old|D|1".
            return Field<ListView>(Tab, "BackupsListView").Items.Cast<ListViewItem>().Select(i => i.Group.Header + "|" + string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToList();
        }

        public void Answer<T>(Action<T> answer) where T : Form
        {
            // The wrapper casts back to T; the handler runs on a later tick, once a visible form
            // of exactly type T appears.
            m_answers.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => answer((T)f)));
        }

        public void Repaint()
        {
            Field<Control>(Tab, "BackupsGroupBox").Refresh();
            // DoEvents lets pending messages, timer ticks included, run after the repaint.
            Application.DoEvents();
        }

        public void WaitFor(Func<bool> condition)
        {
            // Polls up to 1000 times with 20 ms sleeps, about 20 seconds plus pumping time,
            // letting the tab and the dialog timer progress between checks.
            for (int i = 0; i < 1000 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The condition is checked again after the loop, so a timeout fails with the current
            // progress text and the messages collected.
            Assert.True(condition(), "Timed out; progress \"" + Progress + "\", messages: " + string.Join(" / ", Messages));
        }

        /// <summary>Clicks a tab button with Ctrl held, as the keyboard driver sees it.</summary>
        public void CtrlClick(string button)
        {
            object driver = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUI").GetField("driver", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            object keyboard = driver.GetType().GetField("Keyboard", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // The Ctrl entry of the driver's key state table is set to 0x80 only for the click and
            // reset to 0 afterwards, even if the click throws.
            byte[] keys = Field<byte[]>(keyboard, "key_state_table");
            keys[(int)Keys.ControlKey] = 0x80;
            try
            {
                Click(Tab, button);
            }
            finally
            {
                keys[(int)Keys.ControlKey] = 0;
            }
        }

        public void EnterTestMode()
        {
            CtrlClick("BackupButton");
            Field<CheckBox>(Tab, "UseTestDirCheckBox").Checked = true;
        }

        public void AddShare(string path)
        {
            // The handler is queued before the click, since the dialog may open modally inside
            // Click and only the timer can answer it there.
            Answer<AddNetworkTarget>(f =>
            {
                Field<TextBox>(f, "NetworkLocationTextbox").Text = path;
                Click(f, "NetworkOKButton");
            });
            Click(Tab, "AddNetworkButton");
            Repaint();
        }

        public void Select(string backupName)
        {
            ListView list = Field<ListView>(Tab, "BackupsListView");
            // Repaints on each poll so the list can fill in before the check.
            WaitFor(() => { Repaint(); return list.Items.Cast<ListViewItem>().Any(i => i.Text == backupName); });
            // First cannot fail here, because WaitFor already asserted a matching item.
            list.Items.Cast<ListViewItem>().First(i => i.Text == backupName).Selected = true;
        }

        /// <summary>Backs up to the share, the other targets being this machine's own drives.</summary>
        public void Backup(string share, string backupName)
        {
            // Queued before the click for the same reason as in AddShare; WaitFor then holds until
            // the label reads Backup Complete.
            Answer<ConfirmBackup>(f =>
            {
                ChooseTarget(f, share);
                Field<TextBox>(f, "BackupNameTextbox").Text = backupName;
                Click(f, "ConfirmBackupButton");
            });
            Click(Tab, "BackupButton");
            WaitFor(() => Progress == "Backup Complete");
            Repaint();
        }

        public static void ChooseTarget(ConfirmBackup dialog, string share)
        {
            ComboBox targets = Field<ComboBox>(dialog, "BackupTargetComboBox");
            // Entries match on the share followed by a space, so \\nas\a does not match \\nas\ab;
            // with no match FindIndex gives -1, which clears the selection.
            targets.SelectedIndex = targets.Items.Cast<string>().ToList().FindIndex(t => t.StartsWith(share + " "));
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            List<Form> forms;
            try
            {
                // Dialogs open and close on the worker thread, so the collection can change during
                // enumeration; copying it first confines that to this line.
                forms = Application.OpenForms.Cast<Form>().ToList();
            }
            catch (InvalidOperationException)
            {
                return; // A dialog opened or closed on the worker thread meanwhile: next tick.
            }
            foreach (Form form in forms)
            {
                // Forms not yet shown are left for a later tick.
                if (m_answered.Contains(form) || !form.IsHandleCreated || !form.Visible)
                {
                    continue;
                }
                if (form.GetType().Name == "MessageBoxForm")
                {
                    m_answered.Add(form);
                    // The message box form is recognised by its type name, and its text is read
                    // from its msgbox_text field.
                    Messages.Add(Field<string>(form, "msgbox_text"));
                    // BeginInvoke runs Close or the handler on the form's own thread and returns
                    // at once, so this tick doesn't block inside a modal loop the handler may
                    // start.
                    form.BeginInvoke(new Action(form.Close));
                }
                else if (m_answers.Count > 0 && m_answers.Peek().Key == form.GetType())
                {
                    m_answered.Add(form);
                    Action<Form> answer = m_answers.Dequeue().Value;
                    form.BeginInvoke(new Action(() => answer(form)));
                }
            }
        }

        public void Dispose()
        {
            // Stopped first, so no tick answers forms of a window being disposed.
            m_timer.Dispose();
            if (Window != null)
            {
                Window.Dispose();
            }
            // Root stops being the working directory before it is deleted with everything in it.
            Environment.CurrentDirectory = m_oldDirectory;
            Directory.Delete(Root, true);
        }
    }
}
