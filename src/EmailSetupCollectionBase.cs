using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Dynamic;
using System.CodeDom.Compiler;
using Component = Welririx.Core.Business.Component;
using ComponentCollection = Welririx.Core.Business.ComponentCollection;

using Welririx.LandManagement.Internal;

namespace Welririx.DynamicPortal
{
	#region EmailSetupCollection

	/// <summary>
	/// A typed collection of EmailSetup
	/// </summary>
	[GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class EmailSetupCollectionBase : ComponentCollection, IEmailSetupCollectionBase
	{
		private EmailSetupBase.EmailSetupBaseData _emailSetupBaseData = new EmailSetupBase.EmailSetupBaseData();

		public EmailSetupCollectionBase() : base  ()
		{
			m_sTableName = "EMAILSETUP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "EMAILSETUPKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public EmailSetupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "EMAILSETUP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "EMAILSETUPKEY"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.DynamicPortal.EmailSetup";
			}
		}

		/// <summary>
		/// Get/Set EmailSetupKey
		/// </summary>
		public virtual int EmailSetupKey
		{
			get
			{
				return _emailSetupBaseData.EMAILSETUPKEY;
			}
			set
			{
				bool bNotifyParent = false;
				bool bChanged = false;
				if (_emailSetupBaseData.EMAILSETUPKEY != value)
				{
					this._emailSetupBaseData.SetDirty("EMAILSETUPKEY");
					bChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bNotifyParent = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._emailSetupBaseData.SetNull("EMAILSETUPKEY");
					_emailSetupBaseData.EMAILSETUPKEY = NullDefault.IntDefault;
				}
				else
				{
					this._emailSetupBaseData.SetNotNull("EMAILSETUPKEY");
					_emailSetupBaseData.EMAILSETUPKEY = value;
				}
				if (bNotifyParent)
				{
					NotifyParent();
				}
				if (bChanged)
				{
					InternalOnPropertyChanged("EMAILSETUPKEY", _emailSetupBaseData.EMAILSETUPKEY);

				}
			}
		}

		public override string SystemLicense
		{
			get { return ""; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Client)]
        public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _emailSetupBaseData;
			}
		}

		#region GetDataValue
		public override object GetDataValue(string name)
		{
			object objValue = null;
			switch(name.ToUpper())
			{
				//Get Properties
				case "EMAILSETUPKEY":
					objValue = _emailSetupBaseData.EMAILSETUPKEY;
					break;
				default:
					objValue = base.GetDataValue(name);
					break;
			}
			return objValue;
		}
		#endregion		

		#region GetSchemaTable
		/// <summary>
		/// Returns a SchemaTable structure
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return EmailSetupBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return EmailSetupBase.GetSchemaTable(out oTable);
		}
		#endregion	

		#region SetDataValue
		/// <summary>
		/// Set Data Value.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				//Set Properties
				case "EMAILSETUPKEY":
					if (value is int)
					{
						if ((int) value != _emailSetupBaseData.EMAILSETUPKEY)
						{
							this._emailSetupBaseData.SetDirty("EMAILSETUPKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_emailSetupBaseData.EMAILSETUPKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("EMAILSETUPKEY", _emailSetupBaseData.EMAILSETUPKEY);

						}
						if (Component.IsEmptyValue(value)) 
						{
							this._emailSetupBaseData.SetNull("EMAILSETUPKEY");
						}
						else
						{
							this._emailSetupBaseData.SetNotNull("EMAILSETUPKEY");
						}
					}
					else
					{
						oResult = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		#endregion

		#region SetDefaultValues
		/// <summary>
		///Set data object to default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_emailSetupBaseData.ADDBY = NullDefault.StringDefault;
			_emailSetupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_emailSetupBaseData.EMAILSETUPKEY = NullDefault.IntDefault;
			_emailSetupBaseData.MODBY = NullDefault.StringDefault;
			_emailSetupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_emailSetupBaseData.NEWACCMSG = NullDefault.StringDefault;
			_emailSetupBaseData.NEWACCSUBJECT = NullDefault.StringDefault;
			_emailSetupBaseData.RESETMSG = NullDefault.StringDefault;
			_emailSetupBaseData.RESETSUBJECT = NullDefault.StringDefault;

			//Code generated default values
			base.SetDefaultValues();
		}
		#endregion 
	}
	#endregion
}
