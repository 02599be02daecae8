using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Property;

namespace Welririx.DynamicPortal
{
    // ReSharper disable RedundantNameQualifier
    // ReSharper disable ConvertPropertyToExpressionBody
    // ReSharper disable InconsistentNaming
    // ReSharper disable RedundantUsingDirective
    // ReSharper disable FunctionComplexityOverflow, UnusedParameter.Local

    [GeneratedCode("Sample Vendor - Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class SaveApplicationBase : Component, ISaveApplicationBase
    {
        private SaveApplicationBaseData _saveApplicationBaseData = new SaveApplicationBaseData();
        protected static SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object ();
        public SaveApplicationBase()
        {
            m_sTableName = "DPSAVEAPP";
            KeyColumns.Add(new DBRef(m_sTableName, "DPSAVEAPPKEY"));
            ParentLinkages.Add(new DBParentLinkage("WEBUSERKEY", "WEBUSERKEY", "WEBUSR"));
            SetDefaultValues();
        }

    public SaveApplicationBase(SerializationInfo info, StreamingContext context) : base(info, context)
      {
      m_sTableName = "DPSAVEAPP";
             KeyColumns.Add(new DBRef(m_sTableName, "DPSAVEAPPKEY"));
             ParentLinkages.Add(new DBParentLinkage("WEBUSERKEY", "WEBUSERKEY", "WEBUSR"));
            SetDefaultValues();
        }

        /// <summary>
        /// Public Property for Loading Address. This is a FK Island Component
        /// </summary>
        public virtual Welririx.Property.IAddress Address
        {
            get
            {
                if(CanAutoLoad("ADDRKEY"))
                {
                    LoadByKey();
                }
                Result lr_Result = null;
                IComponent roComponent = null;
                if (this._saveApplicationBaseData.ADDRKEY == NullDefault.IntDefault)
                {
					this._saveApplicationBaseData.ADDRKEY = 1;
					this._saveApplicationBaseData.SetNotNull("ADDRKEY");
                }
                lr_Result = GetChild("Welririx.Property.Address", "Address", ref roComponent, true);
                if (lr_Result[0].Code == (long)ResultCode.ComponentNotFound)
                {
                    ((Welririx.Property.IAddress)roComponent).AddressKey = _saveApplicationBaseData.ADDRKEY;
                }
                else
                {
                    if(roComponent != null)
                      {
                      _saveApplicationBaseData.ADDRKEY =
                          ((Welririx.Property.IAddress)roComponent).AddressKey;
                        InternalOnPropertyChanged("ADDRKEY", _saveApplicationBaseData.ADDRKEY);
                      }
                }
                return (Welririx.Property.IAddress)roComponent;
            }
            set
            {
                if(CanAutoLoad("ADDRKEY"))
                {
                    LoadByKey();
                }
                bool changed = false;
                if((value == null && this._saveApplicationBaseData.ADDRKEY != NullDefault.IntDefault) || (value != null && this._saveApplicationBaseData.ADDRKEY != value.AddressKey))
                {
                    this._saveApplicationBaseData.SetDirty("ADDRKEY");
                    changed = true;
                }
                if(value == null || value.AddressKey == NullDefault.IntDefault)
                {
                    RemoveChild("Welririx.Property.Address", "Address");
                    _saveApplicationBaseData.ADDRKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Property.Address", "Address", value);
                    _saveApplicationBaseData.ADDRKEY = value.AddressKey;
                }
                this._saveApplicationBaseData.SetNotNull("ADDRKEY");
                if (changed)
                {
                    InternalOnPropertyChanged("ADDRKEY", _saveApplicationBaseData.ADDRKEY);
                }
            }
        }

        /// <summary>
        /// Public Property for ApplicationTypeKey. 
        /// This Property gets mapped to SchemaColumn with CommonID = 'ApplicationTypeKey' on table DynamicPortal.DPSAVEAPP
        /// </summary>
        public virtual int ApplicationTypeKey
        {
            get
            {
                if(CanAutoLoad("APPTYPEKEY"))
                {
                    LoadByKey();
                }
                return(_saveApplicationBaseData.APPTYPEKEY);
            }
            set
            {
                if(CanAutoLoad("APPTYPEKEY"))
                {
                    LoadByKey();
                }
                bool changed = false;
                if(_saveApplicationBaseData.APPTYPEKEY != value)
                {
                    _saveApplicationBaseData.SetDirty("APPTYPEKEY");
                    changed=true;
                }
                if(IsEmptyValue(value))
                {
                   _saveApplicationBaseData.SetNull("APPTYPEKEY");
                   _saveApplicationBaseData.APPTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _saveApplicationBaseData.SetNotNull("APPTYPEKEY");
                    _saveApplicationBaseData.APPTYPEKEY = value;
                }
                if(changed)
                {
                    InternalOnPropertyChanged("APPTYPEKEY", _saveApplicationBaseData.APPTYPEKEY);
                }
            }
        }

        /// <summary>
        /// Public Property for ProductFamily. 
        /// This Property gets mapped to SchemaColumn with CommonID = 'ProductFamily' on table DynamicPortal.DPSAVEAPP
        /// </summary>
        public virtual DPProductFamily ProductFamily
        {
            get
            {
                if(CanAutoLoad("PRODFAM"))
                {
                    LoadByKey();
                }
                return(DPProductFamily) _saveApplicationBaseData.PRODFAM;
            }
            set
            {
                bool changed = false;
                if(CanAutoLoad("PRODFAM"))
                {
                    LoadByKey();
                }
                if(_saveApplicationBaseData.PRODFAM != (int) value)
                {
                    _saveApplicationBaseData.SetDirty("PRODFAM");
                    changed=true;
                }
                if(value == DPProductFamily.NullObject)
                {
                   _saveApplicationBaseData.SetNull("PRODFAM");
                   _saveApplicationBaseData.PRODFAM = NullDefault.IntDefault;
                }
                else
                {
                    _saveApplicationBaseData.SetNotNull("PRODFAM");
                    _saveApplicationBaseData.PRODFAM = (int) value;
                }
                if(changed)
                {
                    InternalOnPropertyChanged("PRODFAM", _saveApplicationBaseData.PRODFAM);
                }
            }
        }

        /// <summary>
        /// Public Property for SaveApplicationKey. 
        /// This Property gets mapped to SchemaColumn with CommonID = 'SaveApplicationKey' on table DynamicPortal.DPSAVEAPP
        /// </summary>
        public virtual int SaveApplicationKey
        {
            get
            {
                return(_saveApplicationBaseData.DPSAVEAPPKEY);
            }
            set
            {
                bool fkUpdated = false;
                bool changed = false;
                if(_saveApplicationBaseData.DPSAVEAPPKEY != value)
                {
                    _saveApplicationBaseData.SetDirty("DPSAVEAPPKEY");
                    changed=true;
                    IsValid = false;
                    IsLoaded = false;

                    fkUpdated = true;
                }
                if(IsEmptyValue(value))
                {
                   _saveApplicationBaseData.SetNull("DPSAVEAPPKEY");
                   _saveApplicationBaseData.DPSAVEAPPKEY = NullDefault.IntDefault;
                }
                else
                {
                    _saveApplicationBaseData.SetNotNull("DPSAVEAPPKEY");
                    _saveApplicationBaseData.DPSAVEAPPKEY = value;
                }
                if(fkUpdated)
                {
                    NotifyParent();
                }
                if(changed)
                {
                    InternalOnPropertyChanged("DPSAVEAPPKEY", _saveApplicationBaseData.DPSAVEAPPKEY);
                }
            }
        }

        /// <summary>
        /// Public Property for Status. 
        /// This Property gets mapped to SchemaColumn with CommonID = 'Status' on table DynamicPortal.DPSAVEAPP
        /// </summary>
        public virtual string Status
        {
            get
            {
                if(CanAutoLoad("STATUS"))
                {
                    LoadByKey();
                }
                return(_saveApplicationBaseData.STATUS);
            }
            set
            {
                if(CanAutoLoad("STATUS"))
                {
                    LoadByKey();
                }
                bool changed = false;
                if(_saveApplicationBaseData.STATUS != value)
                {
                    _saveApplicationBaseData.SetDirty("STATUS");
                    changed=true;
                }
                if(IsEmptyValue(value))
                {
                   _saveApplicationBaseData.SetNull("STATUS");
                   _saveApplicationBaseData.STATUS = NullDefault.StringDefault;
                }
                else
                {
                    _saveApplicationBaseData.SetNotNull("STATUS");
                    _saveApplicationBaseData.STATUS = value;
                }
                if(changed)
                {
                    InternalOnPropertyChanged("STATUS", _saveApplicationBaseData.STATUS);
                }
            }
        }

        /// <summary>
        /// Public Property for Loading WebUser. This is a FK Island Component
        /// </summary>
        public virtual IWebUser WebUser
        {
            get
            {
                if(CanAutoLoad("WEBUSERKEY"))
                {
                    LoadByKey();
                }
                Result lr_Result = null;
                IComponent roComponent = null;
                if (this._saveApplicationBaseData.WEBUSERKEY == NullDefault.IntDefault)
                {
					this._saveApplicationBaseData.WEBUSERKEY = 1;
					this._saveApplicationBaseData.SetNotNull("WEBUSERKEY");
                }
                lr_Result = GetChild("Welririx.DynamicPortal.WebUser", "WebUser", ref roComponent, true);
                if (lr_Result[0].Code == (long)ResultCode.ComponentNotFound)
                {
                    ((IWebUser)roComponent).WebUserKey = _saveApplicationBaseData.WEBUSERKEY;
                }
                else
                {
                    if(roComponent != null)
                      {
                      _saveApplicationBaseData.WEBUSERKEY =
                          ((IWebUser)roComponent).WebUserKey;
                        InternalOnPropertyChanged("WEBUSERKEY", _saveApplicationBaseData.WEBUSERKEY);
                      }
                }
                return (IWebUser)roComponent;
            }
            set
            {
                if(CanAutoLoad("WEBUSERKEY"))
                {
                    LoadByKey();
                }
                bool changed = false;
                if((value == null && this._saveApplicationBaseData.WEBUSERKEY != NullDefault.IntDefault) || (value != null && this._saveApplicationBaseData.WEBUSERKEY != value.WebUserKey))
                {
                    this._saveApplicationBaseData.SetDirty("WEBUSERKEY");
                    changed = true;
                }
                if(value == null || value.WebUserKey == NullDefault.IntDefault)
                {
                    RemoveChild("Welririx.DynamicPortal.WebUser", "WebUser");
                    _saveApplicationBaseData.WEBUSERKEY = 1;
                }
                else
                {
                    SetChild("Welririx.DynamicPortal.WebUser", "WebUser", value);
                    _saveApplicationBaseData.WEBUSERKEY = value.WebUserKey;
                }
                this._saveApplicationBaseData.SetNotNull("WEBUSERKEY");
                if (changed)
                {
                    InternalOnPropertyChanged("WEBUSERKEY", _saveApplicationBaseData.WEBUSERKEY);
                }
            }
        }

        /// <summary>
        /// Public Property for XmlData. 
        /// This Property gets mapped to SchemaColumn with CommonID = 'XmlData' on table DynamicPortal.DPSAVEAPP
        /// </summary>
        public virtual string XmlData
        {
            get
            {
                if(CanAutoLoad("XMLDATA"))
                {
                    LoadByKey();
                }
                return(_saveApplicationBaseData.XMLDATA);
            }
            set
            {
                if(CanAutoLoad("XMLDATA"))
                {
                    LoadByKey();
                }
                bool changed = false;
                if(_saveApplicationBaseData.XMLDATA != value)
                {
                    _saveApplicationBaseData.SetDirty("XMLDATA");
                    changed=true;
                }
                if(IsEmptyValue(value))
                {
                   _saveApplicationBaseData.SetNull("XMLDATA");
                   _saveApplicationBaseData.XMLDATA = NullDefault.StringDefault;
                }
                else
                {
                    _saveApplicationBaseData.SetNotNull("XMLDATA");
                    _saveApplicationBaseData.XMLDATA = value;
                }
                if(changed)
                {
                    InternalOnPropertyChanged("XMLDATA", _saveApplicationBaseData.XMLDATA);
                }
            }
        }

      /// <summary>
      /// Identifies the license for Public Access as it relates to this component.
      /// </summary>
      public override string SystemLicense
      {
         get
         {
            return "";
         }
      }


        /// <summary>
        /// Provides direct, read-only access to the underlying data store. 
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.AssemblyInternal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
               return _saveApplicationBaseData;
            }
        }

        /// <summary>
        /// Overrides CheckAllRequired() check required columns only
        /// </summary>
        protected override Result CheckAllRequired()
        {
            Result lr_Result = Result.Success; // result to return

            lr_Result = base.CheckAllRequired();
            return lr_Result;
        }

        /// <summary>
        /// Overrides CheckChildrenInDatabase to validate that the "children" (if any) still point to valid DB records
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            Result ret = Result.Success;
            Result childResult = Result.Success;
            ret = base.CheckChildrenInDatabase();
            if(Address != null)
            {
                childResult = Address.CheckInDatabase();
                if(!childResult.IsSuccess)
                {
                    ret = ret.Add(new Result(9121000L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "Address")));
                    ret = ret.Add(childResult);
                }
                else
                {
                    if(IsDirty("ADDRKEY") && !Address.IsEffective && Address.IsLoaded)
                    {
                        ret = ret.Add(new Result((long)ResultCode.ChildNotEffective, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "Address")));
                    }
                    else
                    {
                       Address = Address;
                    }
                }
            }
            if(WebUser != null)
            {
                childResult = WebUser.CheckInDatabase();
                if(!childResult.IsSuccess)
                {
                    ret = ret.Add(new Result(9121001L, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidRecord", "WebUser")));
                    ret = ret.Add(childResult);
                }
                else
                {
                    if(IsDirty("WEBUSERKEY") && !WebUser.IsEffective && WebUser.IsLoaded)
                    {
                        ret = ret.Add(new Result((long)ResultCode.ChildNotEffective, ResultSeverity.Fatal, LoadLocalString("Component_ErrorNotEffective", "WebUser")));
                    }
                    else
                    {
                       WebUser = WebUser;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Provides read-only access to a public property's value using its name. 
        /// </summary>
        /// <param name="name">Name of property to get value for</param>
        /// <returns></returns>
        public override object GetDataValue(string name)
        {
            object toReturn = null;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    toReturn = _saveApplicationBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    toReturn = _saveApplicationBaseData.ADDDTTM;
                    break;
                case "ADDRKEY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    toReturn = _saveApplicationBaseData.ADDRKEY;
                    break;
                case "APPTYPEKEY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    toReturn = _saveApplicationBaseData.APPTYPEKEY;
                    break;
                case "DPSAVEAPPKEY":
                    toReturn = _saveApplicationBaseData.DPSAVEAPPKEY;
                    break;
                case "MODBY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    toReturn = _saveApplicationBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    toReturn = _saveApplicationBaseData.MODDTTM;
                    break;
                case "PRODFAM":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    toReturn = _saveApplicationBaseData.PRODFAM;
                    break;
                case "STATUS":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    toReturn = _saveApplicationBaseData.STATUS;
                    break;
                case "WEBUSERKEY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    toReturn = _saveApplicationBaseData.WEBUSERKEY;
                    break;
                case "XMLDATA":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    toReturn = _saveApplicationBaseData.XMLDATA;
                    break;
                default:
                    toReturn = base.GetDataValue(name);
                    break;
            }
            return toReturn;
        }

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result ret = Result.Success;
            if(!oFKRelationships.ContainsKey("FK_DPSAVEAPP_ADDR1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_DPSAVEAPP_ADDR";
                oRelation.FromProdFamAndTable = "DynamicPortal.DPSAVEAPP";
                oRelation.FromKey = "ADDRKEY";
                oRelation.ToProdFamAndTable = "Property.ADDRESS";
                oRelation.ToKey = "ADDRKEY";
                oRelation.CommonID = "SaveApplication_Address";
                oFKRelationships.Add("FK_DPSAVEAPP_ADDR1", oRelation);
            }
            if(!oFKRelationships.ContainsKey("FK_DPSAVEAPP_WEBUSR1"))
            {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_DPSAVEAPP_WEBUSR";
                oRelation.FromProdFamAndTable = "DynamicPortal.DPSAVEAPP";
                oRelation.FromKey = "WEBUSERKEY";
                oRelation.ToProdFamAndTable = "DynamicPortal.WEBUSR";
                oRelation.ToKey = "WEBUSERKEY";
                oRelation.CommonID = "SaveApplications";
                oFKRelationships.Add("FK_DPSAVEAPP_WEBUSR1", oRelation);
            }
            return ret;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result ret = Result.Success;
            if(m_SchemaTable == null)
            {
            lock(m_SchemaTableSync)
            {
                if(m_SchemaTable == null)
                {
                    oTable = new SchemaTable();
                    oTable.Name = "DPSAVEAPP";
                    oTable.Owner = "DynamicPortal";
                    oTable.CommonID = "SaveApplication";
                    oTable.ProductFamily = "DynamicPortal";
                    oTable.HasNullRec = true;
                    oTable.Moniker = "Welririx.DynamicPortal.SaveApplication";
                    oTable.TableType = TableType.Transaction;
                    SchemaColumn oColumn;
                    oColumn = new SchemaColumn();
                    oColumn.Name = "ADDBY";
                    oColumn.CommonID = "AddedBy";
                    oColumn.DataType = "V";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 30;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDBY", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "ADDDTTM";
                    oColumn.CommonID = "AddedDateTime";
                    oColumn.DataType = "T";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "GETDATE()";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("ADDDTTM", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "ADDRKEY";
                    oColumn.CommonID = "Address";
                    oColumn.DataType = "I";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "1";
                    oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "Property.ADDRESS";
                    oColumn.FKeyAsCommonID = "Property.Address";
                    oColumn.FKeyColName = "ADDRKEY";
                    oTable.Columns.Add("ADDRKEY", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "APPTYPEKEY";
                    oColumn.CommonID = "ApplicationTypeKey";
                    oColumn.DataType = "I";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("APPTYPEKEY", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "MODBY";
                    oColumn.CommonID = "LastModifiedBy";
                    oColumn.DataType = "V";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 30;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("MODBY", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "MODDTTM";
                    oColumn.CommonID = "LastModifiedDateTime";
                    oColumn.DataType = "T";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("MODDTTM", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "PRODFAM";
                    oColumn.CommonID = "ProductFamily";
                    oColumn.DataType = "I";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = true;
                    oTable.Columns.Add("PRODFAM", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "DPSAVEAPPKEY";
                    oColumn.CommonID = "SaveApplicationKey";
                    oColumn.DataType = "I";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oColumn.Key = "PRIMARY";
                    oColumn.RefTable = "ZEQ_DPSAVEAPP";
                    oTable.PrimaryKeyColl.Add("DPSAVEAPPKEY");
                    oTable.Columns.Add("DPSAVEAPPKEY", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "STATUS";
                    oColumn.CommonID = "Status";
                    oColumn.DataType = "V";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 50;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("STATUS", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "WEBUSERKEY";
                    oColumn.CommonID = "WebUser";
                    oColumn.DataType = "I";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "1";
                    oColumn.HasCheckConstraint = false;
                    oColumn.FKey = "DynamicPortal.WEBUSR";
                    oColumn.FKeyAsCommonID = "DynamicPortal.WebUser";
                    oColumn.FKeyColName = "WEBUSERKEY";
                    oTable.Columns.Add("WEBUSERKEY", oColumn);
                    oColumn = new SchemaColumn();
                    oColumn.Name = "XMLDATA";
                    oColumn.CommonID = "XmlData";
                    oColumn.DataType = "N";
                    oColumn.ParentObject = oTable;
                    oColumn.Length = 0;
                    oColumn.UseSearchOrder = 0;
                    oColumn.ShowSearchOrder = 0;
                    oColumn.DefaultValue = "";
                    oColumn.HasCheckConstraint = false;
                    oTable.Columns.Add("XMLDATA", oColumn);
                    m_SchemaTable = oTable;
                }
            }
            }
            oTable = m_SchemaTable;
            return ret;
        }

        /// <summary>
        /// Returns the name of the table that holds the child component's data
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result ret = Result.Success;
            oTable = null;
            ret = GetSchemaTable(out oTable);
            if(ret.IsSuccess)
            {
                ret = this.AppendParentClassColumnsToSchema(ref oTable);
            }
            return ret;
        }

        /// <summary>
        /// Provides write-access to a public property's value using its name
        /// </summary>
        /// <param name="name">Name of Property</param>
        /// <param name="value">Value for Property</param>
        public override Result SetDataValue(string name, object value)
        {
            Result ret = Result.Success;
            switch(name.ToUpper())
            {
                case "ADDBY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if((string) value != this._saveApplicationBaseData.ADDBY)
                        {
                            this._saveApplicationBaseData.SetDirty("ADDBY");                            
                            this._saveApplicationBaseData.ADDBY = (string)value; 
                            InternalOnPropertyChanged("ADDBY", _saveApplicationBaseData.ADDBY);  
                        }
                        if(IsEmptyValue(value))
                        {
                           this._saveApplicationBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            this._saveApplicationBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        ret = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is DateTime)
                    {
                        if((DateTime) value != this._saveApplicationBaseData.ADDDTTM)
                        {
                            this._saveApplicationBaseData.SetDirty("ADDDTTM");                            
                            this._saveApplicationBaseData.ADDDTTM = (DateTime)value; 
                            InternalOnPropertyChanged("ADDDTTM", _saveApplicationBaseData.ADDDTTM);  
                        }
                        if(IsEmptyValue(value))
                        {
                           this._saveApplicationBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            this._saveApplicationBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        ret = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "ADDRKEY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is int)
                    {
                        if((int) value != this._saveApplicationBaseData.ADDRKEY)
                        {
                            this._saveApplicationBaseData.SetDirty("ADDRKEY");                            
                            this._saveApplicationBaseData.ADDRKEY = (int)value; 
                            InternalOnPropertyChanged("ADDRKEY", _saveApplicationBaseData.ADDRKEY);  
                        }
                        if(IsEmptyValue(value))
                        {
                           this._saveApplicationBaseData.SetNull("ADDRKEY");
                        }
                        else
                        {
                            this._saveApplicationBaseData.SetNotNull("ADDRKEY");
                        }
                    }
                    else
                    {
                        ret = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "APPTYPEKEY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is int)
                    {
                        if((int) value != this._saveApplicationBaseData.APPTYPEKEY)
                        {
                            this._saveApplicationBaseData.SetDirty("APPTYPEKEY");                            
                            this._saveApplicationBaseData.APPTYPEKEY = (int)value; 
                            InternalOnPropertyChanged("APPTYPEKEY", _saveApplicationBaseData.APPTYPEKEY);  
                        }
                        if(IsEmptyValue(value))
                        {
                           this._saveApplicationBaseData.SetNull("APPTYPEKEY");
                        }
                        else
                        {
                            this._saveApplicationBaseData.SetNotNull("APPTYPEKEY");
                        }
                    }
                    else
                    {
                        ret = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "DPSAVEAPPKEY":
                    if(value is int)
                    {
                        if((int) value != this._saveApplicationBaseData.DPSAVEAPPKEY)
                        {
                            this._saveApplicationBaseData.SetDirty("DPSAVEAPPKEY");                            
                           IsValid = false;
                           IsLoaded = false;
                            this._saveApplicationBaseData.DPSAVEAPPKEY = (int)value; 
                            NotifyParent();
                            InternalOnPropertyChanged("DPSAVEAPPKEY", _saveApplicationBaseData.DPSAVEAPPKEY);  
                        }
                        if(IsEmptyValue(value))
                        {
                           this._saveApplicationBaseData.SetNull("DPSAVEAPPKEY");
                        }
                        else
                        {
                            this._saveApplicationBaseData.SetNotNull("DPSAVEAPPKEY");
                        }
                    }
                    else
                    {
                        ret = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if((string) value != this._saveApplicationBaseData.MODBY)
                        {
                            this._saveApplicationBaseData.SetDirty("MODBY");                            
                            this._saveApplicationBaseData.MODBY = (string)value; 
                            InternalOnPropertyChanged("MODBY", _saveApplicationBaseData.MODBY);  
                        }
                        if(IsEmptyValue(value))
                        {
                           this._saveApplicationBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            this._saveApplicationBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        ret = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is DateTime)
                    {
                        if((DateTime) value != this._saveApplicationBaseData.MODDTTM)
                        {
                            this._saveApplicationBaseData.SetDirty("MODDTTM");                            
                            this._saveApplicationBaseData.MODDTTM = (DateTime)value; 
                            InternalOnPropertyChanged("MODDTTM", _saveApplicationBaseData.MODDTTM);  
                        }
                        if(IsEmptyValue(value))
                        {
                           this._saveApplicationBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            this._saveApplicationBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        ret = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "PRODFAM":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is DPProductFamily)
                    {
                        SetProperty("ProductFamily", value);
                    }
                    else if(value is int)
                    {
                        if((int) value != this._saveApplicationBaseData.PRODFAM)
                        {
                            this._saveApplicationBaseData.SetDirty("PRODFAM");                            
                            this._saveApplicationBaseData.PRODFAM = (int)value; 
                            InternalOnPropertyChanged("PRODFAM", _saveApplicationBaseData.PRODFAM);  
                        }
                        if(IsEmptyValue(value))
                        {
                           this._saveApplicationBaseData.SetNull("PRODFAM");
                        }
                        else
                        {
                            this._saveApplicationBaseData.SetNotNull("PRODFAM");
                        }
                    }
                    else
                    {
                        ret = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "STATUS":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if((string) value != this._saveApplicationBaseData.STATUS)
                        {
                            this._saveApplicationBaseData.SetDirty("STATUS");                            
                            this._saveApplicationBaseData.STATUS = (string)value; 
                            InternalOnPropertyChanged("STATUS", _saveApplicationBaseData.STATUS);  
                        }
                        if(IsEmptyValue(value))
                        {
                           this._saveApplicationBaseData.SetNull("STATUS");
                        }
                        else
                        {
                            this._saveApplicationBaseData.SetNotNull("STATUS");
                        }
                    }
                    else
                    {
                        ret = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "WEBUSERKEY":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is int)
                    {
                        if((int) value != this._saveApplicationBaseData.WEBUSERKEY)
                        {
                            this._saveApplicationBaseData.SetDirty("WEBUSERKEY");                            
                            this._saveApplicationBaseData.WEBUSERKEY = (int)value; 
                            InternalOnPropertyChanged("WEBUSERKEY", _saveApplicationBaseData.WEBUSERKEY);  
                        }
                        if(IsEmptyValue(value))
                        {
                           this._saveApplicationBaseData.SetNull("WEBUSERKEY");
                        }
                        else
                        {
                            this._saveApplicationBaseData.SetNotNull("WEBUSERKEY");
                        }
                    }
                    else
                    {
                        ret = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "XMLDATA":
                    if(CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if(value is string)
                    {
                        if((string) value != this._saveApplicationBaseData.XMLDATA)
                        {
                            this._saveApplicationBaseData.SetDirty("XMLDATA");                            
                            this._saveApplicationBaseData.XMLDATA = (string)value; 
                            InternalOnPropertyChanged("XMLDATA", _saveApplicationBaseData.XMLDATA);  
                        }
                        if(IsEmptyValue(value))
                        {
                           this._saveApplicationBaseData.SetNull("XMLDATA");
                        }
                        else
                        {
                            this._saveApplicationBaseData.SetNotNull("XMLDATA");
                        }
                    }
                    else
                    {
                        ret = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                default:
                    ret = base.SetDataValue(name, value);
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Sets all (available) Propert(y/ies) to their default value. 
        /// </summary>
        public override void SetDefaultValues()
        {
            this._saveApplicationBaseData.ADDBY = NullDefault.StringDefault;
            this._saveApplicationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            this._saveApplicationBaseData.ADDRKEY = NullDefault.IntDefault;
            this._saveApplicationBaseData.APPTYPEKEY = NullDefault.IntDefault;
            this._saveApplicationBaseData.DPSAVEAPPKEY = NullDefault.IntDefault;
            this._saveApplicationBaseData.MODBY = NullDefault.StringDefault;
            this._saveApplicationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            this._saveApplicationBaseData.PRODFAM = NullDefault.IntDefault;
            this._saveApplicationBaseData.STATUS = NullDefault.StringDefault;
            this._saveApplicationBaseData.WEBUSERKEY = NullDefault.IntDefault;
            this._saveApplicationBaseData.XMLDATA = NullDefault.StringDefault;
            base.SetDefaultValues();
        }

        #region Nested Class - SaveApplicationBaseData

        [GeneratedCode("Sample Vendor - Sample Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class SaveApplicationBaseData : ComponentData<SaveApplicationBaseData>
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int ADDRKEY;
            public int APPTYPEKEY;
            public int DPSAVEAPPKEY;
            public string MODBY;
            public DateTime MODDTTM;
            public int PRODFAM;
            public string STATUS;
            public int WEBUSERKEY;
            public string XMLDATA;
            public SaveApplicationBaseData() : base(11)
            {
            }
            public override int GetColumnIndex(string name)
            {
                int ret = -1;
                switch(name.ToUpper())
                {
                    case "ADDBY":
                        ret = 0;
                        break;
                    case "ADDDTTM":
                        ret = 1;
                        break;
                    case "ADDRKEY":
                        ret = 2;
                        break;
                    case "APPTYPEKEY":
                        ret = 3;
                        break;
                    case "DPSAVEAPPKEY":
                        ret = 4;
                        break;
                    case "MODBY":
                        ret = 5;
                        break;
                    case "MODDTTM":
                        ret = 6;
                        break;
                    case "PRODFAM":
                        ret = 7;
                        break;
                    case "STATUS":
                        ret = 8;
                        break;
                    case "WEBUSERKEY":
                        ret = 9;
                        break;
                    case "XMLDATA":
                        ret = 10;
                        break;
                }
                return ret;
            }

            protected override void Copy(SaveApplicationBaseData from, SaveApplicationBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADDRKEY = from.ADDRKEY;
                to.APPTYPEKEY = from.APPTYPEKEY;
                to.DPSAVEAPPKEY = from.DPSAVEAPPKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.PRODFAM = from.PRODFAM;
                to.STATUS = from.STATUS;
                to.WEBUSERKEY = from.WEBUSERKEY;
                to.XMLDATA = from.XMLDATA;
            }
        }
        #endregion
    }
    // ReSharper restore FunctionComplexityOverflow, UnusedParameter.Local
}
