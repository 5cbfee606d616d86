using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Dapper.Contrib.Extensions
{
    /// <summary>
    /// Insert and Update over the attributes in TableAttribute.cs. The table is the class name
    /// unless [Table] names it; the key is the [Key] or [ExplicitKey] property, else one named Id.
    /// [Computed] and [Write(false)] properties are never written.
    /// </summary>
    public static class SqlMapperExtensions
    {
        private static string TableName(Type type)
        {
            TableAttribute table = type.GetCustomAttribute<TableAttribute>();
            return table != null ? table.Name : type.Name;
        }

        private static PropertyInfo KeyProperty(Type type)
        {
            PropertyInfo[] props = type.GetProperties();
            return props.FirstOrDefault(p => p.IsDefined(typeof(KeyAttribute)) || p.IsDefined(typeof(ExplicitKeyAttribute)))
                ?? props.FirstOrDefault(p => string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase));
        }

        private static List<PropertyInfo> Writable(Type type, PropertyInfo key, bool withExplicitKey)
        {
            return type.GetProperties().Where(p => p.CanRead && p.CanWrite
                && !p.IsDefined(typeof(ComputedAttribute))
                && p.GetCustomAttribute<WriteAttribute>()?.Write != false
                && (p != key || (withExplicitKey && p.IsDefined(typeof(ExplicitKeyAttribute))))).ToList();
        }

        /// <summary>
        /// Inserts the entity, sets its generated key and returns the new row id.
        /// </summary>
        public static long Insert<T>(this IDbConnection connection, T entityToInsert, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            Type type = typeof(T);
            PropertyInfo key = KeyProperty(type);
            List<PropertyInfo> props = Writable(type, key, true);
            string sql = "INSERT INTO [" + TableName(type) + "] (" + string.Join(", ", props.Select(p => "[" + p.Name + "]")) +
                ") VALUES (" + string.Join(", ", props.Select(p => "@" + p.Name)) + "); SELECT last_insert_rowid();";
            long id = connection.ExecuteScalar<long>(sql, entityToInsert, transaction, commandTimeout);
            if (key != null && !key.IsDefined(typeof(ExplicitKeyAttribute)) && key.CanWrite)
            {
                Type keyType = Nullable.GetUnderlyingType(key.PropertyType) ?? key.PropertyType;
                key.SetValue(entityToInsert, Convert.ChangeType(id, keyType));
            }
            return id;
        }

        /// <summary>
        /// Updates the row with the entity's key; true when a row was changed.
        /// </summary>
        public static bool Update<T>(this IDbConnection connection, T entityToUpdate, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            Type type = typeof(T);
            PropertyInfo key = KeyProperty(type);
            if (key == null)
                throw new ArgumentException("Entity must have a [Key] or [ExplicitKey] property or one named Id");
            string sql = "UPDATE [" + TableName(type) + "] SET " + string.Join(", ", Writable(type, key, false).Select(p => "[" + p.Name + "] = @" + p.Name)) +
                " WHERE [" + key.Name + "] = @" + key.Name;
            return connection.Execute(sql, entityToUpdate, transaction, commandTimeout) > 0;
        }
    }
}
