/*
 * Declares the attributes that map classes and properties to database tables. A class can carry a
 * table name. A property can be marked as a key, an explicit key or computed, or can carry a write
 * flag. Only the attribute types are defined here.
 */
using System;

namespace Dapper.Contrib.Extensions
{
    [System.AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string tableName)
        {
            Name = tableName;
        }
        public string Name { get; set; }
    }
    [System.AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : Attribute
    {
    }
    [System.AttributeUsage(AttributeTargets.Property)]
    public class ExplicitKeyAttribute : Attribute
    {
    }
    [System.AttributeUsage(AttributeTargets.Property)]
    public class WriteAttribute : Attribute
    {
        public WriteAttribute(bool write)
        {
            Write = write;
        }

        public bool Write { get; }
    }
    [System.AttributeUsage(AttributeTargets.Property)]
    public class ComputedAttribute : Attribute
    {
    }
}
