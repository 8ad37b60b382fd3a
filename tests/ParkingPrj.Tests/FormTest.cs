using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
using Xunit;

namespace ParkingPrj.Tests
{
    /// <summary>
    /// Forms shown as the program shows them, with the modal dialogs and message boxes they open
    /// answered from a timer.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        List<Form> forms = new List<Form>();

        public void Dispose()
        {
            forms.ForEach(f => f.Close());
        }

        protected T Open<T>(T form) where T : Form
        {
            forms.Add(form);
            form.Show();
            return form;
        }

        /// <summary>
        /// A plain form named frmMain, as the forms opened from the main window look it up: the
        /// manager's rights row in its Tag and the picture path box the camera writes to.
        /// </summary>
        protected Form StandInMain()
        {
            Form main = Open(new Form { Name = "frmMain", Tag = new User().SelectAll() });
            main.Controls.Add(new TextBox { Name = "txtPathTakePic" });
            return main;
        }

        /// <summary>
        /// Runs act, and each step, in order, on the next modal form (dialog or message box) it
        /// opens. A step that throws, or a modal form with no step left, closes that form and fails
        /// the test once act returns; so does a step that no form reached.
        /// </summary>
        protected static void Steps(Action act, params Action<Form>[] steps)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            HashSet<Form> done = new HashSet<Form>();
            Exception failed = null;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !f.IsDisposed);
                if (top == null || !done.Add(top)) return;
                if (queue.Count == 0)
                {
                    failed = failed ?? new InvalidOperationException("no step for the dialog " + top.Name + " " + top.Text);
                    top.Close();
                    return;
                }
                Action<Form> step = queue.Dequeue();
                top.BeginInvoke((MethodInvoker)(() =>
                {
                    try { step(top); }
                    catch (Exception ex) { failed = failed ?? ex; top.Close(); }
                }));
            };
            t.Start();
            try { act(); }
            finally { t.Stop(); t.Dispose(); }
            if (failed != null) ExceptionDispatchInfo.Capture(failed).Throw();
            Assert.True(queue.Count == 0, queue.Count + " dialog(s) never opened");
        }

        protected static Action<Form> Press(string button) { return f => Click(f, button); }

        /// <summary>Clicks the button with that name, or with that text (message boxes).</summary>
        protected static void Click(Control parent, string button)
        {
            Control[] named = parent.Controls.Find(button, true);
            ((Button)(named.Length > 0 ? named[0] : parent.Controls.OfType<Button>().First(b => b.Text == button))).PerformClick();
        }

        protected static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        protected static void Call(object form, string handler, EventArgs e)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, e });
        }
    }
}
