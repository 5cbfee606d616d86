using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Reflection;

/// <summary>
/// Implemented once per SQL dialect. Insert must return the new row's Id so the caller can assign
/// it back to the entity's key properties.
/// </summary>
public interface ISqlAdapter
{
    /// <summary>
    /// Inserts <paramref name="entityToInsert"/> into the database, returning the Id of the row created.
    /// </summary>
    /// <param name="connection">The connection to use.</param>
    /// <param name="transaction">The transaction to use.</param>
    /// <param name="commandTimeout">The command timeout to use.</param>
    /// <param name="tableName">The table to insert into.</param>
    /// <param name="columnList">The columns to set with this insert.</param>
    /// <param name="parameterList">The parameters to set for this insert.</param>
    /// <param name="keyProperties">The key columns in this table.</param>
    /// <param name="entityToInsert">The entity to insert.</param>
    /// <returns>The Id of the row created.</returns>
    int Insert(IDbConnection connection, IDbTransaction transaction, int? commandTimeout, string tableName, string columnList, string parameterList, IEnumerable<PropertyInfo> keyProperties, object entityToInsert);

    /// <summary>
    /// Writes into the caller's builder, so the caller owns the builder and the order of the
    /// columns.
    /// </summary>
    void AppendColumnName(StringBuilder stringBuilder, string columnName);
    /// <summary>
    /// Appends a column name followed by an equals sign and its parameter, for use in UPDATE-style
    /// clauses.
    /// </summary>
    void AppendColumnNameEqualsValue(StringBuilder stringBuilder, string columnName);
}
