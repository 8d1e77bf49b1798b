// Stand-in for DbLinq's DataContext, Table<T> and SqliteVendor (DbLinq.dll / DbLinq.Sqlite.dll).
// Tables are read whole through the connection and queried with LINQ to Objects; inserts,
// updates of loaded rows and deletes are written by SubmitChanges with parameterised SQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DbLinq.Vendor
{
    public interface IVendor
    {
    }
}

namespace DbLinq.Sqlite
{
    public class SqliteVendor : DbLinq.Vendor.IVendor
    {
    }
}

namespace DbLinq.Data.Linq
{
    public class DataContext : IDisposable
    {
        private readonly IDbConnection connection;
        private readonly Dictionary<Type, ITable> tables = new Dictionary<Type, ITable>();

        public DataContext(IDbConnection connection, DbLinq.Vendor.IVendor vendor)
        {
            // The vendor is ignored here, whereas DbLinq builds its SQL through it. One plain SQL
            // form is used whatever the database.
            this.connection = connection;
        }

        public Table<T> GetTable<T>() where T : class
        {
            if (!tables.TryGetValue(typeof(T), out ITable table))
                tables[typeof(T)] = table = new Table<T>(this);
            return (Table<T>)table;
        }

        public void SubmitChanges() => SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);

        public void SubmitChanges(System.Data.Linq.ConflictMode failureMode)
        {
            foreach (ITable table in tables.Values)
                table.Submit();
        }

        public int ExecuteCommand(string command, params object[] parameters)
        {
            // Placeholders {0}, {1} … become parameters, as in LINQ to SQL.
            var args = new object[parameters.Length];
            for (int i = 0; i < args.Length; i++)
                args[i] = "@p" + i;
            return Execute(string.Format(CultureInfo.InvariantCulture, command, args), parameters);
        }

        internal int Execute(string sql, IList<object> values)
        {
            using (IDbCommand cmd = Open().CreateCommand())
            {
                cmd.CommandText = sql;
                for (int i = 0; i < values.Count; i++)
                {
                    IDbDataParameter p = cmd.CreateParameter();
                    p.ParameterName = "@p" + i;
                    p.Value = ToDb(values[i]);
                    cmd.Parameters.Add(p);
                }
                return cmd.ExecuteNonQuery();
            }
        }

        internal IDataReader Query(string sql)
        {
            IDbCommand cmd = Open().CreateCommand();
            cmd.CommandText = sql;
            return cmd.ExecuteReader();
        }

        private IDbConnection Open()
        {
            if (connection.State != ConnectionState.Open)
                connection.Open();
            return connection;
        }

        private static object ToDb(object value)
        {
            if (value == null)
                return DBNull.Value;
            if (value is System.Data.Linq.Binary binary)
                return binary.ToArray();
            return value;
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }

    internal interface ITable
    {
        void Submit();
    }

    public class Table<T> : IEnumerable<T>, ITable where T : class
    {
        private readonly DataContext context;
        private readonly string tableName;
        private readonly List<KeyValuePair<ColumnAttribute, MemberInfo>> columns = new List<KeyValuePair<ColumnAttribute, MemberInfo>>();
        private readonly List<T> inserts = new List<T>();
        private readonly List<T> deletes = new List<T>();
        private readonly Dictionary<T, object[]> loaded = new Dictionary<T, object[]>();

        internal Table(DataContext context)
        {
            this.context = context;
            var table = typeof(T).GetCustomAttribute<TableAttribute>();
            tableName = table?.Name ?? typeof(T).Name;
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                var column = property.GetCustomAttribute<ColumnAttribute>();
                if (column == null)
                    continue;
                MemberInfo member = column.Storage == null ? (MemberInfo)property
                    : typeof(T).GetField(column.Storage, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                columns.Add(new KeyValuePair<ColumnAttribute, MemberInfo>(column, member ?? property));
            }
        }

        private static string ColumnName(KeyValuePair<ColumnAttribute, MemberInfo> c) => c.Key.Name ?? c.Value.Name;

