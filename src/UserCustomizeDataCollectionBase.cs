namespace Welririx.DynamicPortal
{
    using System;
    using System.Collections;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class UserCustomizeDataCollectionBase : Welririx.Core.Business.ComponentCollection, Welririx.DynamicPortal.IUserCustomizeDataCollectionBase, Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, Welririx.Core.Data.Paging.IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource
    {
        private UserCustomizeDataBase.UserCustomizeDataBaseData _userCustomizeDataBaseData = new UserCustomizeDataBase.UserCustomizeDataBaseData();

        public UserCustomizeDataCollectionBase()
            : base()
        {
			m_sTableName = "DPUSRCUSTDATA";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DPUSRCUSTDATAKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("WEBUSER", "WEBUSERKEY", "WEBUSR"));
			SetDefaultValues();
        }

        public UserCustomizeDataCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
			m_sTableName = "DPUSRCUSTDATA";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "DPUSRCUSTDATAKEY"));
			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("WEBUSER", "WEBUSERKEY", "WEBUSR"));
			SetDefaultValues();
        }

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.DynamicPortal.UserCustomizeData";
            }
        }

        public virtual int UserCustomizeDataKey
        {
            get
            {
                return this._userCustomizeDataBaseData.DPUSRCUSTDATAKEY;
            }
            set
            {
                bool notifyParent = false;
                bool changed = false;

				if (this._userCustomizeDataBaseData.DPUSRCUSTDATAKEY != value)
                {
					this._userCustomizeDataBaseData.SetDirty("DPUSRCUSTDATAKEY");
					changed = true;
                    base.IsValid = false;
                    base.IsLoaded = false;
                    notifyParent = true;
                    
                }

                if (Component.IsEmptyValue(value))
                {
                    this._userCustomizeDataBaseData.SetNull("DPUSRCUSTDATAKEY");
					this._userCustomizeDataBaseData.DPUSRCUSTDATAKEY = NullDefault.IntDefault;
                }
                else
                {

                    this._userCustomizeDataBaseData.SetNotNull("DPUSRCUSTDATAKEY");

                    this._userCustomizeDataBaseData.DPUSRCUSTDATAKEY = value;
                    

                }
                if (notifyParent)
                {

                    base.NotifyParent();
                    
                }

                if (changed)
                {

                    base.InternalOnPropertyChanged("DPUSRCUSTDATAKEY", _userCustomizeDataBaseData.DPUSRCUSTDATAKEY);

                }

                
            }
        }

        public virtual int WebUser
        {
            get
            {
                if (this.CanAutoLoad("WEBUSER"))
                {
                    this.LoadByKey();
                }
                return this._userCustomizeDataBaseData.WEBUSER;
            }
            set
            {
                if (this.CanAutoLoad("WEBUSER"))
                {
                    this.LoadByKey();
                }
                bool changed = false;

				if (this._userCustomizeDataBaseData.WEBUSER != value)
                {
					this._userCustomizeDataBaseData.SetDirty("WEBUSER");
					changed = true;

                }

                if (Component.IsEmptyValue(value))
                {
                    this._userCustomizeDataBaseData.SetNull("WEBUSER");
					this._userCustomizeDataBaseData.WEBUSER = NullDefault.IntDefault;
                }
                else
                {

                    this._userCustomizeDataBaseData.SetNotNull("WEBUSER");

                    this._userCustomizeDataBaseData.WEBUSER = value;
                    

                }
                if (changed)
                {

                    base.InternalOnPropertyChanged("WEBUSER", _userCustomizeDataBaseData.WEBUSER);

                }

                
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "";
            }
        }
        
        [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._userCustomizeDataBaseData;
            }
        }

        public override object GetDataValue(string name)
        {
            object val = null;
            switch (name.ToUpper())
            {
                case "DPUSRCUSTDATAKEY":

					val = this._userCustomizeDataBaseData.DPUSRCUSTDATAKEY;
					break;
                case "WEBUSER":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
					val = this._userCustomizeDataBaseData.WEBUSER;
					break;
                default:
                    val = base.GetDataValue(name);
                    break;
            }
            return val;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return UserCustomizeDataBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return UserCustomizeDataBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result res = Result.Success;
            switch (name.ToUpper())
            {
                case "DPUSRCUSTDATAKEY":
                    if (value is Int32){
        
						if ((int)value != this._userCustomizeDataBaseData.DPUSRCUSTDATAKEY)
						{
							this._userCustomizeDataBaseData.SetDirty("DPUSRCUSTDATAKEY");
							base.IsValid = false;
							base.IsLoaded = false;
							this._userCustomizeDataBaseData.DPUSRCUSTDATAKEY = (int)value;
							
							base.NotifyParent();

							base.InternalOnPropertyChanged("DPUSRCUSTDATAKEY", _userCustomizeDataBaseData.DPUSRCUSTDATAKEY);

						}

						if (Component.IsEmptyValue(value))
						{
							this._userCustomizeDataBaseData.SetNull("DPUSRCUSTDATAKEY");
						}
						else
						{
							this._userCustomizeDataBaseData.SetNotNull("DPUSRCUSTDATAKEY");
						}
                    }
                    else{
                        res = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "WEBUSER":
                    if (this.CanAutoLoad(name))
                    {
                        this.LoadByKey();
                    }
                    if (value is Int32){
        
						if ((int)value != this._userCustomizeDataBaseData.WEBUSER)
						{
							this._userCustomizeDataBaseData.SetDirty("WEBUSER");
							this._userCustomizeDataBaseData.WEBUSER = (int)value;
							

							base.InternalOnPropertyChanged("WEBUSER", _userCustomizeDataBaseData.WEBUSER);

						}

						if (Component.IsEmptyValue(value))
						{
							this._userCustomizeDataBaseData.SetNull("WEBUSER");
						}
						else
						{
							this._userCustomizeDataBaseData.SetNotNull("WEBUSER");
						}
                    }
                    else{
                        res = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    res = base.SetDataValue(name, value);
                break;
            }
            return res;
        }
        public override void SetDefaultValues()
        {
			this._userCustomizeDataBaseData.ADDBY = NullDefault.StringDefault;
			this._userCustomizeDataBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._userCustomizeDataBaseData.CONTRLNAME = NullDefault.StringDefault;
			this._userCustomizeDataBaseData.DATEFROM = NullDefault.DateTimeDefault;
			this._userCustomizeDataBaseData.DATETO = NullDefault.DateTimeDefault;
			this._userCustomizeDataBaseData.DPUSRCUSTDATAKEY = NullDefault.IntDefault;
			this._userCustomizeDataBaseData.GRIDCNT = NullDefault.IntDefault;
			this._userCustomizeDataBaseData.MODBY = NullDefault.StringDefault;
			this._userCustomizeDataBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._userCustomizeDataBaseData.STATUS = NullDefault.StringDefault;
			this._userCustomizeDataBaseData.WEBUSER = NullDefault.IntDefault;
 
            base.SetDefaultValues(); 
        }
    }
}
