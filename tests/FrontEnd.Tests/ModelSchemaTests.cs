/*
 * Checks that the schema behind the fresh database fits the model. Every concrete entity class in
 * the Model namespace gets one row with its primary key filled in. That row is saved and then read
 * back through a new persistence manager straight from the data source. The types are only known
 * at run time, so the generic check is bound to each one by reflection, and failures are collected
 * so one run lists them all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Xunit;

namespace FrontEnd.Tests
{
    /// <summary>
    /// A database made from Model/schema.sql takes a save and a query of every entity type: each entity's
    /// columns are the table's columns.
    /// </summary>
    [Collection("Session")]
    public class ModelSchemaTests : FreshDatabaseTest
    {
        static T Make<T>(PersistenceManager pm) where T : Entity
        {
            T e = pm.CreateEntity<T>();
            // Key values by column type: strings get "K1", dates get today, and other types get 1
            // converted to the column's type, for example 1L for a long key.
            foreach (System.Data.DataColumn c in e.Table.PrimaryKey)
                e[c] = c.DataType == typeof(string) ? "K1" : c.DataType == typeof(DateTime) ? (object)DateTime.Today : Convert.ChangeType(1, c.DataType);
            e.AddToManager();
            return e;
        }

        static int SavedAndFound<T>(PersistenceManager pm) where T : Entity
        {
            Entity e = Make<T>(pm);
            if (!pm.SaveChanges(new[] { e }).Ok) return -1;
            // A new manager starts with an empty cache and this query reads only the data source,
            // so the count is the table's rows; 1 means the saved entity came back, and -1 marks a
            // failed save.
            return new PersistenceManager(true).GetEntities<T>(new RdbQuery(typeof(T)), new QueryStrategy(FetchStrategy.DataSourceOnly, MergeStrategy.OverwriteChanges)).Count;
        }

        [Fact]
        public void EveryEntityTypeIsSavedAndQueriedBack()
        {
            var pm = new PersistenceManager(true);
            Assert.True(pm.IsConnected);
            MethodInfo check = typeof(ModelSchemaTests).GetMethod("SavedAndFound", BindingFlags.Static | BindingFlags.NonPublic);
            var types = typeof(Model.Customer).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(Entity)) && !t.IsAbstract && t.Namespace == "Model" && t != typeof(Model.CompanyAddress)).ToList();
            Assert.True(types.Count >= 100);
            var wrong = new List<string>();
            foreach (Type t in types)
            {
                try
                {
                    // Invoke wraps any failure in a TargetInvocationException; the catch below
                    // records the inner message under the type's name.
                    int found = (int)check.MakeGenericMethod(t).Invoke(null, new object[] { pm });
                    if (found != 1) wrong.Add(t.Name + ": " + found);
                }
                catch (TargetInvocationException ex) { wrong.Add(t.Name + ": " + ex.InnerException.Message); }
            }
            Assert.Empty(wrong);
            // CompanyAddress is a view over the workstation rows, so it reads the one saved above.
            Assert.Single(new PersistenceManager(true).GetEntities<Model.CompanyAddress>(new RdbQuery(typeof(Model.CompanyAddress))));
        }
    }
}
