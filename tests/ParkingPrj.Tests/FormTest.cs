using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ParkingPrj.DataAccessLayer;
using ParkingPrj.UserInterFace;
using Xunit;
using static ParkingPrj.Tests.Db;

namespace ParkingPrj.Tests
{
    /// <summary>
    /// Forms shown as the program shows them, with the modal dialogs and message boxes they open
    /// answered from a timer.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        List<Form> forms = new List<Form>();
        List<Timer> timers = new List<Timer>();

        public void Dispose()
        {
            timers.ForEach(t => t.Stop());
            forms.ForEach(f => f.Close());
        }

        protected T Open<T>(T form) where T : Form
        {
            forms.Add(form);
            form.Show();
            return form;
        }

        /// <summary>Runs each step, in order, on the next modal form (dialog or message box) the code opens.</summary>
        protected void Steps(params Action<Form>[] steps)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            Form done = null;
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !f.IsDisposed);
                if (queue.Count == 0 || top == null || top == done) return;
                done = top;
                Action<Form> step = queue.Dequeue();
                top.BeginInvoke((MethodInvoker)(() => step(top)));
            };
            timers.Add(t);
            t.Start();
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

        protected static string Unique() { return Db.Unique().PadLeft(8, '0'); }

    }
}
