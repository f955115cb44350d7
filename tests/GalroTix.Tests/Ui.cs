using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using GalroTix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalroTix.Tests
{
    /// <summary>
    /// Runs every test body on one UI thread, as the program runs, and drives its dialogs.
    /// </summary>
    static class Ui
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        public static readonly string Home = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test-home");

        static Ui()
        {
            // Keeps the saved settings of XmlConfig away from the user's own.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
            if (Directory.Exists(Home)) Directory.Delete(Home, true);
            Directory.CreateDirectory(Home);
            Thread thread = new Thread(() => { foreach (Action action in queue.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            queue.Add(() => { try { body(); } catch (Exception ex) { error = ex; } done.Set(); });
            done.Wait();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Opens the main window on a new project folder named name.</summary>
        public static MetroMainForm OpenProject(string name)
        {
            string folder = Path.Combine(Home, Guid.NewGuid().ToString("N"), name);
            MetroMainForm main = new MetroMainForm(folder);
            main.Show();
            return main;
        }

        /// <summary>Clicks the named control of owner and, once the dialog opened by that shows, runs act in it and closes it.</summary>
        public static void Dialog(Control owner, string name, Func<Form> dialog, Action<Form> act)
        {
            Exception error = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = dialog();
                if (form == null || !form.Visible) return;
                timer.Stop();
                try { act(form); } catch (Exception ex) { error = ex; }
                if (form.Visible) form.Close();
            };
            timer.Start();
            Find<Button>(owner, name).PerformClick();
            timer.Dispose();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Find<T>(Control owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true)[0];
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Publishes the new project "demo" for type from the main window, times times, after fill
        /// has set up the dialog; returns the output folder.
        /// </summary>
        public static string Publish(PublishType type, Action<Form> fill = null, int times = 1)
        {
            string output = null;
            Run(() =>
            {
                MetroMainForm main = OpenProject("demo");
                for (int i = 0; i < times; i++)
                {
                    Dialog(main, "btnPublish" + type, FormPublish.GetInstance, dialog =>
                    {
                        fill?.Invoke(dialog);
                        Button publish = Find<Button>(dialog, "btnPublish");
                        publish.PerformClick();
                        WaitFor(() => Find<Control>(dialog, "btnCancel").Visible);
                        Assert.Equal("Open folder", publish.Text);
                    });
                }
                output = Path.Combine(main.projectFolder, type.ToString());
                main.Close();
            });
            return output;
        }

        /// <summary>Selects the first publish type of the dialog whose text holds marker.</summary>
        public static void ChooseType(Form dialog, string marker)
        {
            ComboBox list = Find<ComboBox>(dialog, "rddTypePublish");
            for (int i = 0; i < list.Items.Count; i++)
            {
                if (list.Items[i].ToString().Contains(marker))
                {
                    list.SelectedIndex = i;
                    break;
                }
            }
            Assert.Contains(marker, list.SelectedItem.ToString());
        }

        public static int MessageBoxesClosed;

        /// <summary>Starts closing each message box as it shows, counting it in MessageBoxesClosed.</summary>
        public static System.Windows.Forms.Timer CloseMessageBoxes()
        {
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name.Contains("MessageBox")) { form.Close(); MessageBoxesClosed++; break; }
                }
            };
            closer.Start();
            return closer;
        }

        public static void WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(120), "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
