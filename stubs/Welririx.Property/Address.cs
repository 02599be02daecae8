// Stand-in for the Welririx Property product family: the Address component, on the platform stand-in,
// with its own small table (key ADDRKEY, null record 1).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property
{
	/// <summary>
	/// A property address.
	/// </summary>
	public interface IAddress : IComponent
	{
		int AddressKey { get; set; }
	}

	[Serializable]
	public class Address : Component, IAddress
	{
		public class AddressData : ComponentData<AddressData>
		{
			public int ADDRKEY;

			public AddressData() : base(1)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return name.ToUpper() == "ADDRKEY" ? 0 : -1;
			}

			protected override void Copy(AddressData from, AddressData to)
			{
				to.ADDRKEY = from.ADDRKEY;
			}
		}

		private readonly AddressData m_data = new AddressData();
		private static SchemaTable s_schemaTable;

		public Address()
		{
			m_sTableName = "ADDRESS";
			KeyColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
		}

		public Address(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "ADDRESS";
			KeyColumns.Add(new DBRef(m_sTableName, "ADDRKEY"));
		}

		public virtual int AddressKey
		{
			get { return m_data.ADDRKEY; }
			set
			{
				if (m_data.ADDRKEY != value)
				{
					IsValid = false;
					IsLoaded = false;
				}
				SetValue("ADDRKEY", IsEmptyValue(value) ? (object)null : value);
				NotifyParent();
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

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			if (s_schemaTable == null)
			{
				SchemaTable table = new SchemaTable { Name = "ADDRESS", CommonID = "Address", ProductFamily = "Property", HasNullRec = true, Moniker = "Welririx.Property.Address" };
				table.Columns.Add("ADDRKEY", new SchemaColumn { Name = "ADDRKEY", CommonID = "AddressKey", DataType = "I", Key = "PRIMARY", RefTable = "ZEQ_ADDRESS", ParentObject = table });
				table.PrimaryKeyColl.Add("ADDRKEY");
				s_schemaTable = table;
			}
			oTable = s_schemaTable;
			return Result.Success;
		}
	}
}
