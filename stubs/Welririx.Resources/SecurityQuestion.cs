// Stand-in for the Welririx Resources product family: the SecurityQuestion code table, on the platform stand-in,
// with its own small table (key CODE, null record " ").
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>
	/// A question a web user answers to prove who they are.
	/// </summary>
	public interface ISecurityQuestion : IComponent, IComponentCode
	{
	}

	[Serializable]
	public class SecurityQuestion : Component, ISecurityQuestion
	{
		public class SecurityQuestionData : ComponentData<SecurityQuestionData>
		{
			public string CODE;
			public string DESCRIPTION;

			public SecurityQuestionData() : base(2)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(new[] { "CODE", "DESCRIPTION" }, name.ToUpper());
			}

			protected override void Copy(SecurityQuestionData from, SecurityQuestionData to)
			{
				to.CODE = from.CODE;
				to.DESCRIPTION = from.DESCRIPTION;
			}
		}

		private readonly SecurityQuestionData m_data = new SecurityQuestionData();
		private static SchemaTable s_schemaTable;

		public SecurityQuestion()
		{
			m_sTableName = "SECURITYQUESTION";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public SecurityQuestion(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "SECURITYQUESTION";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public virtual string Code
		{
			get { return m_data.CODE; }
			set
			{
				if (m_data.CODE != value)
				{
					IsValid = false;
					IsLoaded = false;
				}
				SetValue("CODE", IsEmptyValue(value) ? null : value);
				NotifyParent();
			}
		}

		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPTION")) LoadByKey();
				return m_data.DESCRIPTION;
			}
			set
			{
				if (CanAutoLoad("DESCRIPTION")) LoadByKey();
				SetValue("DESCRIPTION", IsEmptyValue(value) ? null : value);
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
			m_data.CODE = NullDefault.StringDefault;
			m_data.DESCRIPTION = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			if (s_schemaTable == null)
			{
				SchemaTable table = new SchemaTable { Name = "SECURITYQUESTION", CommonID = "SecurityQuestion", ProductFamily = "Resources", HasNullRec = true, Moniker = "Welririx.Resources.SecurityQuestion" };
				table.Columns.Add("CODE", new SchemaColumn { Name = "CODE", CommonID = "Code", DataType = "V", Key = "PRIMARY", ParentObject = table });
				table.Columns.Add("DESCRIPTION", new SchemaColumn { Name = "DESCRIPTION", CommonID = "Description", DataType = "V", ParentObject = table });
				table.PrimaryKeyColl.Add("CODE");
				s_schemaTable = table;
			}
			oTable = s_schemaTable;
			return Result.Success;
		}
	}
}
