// Stand-in for the Welririx platform (Welririx.Core.Data): table schemas, column references and query operatives.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Welririx.Core.Data
{
	#region Schema

	public enum TableType
	{
		Table,
		Primary,
		Transaction,
		UserTable
	}

	/// <summary>
	/// The definition of a table: its columns, keys and whether it holds a null record.
	/// </summary>
	public class SchemaTable
	{
		public string Name { get; set; }
		public string Owner { get; set; }
		public string CommonID { get; set; }
		public string ProductFamily { get; set; }
		public bool HasNullRec { get; set; }
		public string Moniker { get; set; }
		public TableType TableType { get; set; }
		public Dictionary<string, SchemaColumn> Columns { get; } = new Dictionary<string, SchemaColumn>();
		public List<string> PrimaryKeyColl { get; } = new List<string>();
		public List<string> UniqueConstraintColl { get; } = new List<string>();

		/// <summary>
		/// The column with this common ID, or null.
		/// </summary>
		internal SchemaColumn ColumnByCommonID(string commonID)
		{
			return Columns.Values.FirstOrDefault(column => column.CommonID == commonID);
		}
	}

	/// <summary>
	/// The definition of a column.
	/// </summary>
	public class SchemaColumn
	{
		public string Name { get; set; }
		public string CommonID { get; set; }
		public string DataType { get; set; }
		public SchemaTable ParentObject { get; set; }
		public short Length { get; set; }
		public short UseSearchOrder { get; set; }
		public short ShowSearchOrder { get; set; }
		public string DefaultValue { get; set; }
		public bool HasCheckConstraint { get; set; }
		public string FKey { get; set; }
		public string FKeyAsCommonID { get; set; }
		public string FKeyColName { get; set; }
		public string Key { get; set; }
		public string RefTable { get; set; }
	}

	/// <summary>
	/// A column of a component's table.
	/// </summary>
	public class DBRef
	{
		public DBRef(string table, string column)
		{
			Column = column;
		}

		public string Column { get; private set; }
	}

	/// <summary>
	/// A column that holds the key of a parent row.
	/// </summary>
	public class DBParentLinkage
	{
		public DBParentLinkage(string column, string parentColumn, string parentTable)
		{
			Column = column;
			ParentColumn = parentColumn;
			ParentTable = parentTable;
		}

		public string Column { get; private set; }
		public string ParentColumn { get; private set; }
		public string ParentTable { get; private set; }
	}

	/// <summary>
	/// A foreign key between two tables.
	/// </summary>
	public class CRelation
	{
		public string Name { get; set; }
		public string FromProdFamAndTable { get; set; }
		public string FromKey { get; set; }
		public string ToProdFamAndTable { get; set; }
		public string ToKey { get; set; }
		public string CommonID { get; set; }
	}

	/// <summary>
	/// Foreign keys by name.
	/// </summary>
	public class RelationPool : Dictionary<string, CRelation>
	{
	}

	#endregion

	#region Operatives

	public enum ComparisonOperator
	{
		EqualsOperator,
		GreaterThanOperator,
		StartsWithOperator
	}

	/// <summary>
	/// Names a table, or compares one of its columns, named "TABLE.COLUMN", with a value. The table is always the
	/// one of the collection that loads.
	/// </summary>
	public class IDOperative
	{
		public IDOperative(string productFamily, string table)
		{
		}

		public IDOperative(string productFamily, string tableAndColumn, ComparisonOperator op, object value)
		{
			Path = tableAndColumn.Split('.');
			Operator = op;
			Value = value;
		}

		public ComparisonOperator Operator { get; private set; }
		public object Value { get; private set; }
		protected string[] Path { get; set; }

		/// <summary>
		/// The column compared, or null where the operative only names the table.
		/// </summary>
		internal virtual string ColumnName(SchemaTable table)
		{
			return Path == null ? null : Path[1];
		}

		/// <summary>
		/// Whether a stored value passes the comparison.
		/// </summary>
		internal bool Matches(object stored)
		{
			switch (Operator)
			{
				case ComparisonOperator.GreaterThanOperator:
					return stored is IComparable && Value != null && ((IComparable)stored).CompareTo(Convert.ChangeType(Value, stored.GetType())) > 0;
				case ComparisonOperator.StartsWithOperator:
					string pattern = "^" + Regex.Escape(Convert.ToString(Value)).Replace("%", ".*").Replace("_", ".") + "$";
					return stored != null && Regex.IsMatch(Convert.ToString(stored), pattern);
				default:
					return Equals(stored, Value);
			}
		}
	}

	/// <summary>
	/// Compares a column named by common IDs, "TableCommonID.ColumnCommonID.KeyCommonID", with a value.
	/// </summary>
	public class IDOperativeByCommonID : IDOperative
	{
		public IDOperativeByCommonID(string productFamily, string commonIDs, ComparisonOperator op, object value)
			: base(productFamily, commonIDs, op, value)
		{
		}

		internal override string ColumnName(SchemaTable table)
		{
			SchemaColumn column = table.ColumnByCommonID(Path[1]);
			return column == null ? Path[1] : column.Name;
		}
	}

	/// <summary>
	/// The operatives of a query.
	/// </summary>
	public class DBOperativeCollection : List<IDOperative>
	{
	}

	#endregion
}
