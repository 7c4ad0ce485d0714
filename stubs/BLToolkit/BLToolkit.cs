// Stand-in for BLToolkit, which no package registry here serves. It holds only the members that
// ConverterDBPostgresqlZenlatorOffices calls, written from those callers: mapping attributes, a
// DbManager over a registered data provider, and Table<T>, which reads a mapped table into objects
// and runs LINQ over the rows read. SQL names are written unquoted, as the scripts create them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using BLToolkit.Data.DataProvider;
using BLToolkit.Data.Linq;
using BLToolkit.DataAccess;
using BLToolkit.Mapping;

namespace BLToolkit.DataAccess
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TableNameAttribute : Attribute
    {
        public TableNameAttribute() { }
        public TableNameAttribute(string name) { Name = name; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class PrimaryKeyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class NonUpdatableAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class IdentityAttribute : Attribute { }
}

namespace BLToolkit.Mapping
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class MapFieldAttribute : Attribute
    {
        public MapFieldAttribute(string mapName) { MapName = mapName; }
        public string MapName { get; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class NotNullAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class NullableAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class MapIgnoreAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class NullValueAttribute : Attribute
    {
        public NullValueAttribute(object value) { Value = value; }
        public object Value { get; }
    }
}

namespace BLToolkit.Data.DataProvider
{
    public abstract class DataProviderBase
    {
        public abstract string Name { get; }
        public abstract IDbConnection CreateConnectionObject();
    }
}

namespace BLToolkit.Data
{
    public class DbManager : IDisposable
    {
        static readonly Dictionary<string, DataProviderBase> _providers = new Dictionary<string, DataProviderBase>();
        static string _providerName;
        static string _connectionString;

        public static void AddDataProvider(DataProviderBase dataProvider)
        {
            _providers[dataProvider.Name] = dataProvider;
        }

        /// <summary>Sets the default configuration that the parameterless constructor opens.</summary>
        public static void AddConnectionString(string providerName, string connectionString)
        {
            _providerName = providerName;
            _connectionString = connectionString;
        }

        public DbManager()
        {
            Connection = _providers[_providerName].CreateConnectionObject();
            Connection.ConnectionString = _connectionString;
            Connection.Open();
        }

        internal IDbConnection Connection { get; }

        public Table<T> GetTable<T>() => new Table<T>(this);

        public void Dispose() => Connection.Dispose();
    }
}

namespace BLToolkit.Data.Linq
{
    /// <summary>The mapped members of a class: its MapField properties and fields.</summary>
    class Mapping
    {
        public string Table;
        public List<MemberInfo> Members = new List<MemberInfo>();

        public static Mapping Of(Type type)
        {
            var m = new Mapping { Table = type.GetCustomAttribute<TableNameAttribute>()?.Name ?? type.Name };
            foreach (var member in type.GetMembers(BindingFlags.Public | BindingFlags.Instance))
                if ((member is PropertyInfo || member is FieldInfo) && member.IsDefined(typeof(MapFieldAttribute))
                    && !member.IsDefined(typeof(MapIgnoreAttribute)))
                    m.Members.Add(member);
            return m;
        }

        public static string Column(MemberInfo member) => member.GetCustomAttribute<MapFieldAttribute>().MapName;

        public static Type TypeOf(MemberInfo member) =>
            member is PropertyInfo p ? p.PropertyType : ((FieldInfo)member).FieldType;

        public static object Get(MemberInfo member, object obj) =>
            member is PropertyInfo p ? p.GetValue(obj) : ((FieldInfo)member).GetValue(obj);

        public static void Set(MemberInfo member, object obj, object value)
        {
            var type = TypeOf(member);
            if (value == null || value is DBNull)
                value = member.GetCustomAttribute<NullValueAttribute>()?.Value
                        ?? (type.IsValueType ? Activator.CreateInstance(type) : null);
            else if (!type.IsInstanceOfType(value))
                value = System.Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type, CultureInfo.InvariantCulture);
            if (member is PropertyInfo p) p.SetValue(obj, value);
            else ((FieldInfo)member).SetValue(obj, value);
        }
    }

    /// <summary>A mapped table: enumerating it selects the mapped columns and fills new objects.</summary>
    public class Table<T> : IQueryable<T>, ITable
    {
        readonly DbManager _db;

        internal Table(DbManager db)
        {
            _db = db;
            Expression = Expression.Constant(this);
            Provider = new TableQueryProvider(this);
        }

        public Type ElementType => typeof(T);
        public Expression Expression { get; }
        public IQueryProvider Provider { get; }

        public IEnumerator<T> GetEnumerator()
        {
            var map = Mapping.Of(typeof(T));
            var rows = new List<T>();
            using (var command = _db.Connection.CreateCommand())
            {
                command.CommandText = "SELECT " + string.Join(", ", map.Members.Select(Mapping.Column)) + " FROM " + map.Table;
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = (T)Activator.CreateInstance(typeof(T));
                        for (int i = 0; i < map.Members.Count; i++)
                            Mapping.Set(map.Members[i], row, reader.GetValue(i));
                        rows.Add(row);
                    }
            }
            return rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        DbManager ITable.Db => _db;

        IQueryable ITable.Read() => new EnumerableQuery<T>(Enumerable.ToList(this));
    }

    interface ITable
    {
        DbManager Db { get; }
        IQueryable Read();
    }

    /// <summary>Runs LINQ over a table in memory, over the rows read.</summary>
    class TableQueryProvider : IQueryProvider
    {
        internal readonly ITable Table;

        public TableQueryProvider(ITable table) { Table = table; }

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression) => new TableQuery<TElement>(this, expression);

        public IQueryable CreateQuery(Expression expression) =>
            (IQueryable)Activator.CreateInstance(typeof(TableQuery<>).MakeGenericType(expression.Type.GetGenericArguments()[0]), this, expression);

        public TResult Execute<TResult>(Expression expression) => (TResult)Execute(expression);

        /// <summary>
        /// Every query is compiled and run in memory over all rows of the table read by Read,
        /// unlike BLToolkit, which translates LINQ into SQL.
        /// </summary>
        public object Execute(Expression expression) =>
            Expression.Lambda(new InMemory().Visit(expression)).Compile().DynamicInvoke();

        /// <summary>Puts the rows read in the place of each table in the query.</summary>
        class InMemory : ExpressionVisitor
        {
            protected override Expression VisitConstant(ConstantExpression node) =>
                node.Value is ITable table ? Expression.Constant(table.Read()) : base.VisitConstant(node);
        }
    }

    class TableQuery<T> : IOrderedQueryable<T>
    {
        readonly TableQueryProvider _provider;

        public TableQuery(TableQueryProvider provider, Expression expression)
        {
            _provider = provider;
            Expression = expression;
        }

        public Type ElementType => typeof(T);
        public Expression Expression { get; }
        public IQueryProvider Provider => _provider;
        public IEnumerator<T> GetEnumerator() => _provider.Execute<IEnumerable<T>>(Expression).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static class Extensions
    {
        /// <summary>Deletes from the table the rows that the query selects, by primary key; returns the count.</summary>
        public static int Delete<T>(this IQueryable<T> source)
        {
            var table = ((TableQueryProvider)source.Provider).Table;
            var map = Mapping.Of(typeof(T));
            var key = map.Members.Single(m => m.IsDefined(typeof(PrimaryKeyAttribute)));
            int count = 0;
            // This stub lists the selected rows and sends one DELETE per row by primary key,
            // unlike BLToolkit, which sends a single DELETE statement built from the query.
            foreach (var row in source.ToList())
                using (var command = table.Db.Connection.CreateCommand())
                {
                    command.CommandText = "DELETE FROM " + map.Table + " WHERE " + Mapping.Column(key) + " = @key";
                    var parameter = command.CreateParameter();
                    parameter.ParameterName = "key";
                    parameter.Value = Mapping.Get(key, row);
                    command.Parameters.Add(parameter);
                    count += command.ExecuteNonQuery();
                }
            return count;
        }
    }
}
