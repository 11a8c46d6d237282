/*
 * For a form hidden from the taskbar, reads the Form class's private ownerWindow field by
 * reflection and sends message 128 to that native window's handle when one exists.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;

namespace FrontEnd
{
	[SecuritySafeCritical]
	internal static class TaskbarIconHelper
	{
		/// <summary>
		/// Cached after the first lookup; it stays null if the field is absent, so reflection
		/// reruns on each call.
		/// </summary>
		private static FieldInfo fi_ownerWindow;

		private static NativeWindow EnsureOwnerWindow(Form form)
		{
			if (fi_ownerWindow == null)
			{
				fi_ownerWindow = typeof(Form).GetField("ownerWindow", BindingFlags.Instance | BindingFlags.NonPublic);
			}
			return (fi_ownerWindow != null) ? (fi_ownerWindow.GetValue(form) as NativeWindow) : null;
		}

		public static void ResetTaskbarIcon(Form form)
		{
			if (form != null && !form.ShowInTaskbar)
			{
				NativeWindow nativeWindow = EnsureOwnerWindow(form);
				// Skips an owner window whose handle hasn't been created.
				if (nativeWindow != null && nativeWindow.Handle != IntPtr.Zero)
				{
					UnsafeNativeMethods.SendMessage(nativeWindow.Handle, 128, 1, IntPtr.Zero);
				}
			}
		}

		private static class UnsafeNativeMethods
		{
			[DllImport("USER32.dll", CharSet = CharSet.Auto, EntryPoint = "SendMessage")]
			internal static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, IntPtr lParam);
		}
	}
}
