using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace ObdeVik
{
	/// <summary>
	/// One SQLite file. Tables are addressed by their index in the order of AddTable (Setting adds
	/// them in DBTables order); every column holds text, "id" is the integer row key.
	/// Where clauses come from the callers as SQL text; values written here go in as parameters.
	/// </summary>
	public class SQLiteDB
	{
		private readonly string connectionString;
		private readonly List<string> tables = new List<string>();
		private readonly Dictionary<string, List<string>> columns = new Dictionary<string, List<string>>();

		static SQLiteDB() { SQLitePCL.Batteries_V2.Init(); }

		public SQLiteDB(string path)
		{
			connectionString = new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString();
			using (var con = Open()) { }
		}

		private SqliteConnection Open()
		{
			var con = new SqliteConnection(connectionString);
			con.Open();
			return con;
		}

		private int Execute(string sql, IList<string> values = null)
		{
			using (var con = Open())
			using (var cmd = con.CreateCommand())
			{
				cmd.CommandText = sql;
				for (int i = 0; values != null && i < values.Count; i++)
					cmd.Parameters.AddWithValue("@p" + i, (object)values[i] ?? DBNull.Value);
				return cmd.ExecuteNonQuery();
			}
		}

		private DataTable Query(string sql, IList<string> values = null)
		{
			using (var con = Open())
			using (var cmd = con.CreateCommand())
			{
				cmd.CommandText = sql;
				for (int i = 0; values != null && i < values.Count; i++)
					cmd.Parameters.AddWithValue("@p" + i, values[i]);
				using (var reader = cmd.ExecuteReader())
				{
					var dt = new DataTable();
					for (int i = 0; i < reader.FieldCount; i++)
						dt.Columns.Add(reader.GetName(i), typeof(string));
					while (reader.Read())
					{
						var row = dt.NewRow();
						for (int i = 0; i < reader.FieldCount; i++)
							row[i] = reader.IsDBNull(i) ? "" : Convert.ToString(reader.GetValue(i));
						dt.Rows.Add(row);
					}
					return dt;
				}
			}
		}

		private static string Where(string condition) => condition.IsNullOrEmpty() ? "" : " WHERE " + condition;

		public void AddTable(string name, List<string> columnNames)
		{
			if (!tables.Contains(name)) tables.Add(name);
			columns[name] = columnNames;
			Execute("CREATE TABLE IF NOT EXISTS \"" + name + "\" (" +
				string.Join(", ", columnNames.Select(c => "\"" + c + "\"" + (c == Setting.TID ? " INTEGER PRIMARY KEY" : " TEXT"))) + ")");
		}

		/// <summary>
		/// Adds the default row unless the table already holds one with this id or, after a save has
		/// renumbered the rows, with its name (column 1). Without default values no row is added.
		/// </summary>
		public void AddDefaultRow(int table, string[] values, int id)
		{
			if (values.All(v => v.IsNullOrEmpty())) return;
			if (Query("SELECT 1 FROM \"" + tables[table] + "\" WHERE \"" + Setting.TID + "\" = @p0 OR \"" + columns[tables[table]][1] + "\" = @p1",
				new[] { id.ToString(), values[1] }).Rows.Count == 0)
				AddTableRow(table, values);
		}

		public void AddTableRow(int table, string[] values)
		{
			List<string> cols = columns[tables[table]];
			AddTableRow(table, cols.Take(values.Length).Select((c, i) => new { c, v = values[i] }).ToDictionary(p => p.c, p => p.v));
		}

		/// <summary>An empty id lets SQLite choose the next one.</summary>
		public void AddTableRow(int table, Dictionary<string, string> row)
		{
			var pairs = row.Where(p => !(p.Key == Setting.TID && p.Value.IsNullOrEmpty())).ToList();
			Execute("INSERT INTO \"" + tables[table] + "\" (" + string.Join(", ", pairs.Select(p => "\"" + p.Key + "\"")) +
				") VALUES (" + string.Join(", ", pairs.Select((p, i) => "@p" + i)) + ")", pairs.Select(p => p.Value).ToList());
		}

		public void UpdateTableRow(int table, Dictionary<string, string> row, string condition)
		{
			var pairs = row.ToList();
			Execute("UPDATE \"" + tables[table] + "\" SET " + string.Join(", ", pairs.Select((p, i) => "\"" + p.Key + "\" = @p" + i)) +
				Where(condition), pairs.Select(p => p.Value).ToList());
		}

		public void DeleteFrom(int table, string condition) => Execute("DELETE FROM \"" + tables[table] + "\"" + Where(condition));

		public bool HasTableRowWithValue(int table, int column, string value) =>
			Query("SELECT 1 FROM \"" + tables[table] + "\" WHERE \"" + columns[tables[table]][column] + "\" = @p0", new[] { value }).Rows.Count > 0;

		/// <summary>The first row that fits, as column name to value; empty when none fits.</summary>
		public Dictionary<string, string> GetTableRow(int table, string condition)
		{
			DataTable dt = GetFiltered(table, condition, false);
			if (dt.Rows.Count == 0) return new Dictionary<string, string>();
			return dt.Columns.Cast<DataColumn>().ToDictionary(c => c.ColumnName, c => (string)dt.Rows[0][c]);
		}

		/// <summary>The values of one column, in row order.</summary>
		public List<string> GetListValues(int table, int column, string condition = "") =>
			Query("SELECT \"" + columns[tables[table]][column] + "\" FROM \"" + tables[table] + "\"" + Where(condition) + " ORDER BY \"" + Setting.TID + "\"")
				.Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList();

		public DataTable GetFiltered(int table, string condition, bool descending) =>
			Query("SELECT * FROM \"" + tables[table] + "\"" + Where(condition) + " ORDER BY \"" + Setting.TID + "\"" + (descending ? " DESC" : ""));

		// Every call opens and closes its own connection, so nothing stays open.
		public void Close() { }
	}
}
