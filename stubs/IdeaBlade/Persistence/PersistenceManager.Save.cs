// Stands in for DevForce Classic persistence (IdeaBlade.Persistence): saving the cache's changes to the data source in one
// transaction, and writing/reading the cache to an entity-set file for offline work.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Mono.Data.Sqlite;

namespace IdeaBlade.Persistence
{
    public partial class PersistenceManager
    {
        public SaveResult SaveChanges() { return SaveChanges(null, DefaultSaveOptions); }

        public SaveResult SaveChanges(IEnumerable entities) { return SaveChanges(entities, DefaultSaveOptions); }

        /// <summary>Saves the changed entities (all changed ones when null): temporary ids are fixed, inserts and updates go in
        /// PersistenceOrder, deletes in reverse. All or nothing: on any failure the transaction is rolled back, each failing
        /// entity gets its RowError, and a PersistenceManagerSaveException carries the SaveResult.</summary>
        public SaveResult SaveChanges(IEnumerable entities, SaveOptions options)
        {
            lock (SyncRoot)
            {
                if (!IsConnected)
                    throw new PersistenceManagerSaveException(new SaveResult(false, new EntityList<Entity>(), new PersistenceServerException(NotConnectedSave)));
                var errors = new EntityList<Entity>();
                Exception firstError = null;
                FixTempIds((e, ex) =>
                {
                    e.RowError = ex.Message;
                    errors.Add(e);
                    if (firstError == null) firstError = ex;
                });
                var changed = (entities == null ? CachedRows() : entities.OfType<Entity>())
                    .Where(e => !e.IsNullEntity && (e.RowState == DataRowState.Added || e.RowState == DataRowState.Modified || e.RowState == DataRowState.Deleted)
                                && ((EntityTable)e.Table).Manager == this)
                    .Distinct().ToList();
                var order = (options ?? DefaultSaveOptions).PersistenceOrder ?? DefaultSaveOptions.PersistenceOrder ?? new List<Type>();
                Func<Entity, int> rank = e => { int i = order.IndexOf(e.GetType()); return i < 0 ? int.MaxValue : i; };
                var sequence = changed.Where(e => e.RowState != DataRowState.Deleted).OrderBy(rank)
                    .Concat(changed.Where(e => e.RowState == DataRowState.Deleted).OrderByDescending(rank)).ToList();
                if (firstError == null)
                    using (var conn = mStore.Open())
                    using (var tx = conn.BeginTransaction())
                    {
                        foreach (var e in sequence) e.ClearErrors();
                        foreach (var e in sequence)
                        {
                            var statement = e.RowState == DataRowState.Added ? "INSERT" : e.RowState == DataRowState.Deleted ? "DELETE" : "UPDATE";
                            try { Write(conn, tx, e); }
                            catch (Exception ex)
                            {
                                var message = SqliteStore.ServerMessage(ex, (EntityTable)e.Table, statement, conn);
                                e.RowError = message;
                                errors.Add(e);
                                if (firstError == null) firstError = new PersistenceServerException(message, ex);
                            }
                        }
                        if (firstError == null) tx.Commit(); else tx.Rollback();
                    }
                if (firstError != null)
                    throw new PersistenceManagerSaveException(new SaveResult(false, errors, firstError));
                foreach (var e in sequence)
                {
                    e.ClearErrors();
                    e.AcceptChanges();
                }
                return new SaveResult(true, null, null);
            }
        }

