using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using NetworkPlanner.WindowsApplication;

namespace NetworkPlanner.Tests
{
    /// <summary>
    /// Runs the program's forms on one thread, as the program does, and starts it as Main does.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            done.Wait();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Initializes the program as Main does and shows its window.</summary>
        public static NetworkPlannerForm Start()
        {
            foreach (Form open in new List<Form>(OpenForms())) open.Dispose();
            NetworkPlannerApplication.Initialize();
            // A fresh program has no answers yet; Initialize leaves this flag from an earlier test.
            NetworkPlannerApplication.DataEntered = false;
            NetworkPlannerForm form = NetworkPlannerApplication.MainForm;
            form.Show();
            Application.DoEvents();
            return form;
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form open in Application.OpenForms) yield return open;
        }

        /// <summary>A private field of a page or control.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>The control of that name inside parent.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(Button button)
        {
            button.PerformClick();
            Application.DoEvents();
        }

        public static void Click(LinkLabel link)
        {
            MethodInfo onLinkClicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
            onLinkClicked.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        /// <summary>
        /// Runs the action and closes each modal message or help window it opens; returns their
        /// headlines and texts, in order.
        /// </summary>
        public static List<string> Dialogs(Action action)
        {
            List<string> seen = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form open in new List<Form>(OpenForms()))
                {
                    if (open is MessageForm && open.Visible)
                    {
                        foreach (Control control in open.Controls)
                            if (control is Label) seen.Add(control.Text);
                        open.Close();
                    }
                }
            };
            timer.Start();
            try { action(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }
    }
}
