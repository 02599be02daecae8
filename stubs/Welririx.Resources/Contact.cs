// Stand-in for the Welririx Resources product family: the Contact component and its collection, on the platform
// stand-in, with their own small table (key CONTACTKEY; WEBUSERKEY, common ID WebUser, links a web user).
using System;
using System.Collections;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.DynamicPortal;

namespace Welririx.Resources
{
	/// <summary>
	/// The contact details of a web user.
	/// </summary>
	public interface IContact
	{
		IWebUser WebUser { get; }
		string EMailAddress { get; set; }
		Result Load();
		Result Update();
	}

	/// <summary>
	/// Contacts found by a query.
	/// </summary>
	public interface IContactCollection : IEnumerable
	{
		Result Load(DBOperativeCollection where);
	}

	[Serializable]
	public class Contact : Component, IContact
	{
		public class ContactData : ComponentData<ContactData>
		{
			public int CONTACTKEY;
			public int WEBUSERKEY;
			public string EMAILADDR;

			public ContactData() : base(3)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(new[] { "CONTACTKEY", "WEBUSERKEY", "EMAILADDR" }, name.ToUpper());
			}

			protected override void Copy(ContactData from, ContactData to)
			{
				to.CONTACTKEY = from.CONTACTKEY;
				to.WEBUSERKEY = from.WEBUSERKEY;
				to.EMAILADDR = from.EMAILADDR;
			}
		}

		private readonly ContactData m_data = new ContactData();
		private static SchemaTable s_schemaTable;

		public Contact()
		{
			m_sTableName = "CONTACT";
			KeyColumns.Add(new DBRef(m_sTableName, "CONTACTKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "WEBUSERKEY"));
			SetDefaultValues();
		}

		public Contact(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "CONTACT";
			KeyColumns.Add(new DBRef(m_sTableName, "CONTACTKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "WEBUSERKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// The contact's web user; setting its key sets this contact's WEBUSERKEY.
		/// </summary>
		public virtual IWebUser WebUser
		{
			get
			{
				if (CanAutoLoad("WEBUSERKEY")) LoadByKey();
				IComponent webUser = null;
				if (GetChild("Welririx.DynamicPortal.WebUser", "WebUser", ref webUser, true)[0].Code == (long)ResultCode.ComponentNotFound)
					((IWebUserBase)webUser).WebUserKey = m_data.WEBUSERKEY;
				return (IWebUser)webUser;
			}
		}

		public virtual string EMailAddress
		{
			get
			{
				if (CanAutoLoad("EMAILADDR")) LoadByKey();
				return m_data.EMAILADDR;
			}
			set
			{
				if (CanAutoLoad("EMAILADDR")) LoadByKey();
				SetValue("EMAILADDR", IsEmptyValue(value) ? null : value);
			}
		}

		public override string SystemLicense
		{
			get { return ""; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return m_data; }
		}

		public override void SetDefaultValues()
		{
			m_data.CONTACTKEY = NullDefault.IntDefault;
			m_data.WEBUSERKEY = NullDefault.IntDefault;
			m_data.EMAILADDR = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (s_schemaTable == null)
			{
				SchemaTable table = new SchemaTable { Name = "CONTACT", CommonID = "Contact", ProductFamily = "Resources", Moniker = "Welririx.Resources.Contact" };
				table.Columns.Add("CONTACTKEY", new SchemaColumn { Name = "CONTACTKEY", CommonID = "ContactKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_CONTACT", ParentObject = table });
				table.Columns.Add("WEBUSERKEY", new SchemaColumn { Name = "WEBUSERKEY", CommonID = "WebUser", DataType = "I", FKey = "DynamicPortal.WEBUSR", FKeyAsCommonID = "DynamicPortal.WebUser", FKeyColName = "WEBUSERKEY", ParentObject = table });
				table.Columns.Add("EMAILADDR", new SchemaColumn { Name = "EMAILADDR", CommonID = "EMailAddress", DataType = "V", ParentObject = table });
				table.PrimaryKeyColl.Add("CONTACTKEY");
				s_schemaTable = table;
			}
			oTable = s_schemaTable;
			return Result.Success;
		}
	}

	[Serializable]
	public class ContactCollection : ComponentCollection, IContactCollection
	{
		private readonly Contact.ContactData m_data = new Contact.ContactData();

		public ContactCollection()
		{
			m_sTableName = "CONTACT";
			KeyColumns.Add(new DBRef(m_sTableName, "CONTACTKEY"));
		}

		public ContactCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "CONTACT";
			KeyColumns.Add(new DBRef(m_sTableName, "CONTACTKEY"));
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.Resources.Contact"; }
		}

		public override string SystemLicense
		{
			get { return ""; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return m_data; }
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return Contact.GetSchemaTable(out oTable);
		}
	}
}
