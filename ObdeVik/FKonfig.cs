using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.Sqlite;

namespace ObdeVik
{
	/// <summary>
	/// The program's settings: each key has a default, a kind (number with range, text, checkbox)
	/// and its stored value in the SQLite file settings.db in the store folder. As a window it
	/// lists the keys for editing; OK stores them.
	/// </summary>
	public class FKonfig : Form
	{
		private class Entry { public string Value; public decimal Min, Max; public char Kind; public Control Editor; }

		private readonly Dictionary<string, Entry> entries = new Dictionary<string, Entry>();
		private string connectionString;
		private readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, ColumnCount = 2 };

		public FKonfig()
		{
			Text = "Einstellungen / Settings";
			Size = new Size(520, 640);
			StartPosition = FormStartPosition.CenterParent;
			var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
			ok.Click += (s, e) => { foreach (var p in entries) Set(p.Key, EditorValue(p.Value)); };
			Controls.Add(table);
			Controls.Add(ok);
			AcceptButton = ok;
		}

		public void AddNumeric(string key, string def, decimal min, decimal max) => Add(key, def, 'N', min, max);
		public void AddText(string key, string def) => Add(key, def, 'T', 0, 0);
		public void AddCheckbox(string key, string def) => Add(key, def, 'C', 0, 0);

		private void Add(string key, string def, char kind, decimal min, decimal max) =>
			entries[key] = new Entry { Value = def, Kind = kind, Min = min, Max = max };

		/// <summary>
		/// Opens or creates the settings file in the store folder and reads the stored values. A file
		/// of another version, or reset set, starts again from the defaults. False when the file
		/// cannot be opened.
		/// </summary>
		public bool InitDatabase(string file, int version, bool reset)
		{
			try
			{
				SQLitePCL.Batteries_V2.Init();
				connectionString = new SqliteConnectionStringBuilder { DataSource = FileIO.PATH_STORE + file, Pooling = false }.ToString();
				using (var con = new SqliteConnection(connectionString))
				{
					con.Open();
					Execute(con, "CREATE TABLE IF NOT EXISTS settings (key TEXT PRIMARY KEY, value TEXT)");
					string stored = Scalar(con, "SELECT value FROM settings WHERE key = @k", "@k", "VERSION");
					if (reset || stored != version.ToString())
					{
						Execute(con, "DELETE FROM settings");
						Execute(con, "INSERT INTO settings (key, value) VALUES ('VERSION', @v)", "@v", version.ToString());
					}
					using (var cmd = new SqliteCommand("SELECT key, value FROM settings", con))
					using (var r = cmd.ExecuteReader())
						while (r.Read())
							if (entries.ContainsKey(r.GetString(0))) entries[r.GetString(0)].Value = r.IsDBNull(1) ? "" : r.GetString(1);
				}
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		public string Get(string key) => entries.ContainsKey(key) ? entries[key].Value : "";

		public void Set(string key, string value)
		{
			if (!entries.ContainsKey(key)) return;
			entries[key].Value = value;
			if (connectionString == null) return;
			using (var con = new SqliteConnection(connectionString))
			{
				con.Open();
				Execute(con, "INSERT OR REPLACE INTO settings (key, value) VALUES (@k, @v)", "@k", key, "@v", value);
			}
		}

		private static void Execute(SqliteConnection con, string sql, params string[] args)
		{
			using (var cmd = new SqliteCommand(sql, con))
			{
				for (int i = 0; i + 1 < args.Length; i += 2) cmd.Parameters.AddWithValue(args[i], (object)args[i + 1] ?? DBNull.Value);
				cmd.ExecuteNonQuery();
			}
		}

		private static string Scalar(SqliteConnection con, string sql, string name, string value)
		{
			using (var cmd = new SqliteCommand(sql, con))
			{
				cmd.Parameters.AddWithValue(name, value);
				return cmd.ExecuteScalar() as string;
			}
		}

		/// <summary>The window shows the keys with their current values each time it opens.</summary>
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			table.SuspendLayout();
			table.Controls.Clear();
			foreach (var p in entries)
			{
				Entry en = p.Value;
				switch (en.Kind)
				{
					case 'N':
						var nud = new NumericUpDown { Minimum = en.Min, Maximum = en.Max, Width = 120 };
						nud.Value = Math.Min(en.Max, Math.Max(en.Min, en.Value.AsInt()));
						en.Editor = nud;
						break;
					case 'C':
						en.Editor = new CheckBox { Checked = en.Value.AsBool() };
						break;
					default:
						en.Editor = new TextBox { Text = en.Value, Width = 240 };
						break;
				}
				table.Controls.Add(new Label { Text = p.Key, AutoSize = true, Anchor = AnchorStyles.Left });
				table.Controls.Add(en.Editor);
			}
			table.ResumeLayout();
		}

		private static string EditorValue(Entry en)
		{
			if (en.Editor is NumericUpDown n) return ((int)n.Value).ToString();
			if (en.Editor is CheckBox c) return c.Checked.ToString().ToLower();
			return en.Editor?.Text ?? en.Value;
		}
	}
}
