// Stands in for DevForce Classic Windows Forms helpers (IdeaBlade.UI.WinForms): wait cursor and the offline entity-set file.
using System;
using System.IO;
using System.Windows.Forms;
using IdeaBlade.Persistence;

namespace IdeaBlade.UI.WinForms
{
    /// <summary>Shows the wait cursor until disposed.</summary>
    public sealed class WaitCursor : IDisposable
    {
        readonly Control mControl;
        readonly Cursor mPrevious;

        public WaitCursor(Control control)
        {
            mControl = control;
            mPrevious = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            if (mControl != null) mControl.UseWaitCursor = true;
        }

        public void Dispose()
        {
            if (mControl != null && !mControl.IsDisposed) mControl.UseWaitCursor = false;
            Cursor.Current = mPrevious;
        }
    }

    /// <summary>Where the offline copy of the cache lives, and whether the program works offline.</summary>
    public static class UiHelper
    {
        public static bool WorkingOffline { get; set; }
        /// <summary>Key the entity-set file is encrypted with; none when empty.</summary>
        public static string EntitySetEncryptionKey { get; set; }

        /// <summary>The entity-set file of the given name, in the user's application data folder.</summary>
        public static string GetEntitySetFileName(string name)
        {
            var dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FrontEnd");
            return Path.Combine(dir, name + ".entityset");
        }

        public static bool RestoreEntitySetFromLocalFile(PersistenceManager pm, string fileName)
        {
            return pm.ReadEntitySet(fileName, EntitySetEncryptionKey);
        }

        public static void SaveEntitySetToLocalFile(PersistenceManager pm, string fileName)
        {
            pm.WriteEntitySet(fileName, EntitySetEncryptionKey);
        }
    }

    /// <summary>Saves the manager's cache to the offline entity-set file (no window is shown).</summary>
    public class SaveCacheToEntitySetForm
    {
        readonly PersistenceManager mManager;

        public SaveCacheToEntitySetForm(PersistenceManager pm)
        {
            mManager = pm;
        }

        /// <summary>Writes the cache to the "Offline" entity-set file that the offline start restores.</summary>
        public void SaveEntitySet()
        {
            UiHelper.SaveEntitySetToLocalFile(mManager, UiHelper.GetEntitySetFileName("Offline"));
        }
    }
}
