using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.DynamicPortal
{
	#region Collection Base

	/// <summary>
	/// Represents a collection of <see cref="SaveApplication" /> records.
	/// </summary>
	[GeneratedCode("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public class SaveApplicationCollectionBase : ComponentCollection,
        ISaveApplicationCollectionBase
	{
		#region private members
		
		// Represents the underlying data.
        private SaveApplicationBase.SaveApplicationBaseData _saveApplicationBaseData = new SaveApplicationBase.SaveApplicationBaseData();
		
        #endregion

        #region Constructors
		
		/// <summary>
		/// Creates a new instance of the SaveApplicationCollectionBase class.
		/// </summary>
		public SaveApplicationCollectionBase() : base()
		{
			m_sTableName = "DPSAVEAPP";
			KeyColumns.Add(new DBRef(m_sTableName, "DPSAVEAPPKEY"));
			//Register Parent Linkages
			ParentLinkages.Add(new DBParentLinkage("WEBUSERKEY", "WEBUSERKEY", "WEBUSR"));

			SetDefaultValues();
		}
		
        /// <summary>
        /// This special serialization constructor is used to deserialize this object.
        /// </summary>
	    public SaveApplicationCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
			m_sTableName = "DPSAVEAPP";
			KeyColumns.Add(new DBRef(m_sTableName, "DPSAVEAPPKEY"));
			//Register Parent Linkages
			ParentLinkages.Add(new DBParentLinkage("WEBUSERKEY", "WEBUSERKEY", "WEBUSR"));
            SetDefaultValues();
        }

        #endregion

        protected override string ChildMoniker
        {
            get { return "Welririx.DynamicPortal.SaveApplication"; }
        }

		#region public properties
        
			/// <summary>
			/// Stores the ADDRKEY as identified by this data.
			/// 
			/// 
			/// This property is not invalidating.
			/// 
			/// This is a foreign key property.  
			/// </summary>
			public virtual int Address
			{
				get
				{
					
					
					if(CanAutoLoad("ADDRKEY"))
					{
						LoadByKey();
					}
					return _saveApplicationBaseData.ADDRKEY;
				}
				set
				{
					if(CanAutoLoad("ADDRKEY"))
					{
						LoadByKey();
					}
					bool bRaiseEvent = false;
        			
					if (_saveApplicationBaseData.ADDRKEY != value)
					{
						_saveApplicationBaseData.SetDirty("ADDRKEY");
                        bRaiseEvent = true;
					}

					if (IsEmptyValue(value))
					{
						_saveApplicationBaseData.SetNull("ADDRKEY");
						_saveApplicationBaseData.ADDRKEY = NullDefault.IntDefault;
					}
					else
					{
						_saveApplicationBaseData.SetNotNull("ADDRKEY");
						_saveApplicationBaseData.ADDRKEY = value;
					}

                    if (bRaiseEvent)
                    {
                        InternalOnPropertyChanged("ADDRKEY", _saveApplicationBaseData.ADDRKEY);
                    }
				}
			}
	
			/// <summary>
			/// Stores the DPSAVEAPPKEY as identified by this data.
			/// 
			/// This is a key property.
			/// </summary>
			public virtual int SaveApplicationKey
			{
				get
				{
					
					return _saveApplicationBaseData.DPSAVEAPPKEY;
					
				}
				set
				{
					
					bool bKeyChanging = false;
                    bool bRaiseEvent = false;
					
                    if (_saveApplicationBaseData.DPSAVEAPPKEY != value)
                    {
                        _saveApplicationBaseData.SetDirty("DPSAVEAPPKEY");
                        bRaiseEvent = true;
                        IsValid = false;
                        IsLoaded = false;
                        bKeyChanging = true;
                    }

					if (IsEmptyValue(value))
					{
						_saveApplicationBaseData.SetNull("DPSAVEAPPKEY");
						_saveApplicationBaseData.DPSAVEAPPKEY = NullDefault.IntDefault;
					}
					else
					{
						_saveApplicationBaseData.SetNotNull("DPSAVEAPPKEY");
						_saveApplicationBaseData.DPSAVEAPPKEY = value;
					}

                    if (bKeyChanging)
                    {
                        NotifyParent();
                    }

                    if (bRaiseEvent)
                    {
                        InternalOnPropertyChanged("DPSAVEAPPKEY", _saveApplicationBaseData.DPSAVEAPPKEY);
                    }
				}
			}
	
			/// <summary>
			/// Stores the WEBUSERKEY as identified by this data.
			/// 
			/// 
			/// This property is not invalidating.
			/// 
			/// This is a foreign key property.  
			/// </summary>
			public virtual int WebUser
			{
				get
				{
					
					
					if(CanAutoLoad("WEBUSERKEY"))
					{
						LoadByKey();
					}
					return _saveApplicationBaseData.WEBUSERKEY;
				}
				set
				{
					if(CanAutoLoad("WEBUSERKEY"))
					{
						LoadByKey();
					}
					bool bRaiseEvent = false;
        			
					if (_saveApplicationBaseData.WEBUSERKEY != value)
					{
						_saveApplicationBaseData.SetDirty("WEBUSERKEY");
                        bRaiseEvent = true;
					}

					if (IsEmptyValue(value))
					{
						_saveApplicationBaseData.SetNull("WEBUSERKEY");
						_saveApplicationBaseData.WEBUSERKEY = NullDefault.IntDefault;
					}
					else
					{
						_saveApplicationBaseData.SetNotNull("WEBUSERKEY");
						_saveApplicationBaseData.WEBUSERKEY = value;
					}

                    if (bRaiseEvent)
                    {
                        InternalOnPropertyChanged("WEBUSERKEY", _saveApplicationBaseData.WEBUSERKEY);
                    }
				}
			}
            
			/// <summary>
			/// Provides access to the underlying <see cref="SaveApplicationBase.SaveApplicationBaseData"/> instance.
			/// </summary>
            [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
            public override IComponentData UnderlyingDataStore
            {
                get
                {
                    return _saveApplicationBaseData;
                }
            }

            public override string SystemLicense
            {
                get
                {
                    return "";
                }
            }
			
        #endregion
        
        #region overridden methods

        public override object GetDataValue(string name)
        {
            object result = null;
            switch (name.ToUpper())
            {
                case "ADDRKEY":
	                
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _saveApplicationBaseData.ADDRKEY;
					break;
                case "DPSAVEAPPKEY":
					result = _saveApplicationBaseData.DPSAVEAPPKEY;
					break;
                case "WEBUSERKEY":
	                
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					result = _saveApplicationBaseData.WEBUSERKEY;
					break;
                default:
                    result = base.GetDataValue(name);
                    break;
            }  
 
            return result;
        }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
		    return SaveApplicationBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}

        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
	
	        switch (name.ToUpper())
            {
                case "ADDRKEY":
	                
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
                    {
						if ((int)value != _saveApplicationBaseData.ADDRKEY)
						{
							_saveApplicationBaseData.SetDirty("ADDRKEY");
							_saveApplicationBaseData.ADDRKEY = (int) value;
							InternalOnPropertyChanged("ADDRKEY", _saveApplicationBaseData.ADDRKEY);
						}
						
						if (IsEmptyValue(value))
						{
						    _saveApplicationBaseData.SetNull("ADDRKEY");
						}
						else
						{
							_saveApplicationBaseData.SetNotNull("ADDRKEY");                        
						}
					}
					else
					{
						result = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.Int32",
							Convert.ToString(value)));
					}
					break;
                case "DPSAVEAPPKEY":
					if (value is int)
                    {
						if ((int)value != _saveApplicationBaseData.DPSAVEAPPKEY)
						{
							_saveApplicationBaseData.SetDirty("DPSAVEAPPKEY");
							IsValid = false;
							IsLoaded = false;
							_saveApplicationBaseData.DPSAVEAPPKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("DPSAVEAPPKEY", _saveApplicationBaseData.DPSAVEAPPKEY);
						}
						
						if (IsEmptyValue(value))
						{
						    _saveApplicationBaseData.SetNull("DPSAVEAPPKEY");
						}
						else
						{
							_saveApplicationBaseData.SetNotNull("DPSAVEAPPKEY");                        
						}
					}
					else
					{
						result = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.Int32",
							Convert.ToString(value)));
					}
					break;
                case "WEBUSERKEY":
	                
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
                    {
						if ((int)value != _saveApplicationBaseData.WEBUSERKEY)
						{
							_saveApplicationBaseData.SetDirty("WEBUSERKEY");
							_saveApplicationBaseData.WEBUSERKEY = (int) value;
							InternalOnPropertyChanged("WEBUSERKEY", _saveApplicationBaseData.WEBUSERKEY);
						}
						
						if (IsEmptyValue(value))
						{
						    _saveApplicationBaseData.SetNull("WEBUSERKEY");
						}
						else
						{
							_saveApplicationBaseData.SetNotNull("WEBUSERKEY");                        
						}
					}
					else
					{
						result = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", 
							name, "System.Int32",
							Convert.ToString(value)));
					}
					break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }

        public override void SetDefaultValues()
        {
			_saveApplicationBaseData.ADDBY = NullDefault.StringDefault;
			_saveApplicationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_saveApplicationBaseData.ADDRKEY = NullDefault.IntDefault;
			_saveApplicationBaseData.APPTYPEKEY = NullDefault.IntDefault;
			_saveApplicationBaseData.DPSAVEAPPKEY = NullDefault.IntDefault;
			_saveApplicationBaseData.MODBY = NullDefault.StringDefault;
			_saveApplicationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_saveApplicationBaseData.PRODFAM = NullDefault.IntDefault;
			_saveApplicationBaseData.STATUS = NullDefault.StringDefault;
			_saveApplicationBaseData.WEBUSERKEY = NullDefault.IntDefault;
			_saveApplicationBaseData.XMLDATA = NullDefault.StringDefault;

			base.SetDefaultValues();
        }

        #endregion
	}
	
	#endregion
}
