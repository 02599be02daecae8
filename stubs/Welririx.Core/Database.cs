// Stand-in for the Welririx platform's database server: an in-memory store, one table a SchemaTable,
// with the key sequences and nested save points.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core.Data
{
	/// <summary>
	/// The tables, their rows (column name to value, null for a null column), the sequences and the save points.
	/// </summary>
	internal static class Database
	{
		#region Fields

		private static readonly Dictionary<string, List<Dictionary<string, object>>> s_tables = new Dictionary<string, List<Dictionary<string, object>>>();
		private static readonly Dictionary<string, int> s_sequences = new Dictionary<string, int>();
		private static readonly List<Action> s_undo = new List<Action>();
		private static readonly List<KeyValuePair<string, int>> s_savePoints = new List<KeyValuePair<string, int>>();

		#endregion

		#region Rows

		/// <summary>
		/// The rows of a table, made on first use; a table with a null record starts with it, key 1 or " ".
		/// </summary>
		internal static List<Dictionary<string, object>> Rows(SchemaTable schema)
		{
			List<Dictionary<string, object>> rows;
			if (!s_tables.TryGetValue(schema.Name, out rows))
			{
				rows = new List<Dictionary<string, object>>();
				if (schema.HasNullRec)
				{
					Dictionary<string, object> nullRecord = schema.Columns.Keys.ToDictionary(name => name, name => (object)null);
					foreach (string key in schema.PrimaryKeyColl)
						nullRecord[key] = schema.Columns[key].DataType == "I" ? (object)1 : " ";
					rows.Add(nullRecord);
				}
				s_tables[schema.Name] = rows;
			}
			return rows;
		}

		/// <summary>
		/// The first row whose columns hold the values given, or null.
		/// </summary>
		internal static Dictionary<string, object> Find(SchemaTable schema, Dictionary<string, object> values)
		{
			return Rows(schema).FirstOrDefault(row => values.All(value => row.ContainsKey(value.Key) && Equals(row[value.Key], value.Value)));
		}

		/// <summary>
		/// The next value of a sequence; a table with a null record starts after it.
		/// </summary>
		internal static int NextValue(SchemaTable schema, string sequence)
		{
			int value;
			if (!s_sequences.TryGetValue(sequence, out value))
				value = schema.HasNullRec ? 1 : 0;
			s_sequences[sequence] = ++value;
			return value;
		}

		internal static void Insert(SchemaTable schema, Dictionary<string, object> row)
		{
			List<Dictionary<string, object>> rows = Rows(schema);
			rows.Add(row);
			Journal(() => rows.Remove(row));
		}

		internal static void Update(Dictionary<string, object> row, Dictionary<string, object> values)
		{
			Dictionary<string, object> old = new Dictionary<string, object>(row);
			foreach (KeyValuePair<string, object> value in values)
				row[value.Key] = value.Value;
			Journal(() =>
			{
				row.Clear();
				foreach (KeyValuePair<string, object> value in old)
					row[value.Key] = value.Value;
			});
		}

		internal static void Delete(SchemaTable schema, Dictionary<string, object> row)
		{
			List<Dictionary<string, object>> rows = Rows(schema);
			int index = rows.IndexOf(row);
			rows.RemoveAt(index);
			Journal(() => rows.Insert(index, row));
		}

		#endregion

		#region Save points

		private static void Journal(Action undo)
		{
			if (s_savePoints.Count > 0)
				s_undo.Add(undo);
		}

		internal static void BeginTransaction(string name)
		{
			s_savePoints.Add(new KeyValuePair<string, int>(name, s_undo.Count));
		}

		/// <summary>
		/// Ends a save point and those opened after it; the writes stand unless an outer save point rolls back.
		/// </summary>
		internal static void CommitTransaction(string name)
		{
			int index = s_savePoints.FindLastIndex(point => point.Key == name);
			if (index < 0)
				return;
			s_savePoints.RemoveRange(index, s_savePoints.Count - index);
			if (s_savePoints.Count == 0)
				s_undo.Clear();
		}

		/// <summary>
		/// Undoes every write since the save point began, and ends it.
		/// </summary>
		internal static void RollBackTransaction(string name)
		{
			int index = s_savePoints.FindLastIndex(point => point.Key == name);
			if (index < 0)
				return;
			int start = s_savePoints[index].Value;
			for (int i = s_undo.Count - 1; i >= start; i--)
				s_undo[i]();
			s_undo.RemoveRange(start, s_undo.Count - start);
			s_savePoints.RemoveRange(index, s_savePoints.Count - index);
		}

		#endregion
	}
}
