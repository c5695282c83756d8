using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Administration;
using Administration.helper;
using Administration.Properties;
using Backend;
using Timer = System.Windows.Forms.Timer;

// The tests share the program's static state, one backend stand-in and one display.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Administration.Tests
{
    /// <summary>
    /// Runs a test on a UI thread against the program's main window, with the backend stand-in
    /// listening where the program's setting points. Message boxes are read and closed.
    /// </summary>
    public static class Ui
    {
        public static readonly Server Backend = new Server(18091);
        static readonly FieldInfo MessageText = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
            .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>Texts of the message boxes shown so far in this run.</summary>
        public static readonly List<string> Tips = new List<string>();

        static Ui()
        {
            // Port 18091, so that a stand-in started for the program on 18090 may run beside.
            foreach (string name in new[] { "urlPrinterModel", "urlDriverLink", "urlUpdate", "urlOnlineShop", "urlCustomerService" })
                Settings.Default[name] = Settings.Default[name].ToString().Replace(":18090/", ":18091/");
            Public.urlRegister = Public.urlRegister.Replace(":18090/", ":18091/");
            Backend.Start();
        }

        public static void Run(Action<MainWindow> test)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                var closer = new Timer { Interval = 50 };
                closer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().DeclaringType == typeof(MessageBox)).ToList())
                    {
                        Tips.Add((string)MessageText.GetValue(form));
                        form.Close();
                    }
                };
                closer.Start();
                try
                {
                    using (var window = new MainWindow())
                    {
                        window.Show();
                        Application.DoEvents();
                        test(window);
                    }
                }
                catch (Exception e)
                {
                    failure = e;
                }
                closer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        public static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>A backend address where nothing listens.</summary>
        public const string NoServer = "http://127.0.0.1:18099/api";

        /// <summary>Clicks while the program's backend address points where nothing listens.</summary>
        public static void ClickWithoutServer(Control parent, string button)
        {
            string address = Public.urlRegister;
            Public.urlRegister = NoServer;
            Click(parent, button);
            Public.urlRegister = address;
        }

        public static void Type(Control parent, string box, string text)
        {
            Find<Control>(parent, box).Text = text;
        }

        /// <summary>The newest message box text, cleared so the next one is not confused with it.</summary>
        public static string LastTip()
        {
            string tip = Tips.LastOrDefault();
            Tips.Clear();
            return tip;
        }

        /// <summary>Pumps messages until the condition holds or ten seconds pass.</summary>
        public static bool WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 200 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return condition();
        }
    }
}
