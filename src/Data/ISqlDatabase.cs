using System;
using System.Collections.Generic;
using System.Data;

namespace Common.Interfaces.Data
{
	/// <summary>
	/// Represents an interface for the SQLite database.
	/// </summary>
	public interface ISqlDatabase : IDisposable
	{
		/// <summary>
		/// Opens the given connect string.
		/// </summary>
		/// <param name="connectString">The connect string.</param>
		/// <returns>True if database connection is open, false otherwise.</returns>
		bool Open(string connectString);

		/// <summary>
		/// Closes this instance.
		/// </summary>
		void Close();

		/// <summary>
		/// Gets a value indicating whether this instance is open.
		/// </summary>
		/// <value><c>true</c> if this instance is open; otherwise, <c>false</c>.</value>
		bool IsOpen { get; }

		/// <summary>
		/// Gets a value indicating whether this instance is cascading supported.
		/// </summary>
		/// <value><c>true</c> if this instance is cascading supported; otherwise, <c>false</c>.</value>
		bool IsCascadingSupported { get; }

		/// <summary>
		/// Creates the table.
		/// </summary>
		/// <param name="tableName">Name of the table.</param>
		/// <param name="columns">Columns dictionary where the key is the column name and the value the format string.</param>
		/// <param name="primaryKey">The primary key.</param>
		/// <param name="foreignKey">The foreign key.</param>
		/// <param name="referencedKey">The referenced key.</param>
		/// <param name="foreignTable">The foreign table.</param>
		/// <param name="cascade">if set to <c>true</c> [cascade].</param>
		/// <returns>True is table has been created.</returns>
		bool CreateTable(string tableName, Dictionary<string, string> columns, string primaryKey = null,
			string foreignKey = null, string referencedKey = null, string foreignTable = null, bool cascade = true);

		/// <summary>
		/// Creates the column.
		/// </summary>
		/// <param name="tableName">Name of the table.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <param name="type">The type.</param>
		/// <returns>True if column has been created.</returns>
		bool CreateColumn(string tableName, string columnName, string type);

		/// <summary>
		/// Creates the index.
		/// </summary>
		/// <param name="indexName">Name of the index.</param>
		/// <param name="tableName">Name of the table.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <returns>True if index has been created.</returns>
		bool CreateIndex(string indexName, string tableName, string columnName);

		/// <summary>
		/// Gets the data table.
		/// </summary>
		/// <param name="sql">The sql.</param>
		/// <returns>DataTable.</returns>
		DataTable GetDataTable(string sql);

		/// <summary>
		/// Determines whether [has table] [the specified table name].
		/// </summary>
		/// <param name="tableName">Name of the table.</param>
		/// <returns><c>true</c> if [has table] [the specified table name]; otherwise, <c>false</c>.</returns>
		bool DoesTableExist(string tableName);

		/// <summary>
		/// Determines whether [has column] [the specified table name].
		/// </summary>
		/// <param name="tableName">Name of the table.</param>
		/// <param name="columnName">Name of the column.</param>
		/// <returns><c>true</c> if [has column] [the specified table name]; otherwise, <c>false</c>.</returns>
		bool DoesColumnExist(string tableName, string columnName);

		/// <summary>
		/// Gets the database user version.
		/// </summary>
		/// <returns>Value of user version.</returns>
		long GetDatabaseUserVersion();

		/// <summary>
		/// Sets the type of the database user.
		/// </summary>
		/// <param name="newUserVersion">New type of the user.</param>
		/// <returns>True if user version has been changed.</returns>
		bool SetDatabaseUserVersion(long newUserVersion);

		/// <summary>
		/// Insert into TABLE and return RowId
		/// </summary>
		/// <typeparam name="ValueT">The type of the valu.</typeparam>
		/// <param name="tableName">Name of the table.</param>
		/// <param name="rowData">The row data.</param>
		/// <returns>Id of last inserted row</returns>
		long? Insert<ValueT>(string tableName, IDictionary<string, ValueT> rowData);

		/// <summary>
		/// Updates the specified table name.
		/// </summary>
		/// <typeparam name="ValueT">The type of the valu.</typeparam>
		/// <param name="tableName">Name of the table.</param>
		/// <param name="rowData">The row data.</param>
		/// <param name="where">The where.</param>
		/// <returns>True if update is correct.</returns>
		bool Update<ValueT>(string tableName, IDictionary<string, ValueT> rowData, string where = null);

		/// <summary>
		/// Deletes the specified table name.
		/// </summary>
		/// <param name="tableName">Name of the table.</param>
		/// <param name="where">The where.</param>
		/// <returns>True if delete is correct.</returns>
		bool Delete(string tableName, string where);
	}
}
