using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace FrontEnd.Tests
{
    /// <summary>
    /// Plays a clerk at the windows the program opens (modal or not): when the top window is of
    /// the type of the next expected step, the step runs on it; a window of a type the test
    /// neither expects nor lets stay open is noted and closed. A watchdog ends a stuck test.
    /// </summary>
    sealed class ModalDriver : IDisposable
    {
        readonly List<KeyValuePair<Type, Action<Form>>> expected = new List<KeyValuePair<Type, Action<Form>>>();
        readonly HashSet<Type> stayOpen;
        readonly Timer watchdog = new Timer { Interval = 120000 };
        readonly HashSet<Form> busy = new HashSet<Form>();
        public readonly List<string> Unexpected = new List<string>();

        public ModalDriver(params Type[] pStayOpen)
        {
            stayOpen = new HashSet<Type>(pStayOpen);
            Application.Idle += Idle;
            watchdog.Tick += (s, e) =>
            {
                Unexpected.Add("watchdog");
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
            };
            watchdog.Start();
        }

        public int Pending => expected.Count;

        public ModalDriver Then<T>(Action<T> pStep) where T : Form
        {
            return Then(typeof(T), f => pStep((T)f));
        }

        /// <summary>
        /// A step on a window of a type the test can't name (a message box).
        /// </summary>
        public ModalDriver Then(Type pType, Action<Form> pStep)
        {
            expected.Add(new KeyValuePair<Type, Action<Form>>(pType, pStep));
            return this;
        }

        void Idle(object sender, EventArgs e)
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.IsHandleCreated && !busy.Contains(f));
            if (top == null) return;
            if (expected.Count > 0 && expected[0].Key == top.GetType())
            {
                Action<Form> step = expected[0].Value;
                expected.RemoveAt(0);
                busy.Add(top);
                // Run after Idle returns, so windows the step opens are played in turn.
                top.BeginInvoke(new Action(() =>
                {
                    try { step(top); }
                    catch (Exception ex) { Unexpected.Add(ex.ToString()); top.Close(); }
                    finally { busy.Remove(top); }
                }));
            }
            else if (!stayOpen.Contains(top.GetType()) && !(top is XtraMainForm2))
            {
                // A message box draws its text itself: it is read from the box.
                object text = top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(top);
                Unexpected.Add(top.GetType().Name + ": " + (text ?? string.Join(" | ", top.Controls.Cast<Control>().Select(c => c.Text).Where(t => t != ""))));
                top.Close();
            }
        }

        public void Dispose()
        {
            Application.Idle -= Idle;
            watchdog.Dispose();
        }

        public static T Find<T>(Control pForm, string pName) where T : Control
        {
            return (T)pForm.Controls.Find(pName, true).Single();
        }

        public static void Click(Control pForm, string pButton)
        {
            Find<Button>(pForm, pButton).PerformClick();
        }
    }
}