        static void Write(SqliteConnection conn, SqliteTransaction tx, Entity e)
        {
            var table = (EntityTable)e.Table;
            var cols = table.Columns.Cast<DataColumn>().ToList();
            using (var cmd = conn.CreateCommand())
            {
                cmd.Transaction = tx;
                int p = 0;
                Func<object, string> param = v => { var n = "@p" + (p++); SqliteStore.AddParameter(cmd, n, v); return n; };
                Func<string> keyWhere = () =>
                {
                    if (table.PrimaryKey.Length == 0) throw new InvalidOperationException("Table " + table.TableName + " has no primary key.");
                    return string.Join(" AND ", table.PrimaryKey.Select(k => "[" + k.ColumnName + "] = " + param(e[k, DataRowVersion.Original])));
                };
                switch (e.RowState)
                {
                    case DataRowState.Added:
                        cmd.CommandText = "INSERT INTO [" + table.TableName + "] (" + string.Join(", ", cols.Select(c => "[" + c.ColumnName + "]")) +
                                          ") VALUES (" + string.Join(", ", cols.Select(c => param(e[c]))) + ")";
                        cmd.ExecuteNonQuery();
                        return;
                    case DataRowState.Modified:
                        var changed = cols.Where(c => DbValues.Compare(e[c, DataRowVersion.Original], e[c, DataRowVersion.Current]) != 0 ||
                                                      (e[c, DataRowVersion.Original] == DBNull.Value) != (e[c, DataRowVersion.Current] == DBNull.Value)).ToList();
                        if (changed.Count == 0) return;
                        cmd.CommandText = "UPDATE [" + table.TableName + "] SET " + string.Join(", ", changed.Select(c => "[" + c.ColumnName + "] = " + param(e[c]))) +
                                          " WHERE " + keyWhere();
                        if (cmd.ExecuteNonQuery() == 0)
                            throw new DBConcurrencyException("Concurrency violation: the UpdateCommand affected 0 of the expected 1 records.");
                        return;
                    case DataRowState.Deleted:
                        cmd.CommandText = "DELETE FROM [" + table.TableName + "] WHERE " + keyWhere();
                        if (cmd.ExecuteNonQuery() == 0)
                            throw new DBConcurrencyException("Concurrency violation: the DeleteCommand affected 0 of the expected 1 records.");
                        return;
                }
            }
        }

        #region entity-set files

        /// <summary>Writes the cached entities (with states and original values) to a file, encrypted when a key is given.</summary>
        internal void WriteEntitySet(string path, string key)
        {
            var set = new DataSet("EntitySet");
            string types;
            lock (SyncRoot)
            {
                var tables = mTables.Values.Where(t => !IsDynamic(t.EntityType) && t.Rows.Count > 0).ToList();
                foreach (var t in tables) set.Tables.Add(t.Copy());
                types = string.Join(";", tables.Select(t => t.EntityType.AssemblyQualifiedName));
            }
            var dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            using (var file = File.Create(path))
            using (var stream = EntitySetStream(file, key, true))
            using (var writer = new StreamWriter(stream, new UTF8Encoding(false)))
            {
                writer.WriteLine(types);
                set.WriteXml(writer, XmlWriteMode.DiffGram);
            }
        }

        /// <summary>Reads an entity-set file into the cache (its entities overwrite cached ones); false when absent or unreadable.</summary>
        internal bool ReadEntitySet(string path, string key)
        {
            if (!File.Exists(path)) return false;
            var set = new DataSet("EntitySet");
            try
            {
                using (var file = File.OpenRead(path))
                using (var stream = EntitySetStream(file, key, false))
                using (var reader = new StreamReader(stream, Encoding.UTF8))
                {
                    foreach (var name in reader.ReadLine().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        var type = Type.GetType(name);
                        if (type != null) set.Tables.Add(new EntityTable(type));
                    }
                    set.ReadXml(reader, XmlReadMode.DiffGram);
                }
            }
            catch (Exception ex)
            {
                IdeaBlade.Util.TraceFns.WriteLine("Entity set " + path + " could not be read: " + ex.Message);
                return false;
            }
            foreach (EntityTable t in set.Tables) ImportEntities(t.Rows, MergeStrategy.OverwriteChanges);
            return true;
        }

        static Stream EntitySetStream(Stream file, string key, bool write)
        {
            if (string.IsNullOrEmpty(key)) return file;
            byte[] hash;
            using (var sha = SHA256.Create()) hash = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            var aes = Aes.Create();
            aes.Key = hash;
            aes.IV = hash.Take(16).ToArray();
            return new CryptoStream(file, write ? aes.CreateEncryptor() : aes.CreateDecryptor(), write ? CryptoStreamMode.Write : CryptoStreamMode.Read);
        }

        #endregion
    }
}
