using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SplashScreen
{
    /// <summary>
    /// Base of the wait windows (login, loading, saving, start-up). Each kind of window has at most
    /// one open instance, shown while the caller works, and closed by that
    /// kind's CloseForm. Closing a window that is not open does nothing.
    /// </summary>
    public partial class xWaitForm : Form
    {
        private static readonly Dictionary<Type, xWaitForm> mOpen = new Dictionary<Type, xWaitForm>();

        public xWaitForm()
        {
            InitializeComponent();
        }

        /// <summary>The text shown above the progress bar.</summary>
        protected string Message
        {
            get { return mMessageLabel.Text; }
            set { mMessageLabel.Text = value; }
        }

        /// <summary>Shows the window of type T, or brings the open one forward, and paints it at once.</summary>
        protected static T Show<T>() where T : xWaitForm, new()
        {
            xWaitForm form;
            lock (mOpen)
            {
                if (!mOpen.TryGetValue(typeof(T), out form) || form.IsDisposed)
                {
                    form = new T();
                    mOpen[typeof(T)] = form;
                }
            }
            if (!form.Visible) form.Show();
            form.BringToFront();
            form.Refresh();
            return (T)form;
        }

        /// <summary>The open window of type T, or null.</summary>
        protected static T Find<T>() where T : xWaitForm
        {
            xWaitForm form;
            lock (mOpen)
            {
                return mOpen.TryGetValue(typeof(T), out form) && !form.IsDisposed ? (T)form : null;
            }
        }

        /// <summary>Closes the window of type T if it is open; safe to call from any thread.</summary>
        protected static void Close<T>() where T : xWaitForm
        {
            xWaitForm form;
            lock (mOpen)
            {
                if (!mOpen.TryGetValue(typeof(T), out form)) return;
                mOpen.Remove(typeof(T));
            }
            if (form.IsDisposed) return;
            if (form.InvokeRequired) form.BeginInvoke(new MethodInvoker(form.Close));
            else form.Close();
        }
    }
}
