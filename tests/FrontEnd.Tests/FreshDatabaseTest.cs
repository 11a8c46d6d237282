using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FrontEnd.ViewModels;
using IdeaBlade.Persistence;
using Xunit;

// Windows Forms under Mono is not safe to drive from several threads at once, and the tests share
// the session statics: the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FrontEnd.Tests
{
    /// <summary>
    /// Base of the tests that start behind the licence check over a database of their own: the
    /// data source setting names a file relative to the working folder, so each test runs in a new
    /// folder and gets a new database. Add puts a seed row into the manager and the list to save.
    /// </summary>
    public abstract class FreshDatabaseTest : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "FrontEndTest_" + Guid.NewGuid().ToString("N"));
        readonly string previousDir = Environment.CurrentDirectory;

        protected FreshDatabaseTest()
        {
            // Each test starts with no window left open by an earlier one.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
        }

        public virtual void Dispose()
        {
            Environment.CurrentDirectory = previousDir;
            XtraMainForm2.mPersMgr = null;
            SessionViewModel.Active.Employee = null;
            SessionViewModel.Active.LoggedIn = false;
            try { Directory.Delete(dir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }

        protected static T Add<T>(PersistenceManager pm, List<Entity> added, Action<T> set) where T : Entity
        {
            T e = pm.CreateEntity<T>();
            set(e);
            e.AddToManager();
            added.Add(e);
            return e;
        }
    }
}
