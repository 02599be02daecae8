using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.Data.SqlClient;

namespace Welririx.DynamicPortal
{
		[System.CodeDom.Compiler.GeneratedCode("Portal Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class WebUserCollectionBase : ComponentCollection, IWebUserCollectionBase
		{
      
				// Data Store...
				private WebUserBase.WebUserBaseData _webUserBaseData = new WebUserBase.WebUserBaseData();

				public WebUserCollectionBase() : base() 
				{
					// Used to inform the DB Loader which table it is to use when loading/saving
					base.m_sTableName = "WEBUSR";

					// Used to set the master pair of table and column.
					this.KeyColumns.Add(new DBRef(m_sTableName, "WEBUSERKEY"));

					// Add a new ID Columns to the collection.  These columns are used when writing back the object.
					this.IDColumns.Add(new DBRef(m_sTableName, "USRNAME"));

					// Set up the default values for the current web user
					SetDefaultValues();
				}

				public WebUserCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
				{
					// Used to inform the DB Loader which table it is to use when loading/saving
					base.m_sTableName = "WEBUSR";

					// Used to set the master pair of table and column.
					this.KeyColumns.Add(new DBRef(m_sTableName, "WEBUSERKEY"));

					// Add a new ID Columns to the collection.  These columns are used when writing back the object.
					this.IDColumns.Add(new DBRef(m_sTableName, "USRNAME"));

					// Set up the default values for the current web user
					SetDefaultValues();
				}
      
				protected override string ChildMoniker
				{
					get
					{
						return "Welririx.DynamicPortal.WebUser";
					}
				}

				public virtual int WebUserKey
				{
					get
					{
						return _webUserBaseData.WEBUSERKEY;
					}
					set
					{
						bool notifyParent = false;
						bool dirtyChange = false;

						if (_webUserBaseData.WEBUSERKEY != value)
						{
							_webUserBaseData.SetDirty("WEBUSERKEY");
							dirtyChange = true;

							//Set IsValid to False, IsLoaded to False
							IsValid = false;
							IsLoaded = false;

							notifyParent = true;
						}

						if (Component.IsEmptyValue(value))
						{
							_webUserBaseData.SetNull("WEBUSERKEY");
							_webUserBaseData.WEBUSERKEY = NullDefault.IntDefault;
						}
						else
						{
							_webUserBaseData.SetNotNull("WEBUSERKEY");
							_webUserBaseData.WEBUSERKEY = value;
						}

						if(notifyParent)
							NotifyParent();

						if (dirtyChange)
							InternalOnPropertyChanged("WEBUSERKEY", _webUserBaseData.WEBUSERKEY);  
					}
				}

					public override string SystemLicense
					{
						get
						{
							return string.Empty;
						}
					}

				[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
				public override Welririx.Core.Business.IComponentData  UnderlyingDataStore
				{
					get
					{
						//Return the base object
						return this._webUserBaseData;
					}
				}

				public override object GetDataValue(string name)
    {
        // Default return value...
        object value = null;

        // Evaluate the name of the parameter.
        switch (name.ToUpper())
        {
            case "WEBUSERKEY":
                // Return the value for this parameter.
                value = _webUserBaseData.WEBUSERKEY;
                break;

            // Not handled so let the base do its work....
            default:
                // Let the base do the work.
                value = base.GetDataValue(name);
                break;
        }

        return value;
    }

			public static Result GetSchemaTable(out SchemaTable oTable)
			{
				return WebUserBase.GetSchemaTable(out oTable);
			}

				protected override Result GetTheSchemaTable(out SchemaTable oTable)
				{
					oTable = null;
					return WebUserBase.GetSchemaTable(out oTable);
				}

    public override Result SetDataValue(string name, object value)
    {
        // Default result...
        Result res = Result.Success;

        // Evaluate the name of the parameter
        switch (name.ToUpper())
        {
            case "WEBUSERKEY":
                // If the value is of the correct type then continue.
                if (value is System.Int32)
                {
                    if ((int) value != _webUserBaseData.WEBUSERKEY)
                    {
                        _webUserBaseData.SetDirty("WEBUSERKEY");

                        //Set IsValid to False, IsLoaded to False
                        IsValid = false;
                        IsLoaded = false;

                        _webUserBaseData.WEBUSERKEY = (int) value;

                        NotifyParent();

                        InternalOnPropertyChanged("WEBUSERKEY", _webUserBaseData.WEBUSERKEY);  
                    }

                    if (Component.IsEmptyValue(value))
                    {
                        _webUserBaseData.SetNull("WEBUSERKEY");
                    }
                    else
                    {
                        _webUserBaseData.SetNotNull("WEBUSERKEY");
                    }
                }
                else
                {
                    // We detected an invalid data type.  Let the user know....
                    res = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Severe, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                }

                break;

            default:
                // Base class will handle it...
                res = base.SetDataValue(name, value);
                break;
        }

        return res;
    }

				public override void SetDefaultValues()
				{
					//Set the Default Value for every Column, negates the use of the DB Schema
					_webUserBaseData.ACTIVATIONCODE = NullDefault.IntDefault;
					_webUserBaseData.ADDBY = NullDefault.StringDefault;
					_webUserBaseData.ADDDTTM = NullDefault.DateTimeDefault;
					_webUserBaseData.ANSWER = NullDefault.StringDefault;
					_webUserBaseData.ANSWERCNT = 0;
					_webUserBaseData.EXPDATE = NullDefault.DateTimeDefault;
					_webUserBaseData.ISACTIVATED = "Y";
					_webUserBaseData.ISCUSTOM = NullDefault.StringDefault;
					_webUserBaseData.ISPWDRESETREQ = NullDefault.StringDefault;
					_webUserBaseData.LOGINCNT = 0;
					_webUserBaseData.MODBY = NullDefault.StringDefault;
					_webUserBaseData.MODDTTM = NullDefault.DateTimeDefault;
					_webUserBaseData.PWD = NullDefault.StringDefault;
					_webUserBaseData.PWDEXPDATE = NullDefault.DateTimeDefault;
					_webUserBaseData.SECRETQUESTIONCODE = NullDefault.StringDefault;
					_webUserBaseData.USRNAME = NullDefault.StringDefault;
					_webUserBaseData.WEBUSERKEY = NullDefault.IntDefault;

					//Set the Default Values through the base
					base.SetDefaultValues();
				}
		}
}
