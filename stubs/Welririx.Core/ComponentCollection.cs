// Stand-in for the Welririx platform (Welririx.Core.Business): a collection of components, loaded from the
// in-memory store by its filter or by query operatives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
	/// <summary>
	/// Base of every collection component. Its data store holds the filter; ChildMoniker names the item class.
	/// </summary>
	[Serializable]
	public abstract class ComponentCollection : Component, ICollection, IComponentCollection, IPager, System.Collections.ICollection, IListSource
	{
		#region Fields

		private readonly List<IComponent> m_items = new List<IComponent>();
		private readonly List<IComponent> m_newItems = new List<IComponent>();

		#endregion

		#region Constructors

		protected ComponentCollection()
		{
		}

		protected ComponentCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Properties

		protected abstract string ChildMoniker { get; }

		public IComponent ParentObject { get; set; }

		/// <summary>
		/// The product family of the items' table.
		/// </summary>
		protected string TablesProductFamily
		{
			get { return Schema.ProductFamily; }
		}

		/// <summary>
		/// The items loaded, then the new ones; loads by the filter first where nothing is loaded.
		/// </summary>
		private List<IComponent> Items
		{
			get
			{
				if (!IsLoaded)
					LoadByKey();
				return m_items.Concat(m_newItems).ToList();
			}
		}

		public int Count
		{
			get { return Items.Count; }
		}

		public object SyncRoot
		{
			get { return this; }
		}

		public bool IsSynchronized
		{
			get { return false; }
		}

		public bool ContainsListCollection
		{
			get { return false; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Loads the rows whose columns hold the values set in this collection's data store.
		/// </summary>
		public override Result LoadByKey()
		{
			SchemaTable schema = Schema;
			DBOperativeCollection where = new DBOperativeCollection();
			foreach (string column in schema.Columns.Keys.Where(name => !IsNull(name)))
				where.Add(new IDOperative(schema.ProductFamily, schema.Name + "." + column, ComparisonOperator.EqualsOperator, GetValue(column)));
			return Load(where);
		}

		/// <summary>
		/// Loads the rows that pass every operative.
		/// </summary>
		public Result Load(DBOperativeCollection where)
		{
			return Load(where, null, true);
		}

		/// <summary>
		/// Loads the rows that pass every operative, sorted by the columns of orderBy; with replace, they take the
		/// place of the items held, else they are added to them.
		/// </summary>
		public Result Load(DBOperativeCollection where, DBOperativeCollection orderBy, bool replace)
		{
			SchemaTable schema = Schema;
			IEnumerable<Dictionary<string, object>> rows = Database.Rows(schema).Where(row => where.All(operative => Passes(schema, operative, row)));
			foreach (IDOperative operative in orderBy ?? new DBOperativeCollection())
			{
				string column = operative.ColumnName(schema);
				rows = rows.OrderBy(row => row[column], Comparer<object>.Default);
			}

			if (replace)
				m_items.Clear();
			foreach (Dictionary<string, object> row in rows.ToList())
			{
				Component item = (Component)ServerApplication.NewComponent(ChildMoniker, UserInfo);
				item.Fill(row);
				m_items.Add(item);
			}
			IsLoaded = true;
			IsValid = true;
			return m_items.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		private static bool Passes(SchemaTable schema, IDOperative operative, Dictionary<string, object> row)
		{
			string column = operative.ColumnName(schema);
			object stored;
			row.TryGetValue(column ?? "", out stored);
			return column == null || operative.Matches(stored);
		}

		/// <summary>
		/// Holds a new item until the parent's UpdateInternal saves it.
		/// </summary>
		public Result Add(IComponent item)
		{
			m_newItems.Add(item);
			return Result.Success;
		}

		/// <summary>
		/// Adds the new items, their parent linkage columns set from the parent; the collection loads anew after.
		/// </summary>
		internal Result SaveNewItems()
		{
			Result res = Result.Success;
			Component parent = ParentObject as Component;
			foreach (Component item in m_newItems.ToList())
			{
				foreach (DBParentLinkage linkage in ParentLinkages.Where(link => parent != null && link.ParentTable == parent.TableName))
					res = res.Add(item.SetDataValue(linkage.Column, parent.GetDataValue(linkage.ParentColumn)));
				if (res.IsSuccess)
					res = item.Add();
				if (!res.IsSuccess)
					return res;
				m_newItems.Remove(item);
			}
			IsLoaded = false;
			return res;
		}

		public IEnumerator GetEnumerator()
		{
			return Items.GetEnumerator();
		}

		public void CopyTo(Array array, int index)
		{
			((System.Collections.ICollection)Items).CopyTo(array, index);
		}

		public IList GetList()
		{
			return Items;
		}

		#endregion
	}
}