        private static Type MemberType(MemberInfo m) => m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType;

        private static object Get(MemberInfo m, T entity) => m is FieldInfo f ? f.GetValue(entity) : ((PropertyInfo)m).GetValue(entity);

        private static void Set(MemberInfo m, T entity, object value)
        {
            if (m is FieldInfo f) f.SetValue(entity, value);
            else ((PropertyInfo)m).SetValue(entity, value);
        }

        private object[] Snapshot(T entity) => columns.Select(c => Get(c.Value, entity)).ToArray();

        private static object FromDb(object value, Type type)
        {
            if (value == null || value is DBNull)
                return null;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
                return value;
            if (target == typeof(System.Data.Linq.Binary))
                return new System.Data.Linq.Binary((byte[])value);
            if (target == typeof(DateTime) && value is string text)
                return DateTime.Parse(text, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        public IEnumerator<T> GetEnumerator()
        {
            var result = new List<T>();
            string sql = "SELECT " + string.Join(", ", columns.Select(ColumnName)) + " FROM " + tableName;
            using (IDataReader reader = context.Query(sql))
            {
                while (reader.Read())
                {
                    T entity = (T)Activator.CreateInstance(typeof(T), true);
                    for (int i = 0; i < columns.Count; i++)
                        Set(columns[i].Value, entity, FromDb(reader.GetValue(i), MemberType(columns[i].Value)));
                    // A row already read into this context keeps its first instance, so changes
                    // made to it are the ones SubmitChanges writes.
                    T known = loaded.Keys.FirstOrDefault(e => KeyEquals(e, entity));
                    if (known == null)
                        loaded[known = entity] = Snapshot(entity);
                    result.Add(known);
                }
            }
            return result.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private IEnumerable<KeyValuePair<ColumnAttribute, MemberInfo>> Keys => columns.Where(c => c.Key.IsPrimaryKey);

        private bool KeyEquals(T a, T b) => Keys.Any() && Keys.All(c => Equals(Get(c.Value, a), Get(c.Value, b)));

        public void InsertOnSubmit(T entity) => inserts.Add(entity);

        public void DeleteAllOnSubmit(IEnumerable<T> entities) => deletes.AddRange(entities.ToList());

        void ITable.Submit()
        {
            foreach (T entity in inserts)
            {
                var written = columns.Where(c => !c.Key.IsDbGenerated).ToList();
                // DB-generated columns are left out and never read back, so an inserted entity
                // keeps the values it had. DbLinq syncs a generated key back into the entity.
                context.Execute("INSERT INTO " + tableName + " (" + string.Join(", ", written.Select(ColumnName)) + ") VALUES ("
                    + string.Join(", ", written.Select((c, i) => "@p" + i)) + ")", written.Select(c => Get(c.Value, entity)).ToList());
                loaded[entity] = Snapshot(entity);
            }
            inserts.Clear();
            foreach (var pair in loaded.ToList())
            {
                object[] now = Snapshot(pair.Key);
                var changed = columns.Where((c, i) => !Equals(now[i], pair.Value[i])).ToList();
                if (changed.Count == 0)
                    continue;
                var values = changed.Select(c => Get(c.Value, pair.Key)).Concat(Keys.Select(c => Get(c.Value, pair.Key))).ToList();
                context.Execute("UPDATE " + tableName + " SET " + string.Join(", ", changed.Select((c, i) => ColumnName(c) + " = @p" + i))
                    + " WHERE " + string.Join(" AND ", Keys.Select((c, i) => ColumnName(c) + " = @p" + (changed.Count + i))), values);
                loaded[pair.Key] = now;
            }
            foreach (T entity in deletes)
            {
                context.Execute("DELETE FROM " + tableName + " WHERE " + string.Join(" AND ", Keys.Select((c, i) => ColumnName(c) + " = @p" + i)),
                    Keys.Select(c => Get(c.Value, entity)).ToList());
                loaded.Remove(entity);
            }
            deletes.Clear();
        }
    }
}
