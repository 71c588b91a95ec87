using System;
using System.Collections;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

/// <summary>
/// The program's data layer: the SQLite file OTremoteDesktop.exe.config in the working folder.
/// Members that return bool report a failed statement as false; the others let its exception go
/// up to the caller.
/// </summary>
public sealed class DatabaseAccess
{
    private SqliteConnection connection;

    private SqliteConnection Connection()
    {
        if (this.connection == null)
        {
            this.connection = new SqliteConnection("Data Source=" + Path.Combine(Environment.CurrentDirectory, "OTremoteDesktop.exe.config"));
            this.connection.Open();
        }
        return this.connection;
    }

    private SqliteCommand Command(string sql, IDictionary values)
    {
        SqliteCommand command = new SqliteCommand(sql, this.Connection());
        int i = 0;
        if (values != null)
        {
            foreach (DictionaryEntry entry in values)
            {
                command.Parameters.AddWithValue("@p" + i++, entry.Value);
            }
        }
        return command;
    }

    /// <summary>
    /// Ends the object's work: the connection is closed, and a later call opens a new one.
    /// </summary>
    public void close()
    {
        if (this.connection != null)
        {
            this.connection.Dispose();
            this.connection = null;
        }
    }

    /// <summary>
    /// All rows of the query, or null when it gives none.
    /// </summary>
    public DataTable selectAll(string sql)
    {
        DataTable table = this.selectTable(sql, false);
        return table.Rows.Count > 0 ? table : null;
    }

    /// <summary>
    /// The first row of the query, or null when it gives none.
    /// </summary>
    public DataRow selectOne(string sql)
    {
        DataTable table = this.selectAll(sql);
        return table == null ? null : table.Rows[0];
    }

    /// <summary>
    /// The first column of the first row as text; empty when there is none.
    /// </summary>
    public string selectScalar(string sql)
    {
        using (SqliteCommand command = this.Command(sql, null))
        {
            object value = command.ExecuteScalar();
            return value == null ? string.Empty : value.ToString();
        }
    }

    /// <summary>
    /// Runs the statement and returns the number of rows it changed.
    /// </summary>
    public int executeNonQuery(string sql)
    {
        using (SqliteCommand command = this.Command(sql, null))
        {
            return command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// The text made safe inside a single-quoted SQL literal.
    /// </summary>
    public string escape(string text)
    {
        return text.Replace("'", "''");
    }

    /// <summary>
    /// Inserts one row of the table from the key/value pairs.
    /// </summary>
    public bool insert(string table, Hashtable values)
    {
        string columns = string.Empty;
        string names = string.Empty;
        int i = 0;
        foreach (object key in values.Keys)
        {
            columns += (i > 0 ? ", " : string.Empty) + "\"" + key + "\"";
            names += (i > 0 ? ", " : string.Empty) + "@p" + i++;
        }
        return this.Write("INSERT INTO \"" + table + "\" (" + columns + ") VALUES (" + names + ")", values) > 0;
    }

    /// <summary>
    /// Updates the rows matching where (every row when it is empty) with the pairs; true when a
    /// row changed.
    /// </summary>
    public bool update(string table, Hashtable values, string where)
    {
        string sets = string.Empty;
        int i = 0;
        foreach (object key in values.Keys)
        {
            sets += (i > 0 ? ", " : string.Empty) + "\"" + key + "\" = @p" + i++;
        }
        return this.Write("UPDATE \"" + table + "\" SET " + sets + (where == string.Empty ? string.Empty : " WHERE " + where), values) > 0;
    }

    private int Write(string sql, IDictionary values)
    {
        try
        {
            using (SqliteCommand command = this.Command(sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }
        catch (SqliteException)
        {
            return 0;
        }
    }

    /// <summary>
    /// The largest value of the column, 0 for an empty table.
    /// </summary>
    public int maxValue(string table, string column)
    {
        return Helpers.strToInt(this.selectScalar("SELECT MAX(\"" + column + "\") FROM \"" + table + "\""));
    }

    /// <summary>
    /// The column's value in the first row matching where, or in the first row when where is
    /// empty; empty text when there is none.
    /// </summary>
    public string selectValue(string table, string column, string where)
    {
        return this.selectScalar("SELECT \"" + column + "\" FROM \"" + table + "\"" + (where == string.Empty ? string.Empty : " WHERE " + where) + " LIMIT 1");
    }

    /// <summary>
    /// The query's result as a table that carries the query's columns, even when it has no rows.
    /// </summary>
    public DataTable selectTable(string sql, bool schema)
    {
        DataTable table = new DataTable();
        using (SqliteDataAdapter adapter = new SqliteDataAdapter(this.Command(sql, null)))
        {
            if (schema)
            {
                adapter.FillSchema(table, SchemaType.Source);
            }
            adapter.Fill(table);
        }
        return table;
    }

    /// <summary>
    /// Inserts every row of rows into the table in one transaction: all are written, or none.
    /// </summary>
    public bool insertRows(string table, DataTable rows)
    {
        SqliteTransaction transaction = this.Connection().BeginTransaction();
        try
        {
            foreach (DataRow row in rows.Rows)
            {
                Hashtable values = new Hashtable();
                foreach (DataColumn column in rows.Columns)
                {
                    if (row[column] != DBNull.Value)
                    {
                        values[column.ColumnName] = row[column];
                    }
                }
                if (!this.insert(table, values))
                {
                    transaction.Rollback();
                    return false;
                }
            }
            transaction.Commit();
            return true;
        }
        catch (SqliteException)
        {
            transaction.Rollback();
            return false;
        }
    }
}
