// Stand-in for SQL Server (for local runs and tests), written for this project.
// The SQLite side: runs the statements of one request against the shared database file and
// collects their results with the column types the TDS side reports to SqlClient.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
	enum ColKind { Int4, Int8, Bit, NVarChar, NVarCharMax }

	sealed class Column
	{
		public string Name;
		public ColKind Kind;
	}

	// One statement's outcome: rows (Columns != null) or an affected-row count (Changes >= 0).
	sealed class StatementResult
	{
		public Column[] Columns;
		public List<object[]> Rows = new List<object[]>();
		public long Changes = -1;
		public ushort CurCmd;
	}

	// A request's outcome: the statements that ran, and the error that stopped it, if any.
	sealed class BatchResult
	{
		public List<StatementResult> Statements = new List<StatementResult>();
		public string Error;
	}

	sealed class Database
	{
		readonly SqliteConnection connection;
		readonly sqlite3 handle;

		public Database(string file)
		{
			connection = new SqliteConnection("Data Source=" + file);
			connection.Open();
			handle = connection.Handle;
		}

		public bool IsEmpty()
		{
			BatchResult r = Execute("SELECT COUNT(*) FROM sqlite_master", null);
			return r.Error == null && (long)r.Statements[0].Rows[0][0] == 0;
		}

		// The T-SQL CREATE TABLE text of the schema file, made acceptable to SQLite.
		public static string TranslateSchema(string tsql)
		{
			string s = Regex.Replace(tsql, @"^\s*GO\s*$", ";", RegexOptions.Multiline | RegexOptions.IgnoreCase);
			s = Regex.Replace(s, @"\bint\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)\s+(NOT\s+NULL\s+)?PRIMARY\s+KEY",
				"INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
			// SQL Server ignores trailing spaces when it compares text with '='.
			s = Regex.Replace(s, @"\bnvarchar\s*\(\s*(\d+|max)\s*\)", "$0 COLLATE RTRIM", RegexOptions.IgnoreCase);
			return s;
		}

		// Runs the statements of sql one after another, binding parameters (names with '@') by
		// name. Stops at the first failing statement. Callers serialize access.
		public BatchResult Execute(string sql, IDictionary<string, object> parameters)
		{
			var result = new BatchResult();
			string rest = TranslateTop(sql);
			while (!string.IsNullOrWhiteSpace(rest))
			{
				if (raw.sqlite3_prepare_v2(handle, rest, out sqlite3_stmt stmt, out string tail) != raw.SQLITE_OK)
				{
					result.Error = raw.sqlite3_errmsg(handle).utf8_to_string();
					stmt?.Dispose();
					string qualified = result.Error.StartsWith("ambiguous column name") ? QualifyOrderBy(rest) : rest;
					if (qualified == rest) break;
					rest = qualified;
					result.Error = null;
					continue;
				}
				rest = tail;
				if (stmt == null || stmt.IsInvalid) continue;   // only a comment or a lone ';'
				using (stmt)
				{
					string error = Run(stmt, parameters, out StatementResult st);
					if (error != null) { result.Error = error; break; }
					result.Statements.Add(st);
				}
			}
			return result;
		}

		// SQL Server's SELECT TOP n becomes SQLite's LIMIT n at the end of that SELECT: the
		// parenthesis that closes its subquery, or the end of the statement.
		static string TranslateTop(string sql)
		{
			Match m;
			while ((m = Regex.Match(sql, @"\bSELECT\s+TOP\s+(\d+)\s", RegexOptions.IgnoreCase)).Success)
			{
				int depth = 0, end = m.Index + m.Length;
				bool quoted = false;
				for (; end < sql.Length; end++)
				{
					char c = sql[end];
					if (c == '\'') quoted = !quoted;
					else if (quoted) continue;
					else if (c == '(') depth++;
					else if ((c == ')' && depth-- == 0) || (c == ';' && depth == 0)) break;
				}
				sql = sql.Substring(0, m.Index) + "SELECT " + sql.Substring(m.Index + m.Length, end - m.Index - m.Length)
					+ " LIMIT " + m.Groups[1].Value + sql.Substring(end);
			}
			return sql;
		}

		// SQL Server binds a bare ORDER BY name to the select-list column of that name (such as
		// EventList.RELAY_ID in a join); SQLite calls it ambiguous. Qualifies such names so.
		static string QualifyOrderBy(string sql)
		{
			Match m = Regex.Match(sql, @"^\s*SELECT\s+(.*?)\s+FROM\s.*\sORDER\s+BY\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
			if (!m.Success) return sql;
			string[] selected = m.Groups[1].Value.Split(',');
			string orderBy = Regex.Replace(m.Groups[2].Value, @"(?<![\w.])(\w+)(?=\s*(ASC|DESC)?\s*(,|$))", t =>
			{
				foreach (string c in selected)
					if (c.Trim().EndsWith("." + t.Groups[1].Value, StringComparison.OrdinalIgnoreCase)) return c.Trim();
				return t.Value;
			}, RegexOptions.IgnoreCase);
			return sql.Substring(0, m.Groups[2].Index) + orderBy;
		}

		string Run(sqlite3_stmt stmt, IDictionary<string, object> parameters, out StatementResult st)
		{
			st = new StatementResult();
			if (parameters != null)
				foreach (KeyValuePair<string, object> p in parameters)
				{
					int index = raw.sqlite3_bind_parameter_index(stmt, p.Key);
					if (index <= 0) continue;
					if (p.Value == null) raw.sqlite3_bind_null(stmt, index);
					else if (p.Value is long l) raw.sqlite3_bind_int64(stmt, index, l);
					else if (p.Value is double d) raw.sqlite3_bind_double(stmt, index, d);
					else raw.sqlite3_bind_text(stmt, index, (string)p.Value);
				}

			string verb = FirstWord(raw.sqlite3_sql(stmt).utf8_to_string());
			st.CurCmd = verb switch { "select" => 0xC1, "insert" => 0xC3, "delete" => 0xC4, "update" => 0xC5, _ => 0 };
			int count = raw.sqlite3_column_count(stmt);
			int rc;
			while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
			{
				var row = new object[count];
				for (int i = 0; i < count; i++)
				{
					int type = raw.sqlite3_column_type(stmt, i);
					if (type == raw.SQLITE_INTEGER) row[i] = raw.sqlite3_column_int64(stmt, i);
					else if (type != raw.SQLITE_NULL) row[i] = raw.sqlite3_column_text(stmt, i).utf8_to_string();
				}
				st.Rows.Add(row);
			}
			if (rc != raw.SQLITE_DONE) return raw.sqlite3_errmsg(handle).utf8_to_string();

			if (count > 0)
			{
				st.Columns = new Column[count];
				for (int i = 0; i < count; i++)
					st.Columns[i] = new Column
					{
						Name = raw.sqlite3_column_name(stmt, i).utf8_to_string() ?? "",
						Kind = Decide(raw.sqlite3_column_decltype(stmt, i).utf8_to_string(), st.Rows, i),
					};
				st.Changes = st.Rows.Count;
			}
			else if (verb == "insert" || verb == "update" || verb == "delete" || verb == "replace")
				st.Changes = raw.sqlite3_changes(handle);
			return null;
		}

		// Declared bit -> bit, declared int/integer -> int, no declared type (an expression) ->
		// int if every value is an integer; anything else, or values that don't fit, -> nvarchar.
		static ColKind Decide(string declared, List<object[]> rows, int i)
		{
			string type = FirstWord(declared);
			bool any = false, allIntegers = true, fitsInt = true;
			int longest = 0;
			foreach (object[] row in rows)
			{
				object v = row[i];
				if (v == null) continue;
				any = true;
				if (v is long l) fitsInt &= l >= int.MinValue && l <= int.MaxValue;
				else { allIntegers = false; longest = Math.Max(longest, ((string)v).Length); }
			}
			if (allIntegers)
			{
				if (type == "bit") return ColKind.Bit;
				if (type == "int" || type == "integer" || (type == "" && any)) return fitsInt ? ColKind.Int4 : ColKind.Int8;
			}
			foreach (object[] row in rows)
				if (row[i] is long l) row[i] = l.ToString(CultureInfo.InvariantCulture);
			return longest > 4000 ? ColKind.NVarCharMax : ColKind.NVarChar;
		}

		static string FirstWord(string s)
		{
			Match m = Regex.Match(s ?? "", @"^\s*([A-Za-z]+)");
			return m.Success ? m.Groups[1].Value.ToLowerInvariant() : "";
		}
	}
}
