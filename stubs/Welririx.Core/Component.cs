// Stand-in for the Welririx platform (Welririx.Core.Business): the business component, which loads and saves
// its row in the in-memory store through its SchemaTable and the public fields of its data store.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// Base of every business component.
	/// </summary>
	[Serializable]
	public abstract class Component : IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, ISerializable, IDeserializationCallback
	{
		#region Fields

		protected string m_sTableName;

		private readonly Dictionary<string, IComponent> m_children = new Dictionary<string, IComponent>();
		private readonly Stack<object[]> m_savedStates = new Stack<object[]>();
		private Component m_holder;
		private string m_nameInHolder;
		private SerializationInfo m_restore;

		private static readonly Dictionary<string, ResourceManager> s_strings = new Dictionary<string, ResourceManager>();

		#endregion

		#region Constructors

		protected Component()
		{
			KeyColumns = new List<DBRef>();
			IDColumns = new List<DBRef>();
			ParentLinkages = new List<DBParentLinkage>();
		}

		/// <summary>
		/// Keeps the serialized values: the constructors of the derived classes set the defaults after this one,
		/// so the values are applied once the object is whole (OnDeserialization).
		/// </summary>
		protected Component(SerializationInfo info, StreamingContext context)
			: this()
		{
			m_restore = info;
		}

		#endregion

		#region Properties

		protected List<DBRef> KeyColumns { get; private set; }

		protected List<DBRef> IDColumns { get; private set; }

		protected List<DBParentLinkage> ParentLinkages { get; private set; }

		public abstract string SystemLicense { get; }

		public abstract IComponentData UnderlyingDataStore { get; }

		public UserInfo UserInfo { get; set; }

		/// <summary>
		/// True once the row is loaded or saved.
		/// </summary>
		public bool IsLoaded { get; set; }

		/// <summary>
		/// True while the values need no loading: the row was looked up, loaded or saved since the key was set.
		/// </summary>
		public bool IsValid { get; set; }

		public ComponentProcessStatus ComponentStatus { get; private set; }

		/// <summary>
		/// The platform reads it to skip validating a parent; this store validates parents only through
		/// CheckChildrenInDatabase, so it is kept for its callers.
		/// </summary>
		public ComponentBatchFlags BatchFlags { get; set; }

		/// <summary>
		/// When set, UpdateInternal also saves the new items of the child collections.
		/// </summary>
		public bool ProcessCollectionsRecursively { get; set; }

		/// <summary>
		/// True when another component holds this one as a child.
		/// </summary>
		protected bool IsComponentEntry
		{
			get { return m_holder != null; }
		}

		public virtual string LocalName
		{
			get { return GetType().Name; }
		}

		public virtual bool IsEffective
		{
			get { return true; }
		}

		internal string TableName
		{
			get { return m_sTableName; }
		}

		internal SchemaTable Schema
		{
			get
			{
				SchemaTable schema;
				GetTheSchemaTable(out schema);
				return schema;
			}
		}

		#endregion

		#region Schema and values

		protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

		/// <summary>
		/// Adds the columns of a parent class's table; no component of this product has one.
		/// </summary>
		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
		{
			return Result.Success;
		}

		public virtual object GetDataValue(string name)
		{
			throw new ArgumentException(LoadLocalString("Component_ErrorUnknownName", name, LocalName), "name");
		}

		public virtual Result SetDataValue(string name, object value)
		{
			return new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorUnknownName", name, LocalName));
		}

		public virtual void SetDefaultValues()
		{
			UnderlyingDataStore.Reset();
		}

		protected void SetProperty(string name, object value)
		{
			GetType().GetProperty(name).SetValue(this, value, null);
		}

		protected bool IsDirty(string name)
		{
			return UnderlyingDataStore.IsDirty(name);
		}

		protected bool IsNull(string name)
		{
			return UnderlyingDataStore.IsNull(name);
		}

		/// <summary>
		/// The value of the column with this common ID as last loaded or saved.
		/// </summary>
		protected object GetOriginalDataValue(string commonID)
		{
			return UnderlyingDataStore.GetOriginal(Schema.ColumnByCommonID(commonID).Name);
		}

		/// <summary>
		/// True for null and for the NullDefault of the value's type.
		/// </summary>
		public static bool IsEmptyValue(object value)
		{
			return value == null
				|| (value is int && (int)value == NullDefault.IntDefault)
				|| (value is string && (string)value == NullDefault.StringDefault)
				|| (value is DateTime && (DateTime)value == NullDefault.DateTimeDefault);
		}

		/// <summary>
		/// The column's value, null where the column is null.
		/// </summary>
		internal object GetValue(string column)
		{
			FieldInfo field = UnderlyingDataStore.GetType().GetField(column);
			return field == null || IsNull(column) ? null : field.GetValue(UnderlyingDataStore);
		}

		/// <summary>
		/// Sets the column's field; null sets its NullDefault and marks the column null.
		/// </summary>
		internal void SetValue(string column, object value)
		{
			FieldInfo field = UnderlyingDataStore.GetType().GetField(column);
			if (field == null)
				return;
			if (value == null)
			{
				field.SetValue(UnderlyingDataStore, NullDefault.For(field.FieldType));
				UnderlyingDataStore.SetNull(column);
			}
			else
			{
				field.SetValue(UnderlyingDataStore, field.FieldType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
				UnderlyingDataStore.SetNotNull(column);
			}
		}

		private Dictionary<string, object> ValuesOf(IEnumerable<DBRef> columns)
		{
			return columns.ToDictionary(column => column.Column, column => GetValue(column.Column));
		}

		private Dictionary<string, object> ToRow()
		{
			return Schema.Columns.Keys.ToDictionary(name => name, name => GetValue(name));
		}

		/// <summary>
		/// Takes a stored row as this component's values.
		/// </summary>
		internal void Fill(Dictionary<string, object> row)
		{
			foreach (KeyValuePair<string, object> value in row)
				SetValue(value.Key, value.Value);
			m_children.Clear();
			Accepted();
		}

		private void Accepted()
		{
			UnderlyingDataStore.Accept();
			IsLoaded = true;
			IsValid = true;
			ComponentStatus = ComponentProcessStatus.Existing;
		}

		/// <summary>
		/// Sets the user and time columns of an add or an update, where the table has them.
		/// </summary>
		private void Stamp(string userColumn, string timeColumn)
		{
			SchemaTable schema = Schema;
			if (schema.Columns.ContainsKey(userColumn))
				SetValue(userColumn, UserInfo == null ? null : UserInfo.UserName);
			if (schema.Columns.ContainsKey(timeColumn))
				SetValue(timeColumn, DateTime.Now);
		}

		#endregion

		#region Loading

		/// <summary>
		/// True when the key is set and the row has not been looked up since.
		/// </summary>
		protected bool CanAutoLoad(string name)
		{
			return !IsLoaded && !IsValid && KeyColumns.Count > 0 && KeyColumns.All(key => !IsNull(key.Column));
		}

		/// <summary>
		/// Loads the row of this component's key; a success with IsNoDataFound where there is none.
		/// </summary>
		public virtual Result LoadByKey()
		{
			return LoadBy(KeyColumns);
		}

		/// <summary>
		/// Loads the row of this component's ID columns.
		/// </summary>
		public virtual Result Load()
		{
			return LoadBy(IDColumns);
		}

		private Result LoadBy(List<DBRef> columns)
		{
			IsValid = true;
			Dictionary<string, object> row = Database.Find(Schema, ValuesOf(columns));
			if (row == null)
				return Result.NoDataFound;
			Fill(row);
			return Result.Success;
		}

		/// <summary>
		/// A success when this component's row is stored.
		/// </summary>
		public virtual Result CheckInDatabase()
		{
			if (Database.Find(Schema, ValuesOf(KeyColumns)) != null)
				return Result.Success;
			return new Result((long)ResultCode.ComponentNotFound, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", LocalName));
		}

		#endregion

		#region Saving

		public virtual Result Add()
		{
			return AddInternal();
		}

		public virtual Result Update()
		{
			return UpdateInternal();
		}

		public virtual Result Delete()
		{
			return DeleteInternal();
		}

		protected virtual Result CheckAllRequired()
		{
			return Result.Success;
		}

		protected virtual Result CheckChildrenInDatabase()
		{
			return Result.Success;
		}

		private Result CheckAll()
		{
			Result res = Result.Success;
			res = CheckAllRequired();
			if (res.IsSuccess)
				res = CheckChildrenInDatabase();
			return res;
		}

		/// <summary>
		/// Checks, takes a key from the key column's sequence where it is null, sets the column defaults of null
		/// columns and ADDBY/ADDDTTM, and inserts the row.
		/// </summary>
		protected Result AddInternal()
		{
			Result res = Result.Success;
			res = CheckAll();
			if (!res.IsSuccess)
				return res;

			SchemaTable schema = Schema;
			foreach (DBRef key in KeyColumns)
			{
				string sequence = schema.Columns[key.Column].RefTable;
				if (IsNull(key.Column) && !string.IsNullOrEmpty(sequence))
					SetValue(key.Column, Database.NextValue(schema, sequence));
			}
			foreach (SchemaColumn column in schema.Columns.Values)
			{
				if (IsNull(column.Name) && !string.IsNullOrEmpty(column.DefaultValue))
					SetValue(column.Name, column.DefaultValue == "GETDATE()" ? (object)DateTime.Now : column.DefaultValue);
			}
			Stamp("ADDBY", "ADDDTTM");

			Database.Insert(schema, ToRow());
			Accepted();
			return res;
		}

		/// <summary>
		/// Checks, sets MODBY/MODDTTM and writes the row; with ProcessCollectionsRecursively, then saves the new
		/// items of the child collections.
		/// </summary>
		protected Result UpdateInternal()
		{
			Result res = Result.Success;
			res = CheckAll();
			if (!res.IsSuccess)
				return res;

			Dictionary<string, object> row = Database.Find(Schema, ValuesOf(KeyColumns));
			if (row == null)
				return new Result((long)ResultCode.ComponentNotFound, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", LocalName));
			Stamp("MODBY", "MODDTTM");
			Database.Update(row, ToRow());
			Accepted();

			if (ProcessCollectionsRecursively)
			{
				foreach (ComponentCollection collection in m_children.Values.OfType<ComponentCollection>().ToList())
				{
					if (res.IsSuccess)
						res = collection.SaveNewItems();
				}
			}
			return res;
		}

		protected Result DeleteInternal()
		{
			Dictionary<string, object> row = Database.Find(Schema, ValuesOf(KeyColumns));
			if (row == null)
				return Result.NoDataFound;
			Database.Delete(Schema, row);
			IsLoaded = false;
			return Result.Success;
		}

		#endregion

		#region Save points

		/// <summary>
		/// Opens a save point: keeps this component's state and marks the store.
		/// </summary>
		protected Result BeginTransaction(string name)
		{
			m_savedStates.Push(new object[] { name, UnderlyingDataStore.Snapshot(), IsLoaded, IsValid, ComponentStatus });
			Database.BeginTransaction(name);
			return Result.Success;
		}

		protected Result CommitTransaction(string name)
		{
			if (m_savedStates.Count > 0)
				m_savedStates.Pop();
			Database.CommitTransaction(name);
			return Result.Success;
		}

		/// <summary>
		/// Undoes every write since the save point began and gives this component back the state it had then.
		/// </summary>
		protected Result RollBackTransaction(string name)
		{
			if (m_savedStates.Count > 0)
			{
				object[] state = m_savedStates.Pop();
				UnderlyingDataStore.Restore(state[1]);
				IsLoaded = (bool)state[2];
				IsValid = (bool)state[3];
				ComponentStatus = (ComponentProcessStatus)state[4];
			}
			Database.RollBackTransaction(name);
			return Result.Success;
		}

		#endregion

		#region Children

		/// <summary>
		/// The child held under the name; where there is none, a new one of the moniker, with code 30.
		/// </summary>
		protected Result GetChild(string moniker, string name, ref IComponent component, bool foreignKey = false)
		{
			if (m_children.TryGetValue(name, out component))
				return Result.Success;
			component = ServerApplication.NewComponent(moniker, UserInfo);
			SetChild(moniker, name, component);
			return new Result((long)ResultCode.ComponentNotFound, ResultSeverity.Success, "");
		}

		protected void SetChild(string moniker, string name, IComponent component)
		{
			m_children[name] = component;
			Component child = component as Component;
			if (child != null)
			{
				child.m_holder = this;
				child.m_nameInHolder = name;
			}
		}

		protected void RemoveChild(string moniker, string name)
		{
			m_children.Remove(name);
		}

		/// <summary>
		/// Tells the component holding this one that its key changed: the holder takes the key into the foreign key
		/// column whose common ID is the name it holds this one under.
		/// </summary>
		protected void NotifyParent()
		{
			if (m_holder == null)
				return;
			SchemaColumn column = m_holder.Schema.ColumnByCommonID(m_nameInHolder);
			if (column != null && !string.IsNullOrEmpty(column.FKeyColName))
				m_holder.SetValue(column.Name, GetValue(column.FKeyColName));
		}

		/// <summary>
		/// Tells a client that a value changed; no client listens here.
		/// </summary>
		protected void InternalOnPropertyChanged(string name, object value)
		{
		}

		public void Dispose()
		{
			foreach (IDisposable child in m_children.Values.OfType<IDisposable>())
				child.Dispose();
			m_children.Clear();
		}

		#endregion

		#region Strings

		/// <summary>
		/// The string for the key, from the component's product (its namespace's Strings) or else the platform's,
		/// formatted with the arguments.
		/// </summary>
		protected string LoadLocalString(string key, params string[] args)
		{
			string text = null;
			foreach (string name in new[] { GetType().Namespace + ".Strings", "Welririx.Core.Strings" })
			{
				ResourceManager strings;
				lock (s_strings)
				{
					if (!s_strings.TryGetValue(name, out strings))
					{
						Assembly assembly = typeof(Component).Assembly;
						strings = assembly.GetManifestResourceNames().Contains(name + ".resources") ? new ResourceManager(name, assembly) : null;
						s_strings[name] = strings;
					}
				}
				text = text ?? (strings == null ? null : strings.GetString(key));
			}
			text = text ?? key;
			return args == null || args.Length == 0 ? text : string.Format(text, args);
		}

		#endregion

		#region Serialization

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			foreach (string column in Schema.Columns.Keys)
				info.AddValue(column, Portable(GetValue(column)));
			info.AddValue("IsLoaded", IsLoaded);
			info.AddValue("IsValid", IsValid);
			info.AddValue("UserInfo", UserInfo);
		}

		public virtual void OnDeserialization(object sender)
		{
			if (m_restore == null)
				return;
			foreach (SerializationEntry entry in m_restore)
				SetValue(entry.Name, entry.Value);
			UnderlyingDataStore.Accept();
			IsLoaded = m_restore.GetBoolean("IsLoaded");
			IsValid = m_restore.GetBoolean("IsValid");
			UserInfo = (UserInfo)m_restore.GetValue("UserInfo", typeof(UserInfo));
			m_restore = null;
		}

		public XmlSchema GetSchema()
		{
			return null;
		}

		/// <summary>
		/// Reads the column values, one element a column; the values stand as read, with no load from the store.
		/// </summary>
		public virtual void ReadXml(XmlReader reader)
		{
			bool empty = reader.IsEmptyElement;
			reader.ReadStartElement();
			if (empty)
				return;
			while (reader.MoveToContent() == XmlNodeType.Element)
			{
				string column = reader.LocalName;
				SetValue(column, reader.ReadElementContentAsString());
			}
			reader.ReadEndElement();
			IsValid = true;
		}

		/// <summary>
		/// Writes the values of the columns that are not null, one element a column.
		/// </summary>
		public virtual void WriteXml(XmlWriter writer)
		{
			foreach (string column in Schema.Columns.Keys)
			{
				object value = GetValue(column);
				if (value != null)
					writer.WriteElementString(column, Convert.ToString(Portable(value), CultureInfo.InvariantCulture));
			}
		}

		/// <summary>
		/// A date as round-trip text (Mono's SoapFormatter reads back no xsd:dateTime among an ISerializable's values);
		/// other values as they are. SetValue converts the text back.
		/// </summary>
		private static object Portable(object value)
		{
			return value is DateTime ? XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind) : value;
		}

		#endregion
	}
}
