using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Soap;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

using Welririx.DynamicPortal;

namespace Welririx.DynamicPortal
{
	/// <summary>
	/// Welririx.DynamicPortal.UserCustomizeData Base object
	/// </summary>

	[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class UserCustomizeDataBase : Component, IUserCustomizeDataBase
	{
		// Constructor
		public UserCustomizeDataBase()
		{
			m_sTableName = "DPUSRCUSTDATA";
			KeyColumns.Add(new DBRef(m_sTableName, "DPUSRCUSTDATAKEY"));
			ParentLinkages.Add(new DBParentLinkage("WEBUSER", "WEBUSERKEY", "WEBUSR"));
			SetDefaultValues();
		}

		public UserCustomizeDataBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "DPUSRCUSTDATA";
			KeyColumns.Add(new DBRef(m_sTableName, "DPUSRCUSTDATAKEY"));
			ParentLinkages.Add(new DBParentLinkage("WEBUSER", "WEBUSERKEY", "WEBUSR"));
			SetDefaultValues();
		}

		public virtual string ControlName
		{
			get
			{
                if (CanAutoLoad("CONTRLNAME")) LoadByKey();
				return m_userCustomizeDataBaseData.CONTRLNAME;
			}
			set
			{
                if (CanAutoLoad("CONTRLNAME")) LoadByKey();
				bool changed = false;
				if (m_userCustomizeDataBaseData.CONTRLNAME != value)
				{
					m_userCustomizeDataBaseData.SetDirty("CONTRLNAME");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					// Null value.
					m_userCustomizeDataBaseData.SetNull("CONTRLNAME");
					m_userCustomizeDataBaseData.CONTRLNAME = NullDefault.StringDefault;
				}
				else
				{
					m_userCustomizeDataBaseData.SetNotNull("CONTRLNAME");
					m_userCustomizeDataBaseData.CONTRLNAME = value;
				}
				if (changed) InternalOnPropertyChanged("CONTRLNAME", m_userCustomizeDataBaseData.CONTRLNAME);
			}
		}

		public virtual System.DateTime DateFrom
		{
			get
			{
                if (CanAutoLoad("DATEFROM")) LoadByKey();
				return m_userCustomizeDataBaseData.DATEFROM;
			}
			set
			{
                if (CanAutoLoad("DATEFROM")) LoadByKey();
				bool changed = false;
				if (m_userCustomizeDataBaseData.DATEFROM != value)
				{
					m_userCustomizeDataBaseData.SetDirty("DATEFROM");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					// Null value.
					m_userCustomizeDataBaseData.SetNull("DATEFROM");
					m_userCustomizeDataBaseData.DATEFROM = NullDefault.DateTimeDefault;
				}
				else
				{
					m_userCustomizeDataBaseData.SetNotNull("DATEFROM");
					m_userCustomizeDataBaseData.DATEFROM = value;
				}
				if (changed) InternalOnPropertyChanged("DATEFROM", m_userCustomizeDataBaseData.DATEFROM);
			}
		}

		public virtual System.DateTime DateTo
		{
			get
			{
                if (CanAutoLoad("DATETO")) LoadByKey();
				return m_userCustomizeDataBaseData.DATETO;
			}
			set
			{
                if (CanAutoLoad("DATETO")) LoadByKey();
				bool changed = false;
				if (m_userCustomizeDataBaseData.DATETO != value)
				{
					m_userCustomizeDataBaseData.SetDirty("DATETO");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					// Null value.
					m_userCustomizeDataBaseData.SetNull("DATETO");
					m_userCustomizeDataBaseData.DATETO = NullDefault.DateTimeDefault;
				}
				else
				{
					m_userCustomizeDataBaseData.SetNotNull("DATETO");
					m_userCustomizeDataBaseData.DATETO = value;
				}
				if (changed) InternalOnPropertyChanged("DATETO", m_userCustomizeDataBaseData.DATETO);
			}
		}

		public virtual int GridCount
		{
			get
			{
                if (CanAutoLoad("GRIDCNT")) LoadByKey();
				return m_userCustomizeDataBaseData.GRIDCNT;
			}
			set
			{
                if (CanAutoLoad("GRIDCNT")) LoadByKey();
				bool changed = false;
				if (m_userCustomizeDataBaseData.GRIDCNT != value)
				{
					m_userCustomizeDataBaseData.SetDirty("GRIDCNT");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					// Null value.
					m_userCustomizeDataBaseData.SetNull("GRIDCNT");
					m_userCustomizeDataBaseData.GRIDCNT = NullDefault.IntDefault;
				}
				else
				{
					m_userCustomizeDataBaseData.SetNotNull("GRIDCNT");
					m_userCustomizeDataBaseData.GRIDCNT = value;
				}
				if (changed) InternalOnPropertyChanged("GRIDCNT", m_userCustomizeDataBaseData.GRIDCNT);
			}
		}

		public virtual string Status
		{
			get
			{
                if (CanAutoLoad("STATUS")) LoadByKey();
				return m_userCustomizeDataBaseData.STATUS;
			}
			set
			{
                if (CanAutoLoad("STATUS")) LoadByKey();
				bool changed = false;
				if (m_userCustomizeDataBaseData.STATUS != value)
				{
					m_userCustomizeDataBaseData.SetDirty("STATUS");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					// Null value.
					m_userCustomizeDataBaseData.SetNull("STATUS");
					m_userCustomizeDataBaseData.STATUS = NullDefault.StringDefault;
				}
				else
				{
					m_userCustomizeDataBaseData.SetNotNull("STATUS");
					m_userCustomizeDataBaseData.STATUS = value;
				}
				if (changed) InternalOnPropertyChanged("STATUS", m_userCustomizeDataBaseData.STATUS);
			}
		}

		public virtual int UserCustomizeDataKey
		{
			get
			{
				return m_userCustomizeDataBaseData.DPUSRCUSTDATAKEY;
			}
			set
			{
				bool notifyParentOfKeyChange = false;
				bool changed = false;
				if (m_userCustomizeDataBaseData.DPUSRCUSTDATAKEY != value)
				{
					m_userCustomizeDataBaseData.SetDirty("DPUSRCUSTDATAKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					notifyParentOfKeyChange = true;
				}
				if (IsEmptyValue(value))
				{
					// Null value.
					m_userCustomizeDataBaseData.SetNull("DPUSRCUSTDATAKEY");
                    m_userCustomizeDataBaseData.DPUSRCUSTDATAKEY = NullDefault.IntDefault;
				}
				else
				{
					m_userCustomizeDataBaseData.SetNotNull("DPUSRCUSTDATAKEY");
					m_userCustomizeDataBaseData.DPUSRCUSTDATAKEY = value;
				}
				if (notifyParentOfKeyChange) NotifyParent();
				if (changed) InternalOnPropertyChanged("DPUSRCUSTDATAKEY", m_userCustomizeDataBaseData.DPUSRCUSTDATAKEY);
			}
		}

		public virtual IWebUser WebUser
		{
			get
			{
                if (CanAutoLoad("WEBUSER")) LoadByKey();
				Result objResult = null;
				IComponent objSubComponent = null;
				if (m_userCustomizeDataBaseData.WEBUSER == NullDefault.IntDefault)
				{
					m_userCustomizeDataBaseData.WEBUSER = 1;
					m_userCustomizeDataBaseData.SetNotNull("WEBUSER");
				}

				objResult = GetChild("Welririx.DynamicPortal.WebUser", "WebUser", ref objSubComponent, true);
				if (objResult[0].Code == (long)ResultCode.ComponentNotFound)
				{
					((IWebUser) objSubComponent).WebUserKey = m_userCustomizeDataBaseData.WEBUSER;
				}
				else	// Child was found in the database	
				{
					if (objSubComponent != null)
					{
						m_userCustomizeDataBaseData.WEBUSER = ((IWebUser) objSubComponent).WebUserKey;
						InternalOnPropertyChanged("WEBUSER", m_userCustomizeDataBaseData.WEBUSER);	
					}
				}

				return (IWebUser) objSubComponent;
			}
			set
			{
                if (CanAutoLoad("WEBUSER")) LoadByKey();
				bool changed = false;
                if ((value == null && m_userCustomizeDataBaseData.WEBUSER != NullDefault.IntDefault) || (value != null && m_userCustomizeDataBaseData.WEBUSER != value.WebUserKey))
				{
					m_userCustomizeDataBaseData.SetDirty("WEBUSER");
					changed = true;
				}

                    if (value == null || value.WebUserKey == NullDefault.IntDefault)
				{
					RemoveChild("Welririx.DynamicPortal.WebUser", "WebUser");
					m_userCustomizeDataBaseData.WEBUSER = 1;
				}
				else
				{
					SetChild("Welririx.DynamicPortal.WebUser", "WebUser", value);
					m_userCustomizeDataBaseData.WEBUSER = value.WebUserKey;
				}

				m_userCustomizeDataBaseData.SetNotNull("WEBUSER");

				if (changed) InternalOnPropertyChanged("WEBUSER", m_userCustomizeDataBaseData.WEBUSER);
			}
		}

		public override string SystemLicense
		{
			get { return ""; }
		}

		// Check for required fields
		protected override Result CheckAllRequired()
		{
			Result rslt = Result.Success;
			rslt = base.CheckAllRequired();
			return rslt;
		}

		// Check all sub objects to see if they are in the database
		protected override Result CheckChildrenInDatabase()
		{
			Result rslt = Result.Success;
			Result childResult = Result.Success;
			rslt = base.CheckChildrenInDatabase();
			if (WebUser != null)
			{
				childResult = WebUser.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					rslt = rslt.Add(new Result(9119000L,
						ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidRecord", "WebUser")));
					rslt = rslt.Add(childResult);// Add child record's result
				}
				// It is possible that the subcomponent was deleted just before we created this object,
				// So we will check this condition only if the subcomponent is dirty.
				else if (IsDirty("WEBUSER") && !WebUser.IsEffective && WebUser.IsLoaded)
				{
					rslt = rslt.Add(new Result((long)ResultCode.ChildNotEffective,
						ResultSeverity.SevereError, LoadLocalString("Component_ErrorNotEffective", "WebUser")));
				}
				else
				{
					WebUser = WebUser;	// We do this to set this object's reference to subobject to be in sync with parent object
				}
			}
			return rslt;
		}

		public override object GetDataValue(string name)
		{
			object result;

            switch (name.ToUpper())
			{

                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = m_userCustomizeDataBaseData.ADDBY;
					break;

                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = m_userCustomizeDataBaseData.ADDDTTM;
					break;

                case "CONTRLNAME":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = m_userCustomizeDataBaseData.CONTRLNAME;
					break;

                case "DATEFROM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = m_userCustomizeDataBaseData.DATEFROM;
					break;

                case "DATETO":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = m_userCustomizeDataBaseData.DATETO;
					break;

                case "DPUSRCUSTDATAKEY":
                    result = m_userCustomizeDataBaseData.DPUSRCUSTDATAKEY;
					break;

                case "GRIDCNT":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = m_userCustomizeDataBaseData.GRIDCNT;
					break;

                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = m_userCustomizeDataBaseData.MODBY;
					break;

                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = m_userCustomizeDataBaseData.MODDTTM;
					break;

                case "STATUS":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = m_userCustomizeDataBaseData.STATUS;
					break;

                case "WEBUSER":
                    if (CanAutoLoad(name)) LoadByKey();
                    result = m_userCustomizeDataBaseData.WEBUSER;
					break;

				default:
					result = base.GetDataValue(name);
					break;
			}

			return result;
		}

		// GetFKRelationships
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_DPUSRCUSTDATA_WEBUSER1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_DPUSRCUSTDATA_WEBUSER";
				oRelation.FromProdFamAndTable = "DynamicPortal.DPUSRCUSTDATA";
				oRelation.FromKey = "WEBUSER";
				oRelation.ToProdFamAndTable = "DynamicPortal.WEBUSR";
				oRelation.ToKey = "WEBUSERKEY";
				oRelation.CommonID = "UserCustomizeDatas";
				oFKRelationships.Add("FK_DPUSRCUSTDATA_WEBUSER1", oRelation);
			}
			return result;
		}

		// GetSchemaTable
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// Fill SchemaColumns for this class
						oTable = new SchemaTable();
						oTable.Name = "DPUSRCUSTDATA";
						oTable.Owner = "DynamicPortal";
						oTable.CommonID = "UserCustomizeData";
						oTable.ProductFamily = "DynamicPortal";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.DynamicPortal.UserCustomizeData";
						oTable.TableType = TableType.Primary;
						SchemaColumn oColADDBY = new SchemaColumn();
						oColADDBY.Name = "ADDBY";
						oColADDBY.CommonID = "AddedBy";
						oColADDBY.DataType = "V";
						oColADDBY.ParentObject = oTable;
						oColADDBY.Length = 30;
						oColADDBY.UseSearchOrder = 0;
						oColADDBY.ShowSearchOrder = 0;
						oColADDBY.DefaultValue = "";
						oColADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColADDBY);
						SchemaColumn oColADDDTTM = new SchemaColumn();
						oColADDDTTM.Name = "ADDDTTM";
						oColADDDTTM.CommonID = "AddedDateTime";
						oColADDDTTM.DataType = "T";
						oColADDDTTM.ParentObject = oTable;
						oColADDDTTM.Length = 0;
						oColADDDTTM.UseSearchOrder = 0;
						oColADDDTTM.ShowSearchOrder = 0;
						oColADDDTTM.DefaultValue = "GETDATE()";
						oColADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColADDDTTM);
						SchemaColumn oColCONTRLNAME = new SchemaColumn();
						oColCONTRLNAME.Name = "CONTRLNAME";
						oColCONTRLNAME.CommonID = "ControlName";
						oColCONTRLNAME.DataType = "V";
						oColCONTRLNAME.ParentObject = oTable;
						oColCONTRLNAME.Length = 50;
						oColCONTRLNAME.UseSearchOrder = 0;
						oColCONTRLNAME.ShowSearchOrder = 0;
						oColCONTRLNAME.DefaultValue = "";
						oColCONTRLNAME.HasCheckConstraint = false;
						oTable.Columns.Add("CONTRLNAME", oColCONTRLNAME);
						SchemaColumn oColDATEFROM = new SchemaColumn();
						oColDATEFROM.Name = "DATEFROM";
						oColDATEFROM.CommonID = "DateFrom";
						oColDATEFROM.DataType = "T";
						oColDATEFROM.ParentObject = oTable;
						oColDATEFROM.Length = 0;
						oColDATEFROM.UseSearchOrder = 0;
						oColDATEFROM.ShowSearchOrder = 0;
						oColDATEFROM.DefaultValue = "";
						oColDATEFROM.HasCheckConstraint = false;
						oTable.Columns.Add("DATEFROM", oColDATEFROM);
						SchemaColumn oColDATETO = new SchemaColumn();
						oColDATETO.Name = "DATETO";
						oColDATETO.CommonID = "DateTo";
						oColDATETO.DataType = "T";
						oColDATETO.ParentObject = oTable;
						oColDATETO.Length = 0;
						oColDATETO.UseSearchOrder = 0;
						oColDATETO.ShowSearchOrder = 0;
						oColDATETO.DefaultValue = "";
						oColDATETO.HasCheckConstraint = false;
						oTable.Columns.Add("DATETO", oColDATETO);
						SchemaColumn oColGRIDCNT = new SchemaColumn();
						oColGRIDCNT.Name = "GRIDCNT";
						oColGRIDCNT.CommonID = "GridCount";
						oColGRIDCNT.DataType = "I";
						oColGRIDCNT.ParentObject = oTable;
						oColGRIDCNT.Length = 0;
						oColGRIDCNT.UseSearchOrder = 0;
						oColGRIDCNT.ShowSearchOrder = 0;
						oColGRIDCNT.DefaultValue = "";
						oColGRIDCNT.HasCheckConstraint = false;
						oTable.Columns.Add("GRIDCNT", oColGRIDCNT);
						SchemaColumn oColMODBY = new SchemaColumn();
						oColMODBY.Name = "MODBY";
						oColMODBY.CommonID = "LastModifiedBy";
						oColMODBY.DataType = "V";
						oColMODBY.ParentObject = oTable;
						oColMODBY.Length = 30;
						oColMODBY.UseSearchOrder = 0;
						oColMODBY.ShowSearchOrder = 0;
						oColMODBY.DefaultValue = "";
						oColMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColMODBY);
						SchemaColumn oColMODDTTM = new SchemaColumn();
						oColMODDTTM.Name = "MODDTTM";
						oColMODDTTM.CommonID = "LastModifiedDateTime";
						oColMODDTTM.DataType = "T";
						oColMODDTTM.ParentObject = oTable;
						oColMODDTTM.Length = 0;
						oColMODDTTM.UseSearchOrder = 0;
						oColMODDTTM.ShowSearchOrder = 0;
						oColMODDTTM.DefaultValue = "";
						oColMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColMODDTTM);
						SchemaColumn oColSTATUS = new SchemaColumn();
						oColSTATUS.Name = "STATUS";
						oColSTATUS.CommonID = "Status";
						oColSTATUS.DataType = "V";
						oColSTATUS.ParentObject = oTable;
						oColSTATUS.Length = 50;
						oColSTATUS.UseSearchOrder = 0;
						oColSTATUS.ShowSearchOrder = 0;
						oColSTATUS.DefaultValue = "";
						oColSTATUS.HasCheckConstraint = false;
						oTable.Columns.Add("STATUS", oColSTATUS);
						SchemaColumn oColDPUSRCUSTDATAKEY = new SchemaColumn();
						oColDPUSRCUSTDATAKEY.Name = "DPUSRCUSTDATAKEY";
						oColDPUSRCUSTDATAKEY.CommonID = "UserCustomizeDataKey";
						oColDPUSRCUSTDATAKEY.DataType = "I";
						oColDPUSRCUSTDATAKEY.ParentObject = oTable;
						oColDPUSRCUSTDATAKEY.Length = 0;
						oColDPUSRCUSTDATAKEY.UseSearchOrder = 0;
						oColDPUSRCUSTDATAKEY.ShowSearchOrder = 0;
						oColDPUSRCUSTDATAKEY.DefaultValue = "";
						oColDPUSRCUSTDATAKEY.HasCheckConstraint = false;
						oColDPUSRCUSTDATAKEY.Key = "PRIMARY";
						oColDPUSRCUSTDATAKEY.RefTable = "ZEQ_DPUSRCUSTDATA";
						oTable.PrimaryKeyColl.Add("DPUSRCUSTDATAKEY");	// Primary key
						oTable.Columns.Add("DPUSRCUSTDATAKEY", oColDPUSRCUSTDATAKEY);
						SchemaColumn oColWEBUSER = new SchemaColumn();
						oColWEBUSER.Name = "WEBUSER";
						oColWEBUSER.CommonID = "WebUser";
						oColWEBUSER.DataType = "I";
						oColWEBUSER.ParentObject = oTable;
						oColWEBUSER.Length = 0;
						oColWEBUSER.UseSearchOrder = 0;
						oColWEBUSER.ShowSearchOrder = 0;
						oColWEBUSER.DefaultValue = "1";
						oColWEBUSER.HasCheckConstraint = false;
						oColWEBUSER.FKey = "DynamicPortal.WEBUSR";
						oColWEBUSER.FKeyAsCommonID = "DynamicPortal.WebUser";
						oColWEBUSER.FKeyColName = "WEBUSERKEY";
						oTable.Columns.Add("WEBUSER", oColWEBUSER);
						m_SchemaTable = oTable;	// Set the backing field
					}	// If m_SchemaTable
				}	// lock(m_SchemaTableSync)
			}	// If m_SchemaTable

			oTable = m_SchemaTable;

			return result;
		}

		/// <summary>
		/// Given the CommonID of a child collection relative to this component
		/// return the TableName of the table that holds that child.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		// When the object asks its parent class to set up the table, it refers to this (possibly
		// overridden) function to ensure that it gets the columns in the right order
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;

			// Get the SchemaTable of this class
			result = GetSchemaTable(out oTable);

			// Add schema columns of our parent, if it's the top-tier
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{

                case "ADDBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != m_userCustomizeDataBaseData.ADDBY)
						{
                            m_userCustomizeDataBaseData.SetDirty("ADDBY");
                            m_userCustomizeDataBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", m_userCustomizeDataBaseData.ADDBY);

                        }
                        if (IsEmptyValue(value))
						{
                            // Null value.
                            m_userCustomizeDataBaseData.SetNull("ADDBY");
                        }
						else
						{
                            m_userCustomizeDataBaseData.SetNotNull("ADDBY");
                        }
                    }
					else
					{
                        result = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
					break;

                case "ADDDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != m_userCustomizeDataBaseData.ADDDTTM)
						{
                            m_userCustomizeDataBaseData.SetDirty("ADDDTTM");
                            m_userCustomizeDataBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", m_userCustomizeDataBaseData.ADDDTTM);

                        }
                        if (IsEmptyValue(value))
						{
                            // Null value.
                            m_userCustomizeDataBaseData.SetNull("ADDDTTM");
                        }
						else
						{
                            m_userCustomizeDataBaseData.SetNotNull("ADDDTTM");
                        }
                    }
					else
					{
                        result = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
					break;

                case "CONTRLNAME":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != m_userCustomizeDataBaseData.CONTRLNAME)
						{
                            m_userCustomizeDataBaseData.SetDirty("CONTRLNAME");
                            m_userCustomizeDataBaseData.CONTRLNAME = (string)value;
                            InternalOnPropertyChanged("CONTRLNAME", m_userCustomizeDataBaseData.CONTRLNAME);

                        }
                        if (IsEmptyValue(value))
						{
                            // Null value.
                            m_userCustomizeDataBaseData.SetNull("CONTRLNAME");
                        }
						else
						{
                            m_userCustomizeDataBaseData.SetNotNull("CONTRLNAME");
                        }
                    }
					else
					{
                        result = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
					break;

                case "DATEFROM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != m_userCustomizeDataBaseData.DATEFROM)
						{
                            m_userCustomizeDataBaseData.SetDirty("DATEFROM");
                            m_userCustomizeDataBaseData.DATEFROM = (DateTime)value;
                            InternalOnPropertyChanged("DATEFROM", m_userCustomizeDataBaseData.DATEFROM);

                        }
                        if (IsEmptyValue(value))
						{
                            // Null value.
                            m_userCustomizeDataBaseData.SetNull("DATEFROM");
                        }
						else
						{
                            m_userCustomizeDataBaseData.SetNotNull("DATEFROM");
                        }
                    }
					else
					{
                        result = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
					break;

                case "DATETO":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != m_userCustomizeDataBaseData.DATETO)
						{
                            m_userCustomizeDataBaseData.SetDirty("DATETO");
                            m_userCustomizeDataBaseData.DATETO = (DateTime)value;
                            InternalOnPropertyChanged("DATETO", m_userCustomizeDataBaseData.DATETO);

                        }
                        if (IsEmptyValue(value))
						{
                            // Null value.
                            m_userCustomizeDataBaseData.SetNull("DATETO");
                        }
						else
						{
                            m_userCustomizeDataBaseData.SetNotNull("DATETO");
                        }
                    }
					else
					{
                        result = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
					break;

                case "DPUSRCUSTDATAKEY":
                    if (value is int)
                    {
                        if ((int)value != m_userCustomizeDataBaseData.DPUSRCUSTDATAKEY)
						{
                            m_userCustomizeDataBaseData.SetDirty("DPUSRCUSTDATAKEY");
                            IsValid = false;
                            IsLoaded = false;
                            m_userCustomizeDataBaseData.DPUSRCUSTDATAKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("DPUSRCUSTDATAKEY", m_userCustomizeDataBaseData.DPUSRCUSTDATAKEY);

                        }
                        if (IsEmptyValue(value))
						{
                            // Null value.
                            m_userCustomizeDataBaseData.SetNull("DPUSRCUSTDATAKEY");
                        }
						else
						{
                            m_userCustomizeDataBaseData.SetNotNull("DPUSRCUSTDATAKEY");
                        }
                    }
					else
					{
                        result = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
					break;

                case "GRIDCNT":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != m_userCustomizeDataBaseData.GRIDCNT)
						{
                            m_userCustomizeDataBaseData.SetDirty("GRIDCNT");
                            m_userCustomizeDataBaseData.GRIDCNT = (int)value;
                            InternalOnPropertyChanged("GRIDCNT", m_userCustomizeDataBaseData.GRIDCNT);

                        }
                        if (IsEmptyValue(value))
						{
                            // Null value.
                            m_userCustomizeDataBaseData.SetNull("GRIDCNT");
                        }
						else
						{
                            m_userCustomizeDataBaseData.SetNotNull("GRIDCNT");
                        }
                    }
					else
					{
                        result = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
					break;

                case "MODBY":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != m_userCustomizeDataBaseData.MODBY)
						{
                            m_userCustomizeDataBaseData.SetDirty("MODBY");
                            m_userCustomizeDataBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", m_userCustomizeDataBaseData.MODBY);

                        }
                        if (IsEmptyValue(value))
						{
                            // Null value.
                            m_userCustomizeDataBaseData.SetNull("MODBY");
                        }
						else
						{
                            m_userCustomizeDataBaseData.SetNotNull("MODBY");
                        }
                    }
					else
					{
                        result = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
					break;

                case "MODDTTM":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != m_userCustomizeDataBaseData.MODDTTM)
						{
                            m_userCustomizeDataBaseData.SetDirty("MODDTTM");
                            m_userCustomizeDataBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", m_userCustomizeDataBaseData.MODDTTM);

                        }
                        if (IsEmptyValue(value))
						{
                            // Null value.
                            m_userCustomizeDataBaseData.SetNull("MODDTTM");
                        }
						else
						{
                            m_userCustomizeDataBaseData.SetNotNull("MODDTTM");
                        }
                    }
					else
					{
                        result = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
                    }
					break;

                case "STATUS":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != m_userCustomizeDataBaseData.STATUS)
						{
                            m_userCustomizeDataBaseData.SetDirty("STATUS");
                            m_userCustomizeDataBaseData.STATUS = (string)value;
                            InternalOnPropertyChanged("STATUS", m_userCustomizeDataBaseData.STATUS);

                        }
                        if (IsEmptyValue(value))
						{
                            // Null value.
                            m_userCustomizeDataBaseData.SetNull("STATUS");
                        }
						else
						{
                            m_userCustomizeDataBaseData.SetNotNull("STATUS");
                        }
                    }
					else
					{
                        result = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
					break;

                case "WEBUSER":
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != m_userCustomizeDataBaseData.WEBUSER)
						{
                            m_userCustomizeDataBaseData.SetDirty("WEBUSER");
                            m_userCustomizeDataBaseData.WEBUSER = (int)value;
                            InternalOnPropertyChanged("WEBUSER", m_userCustomizeDataBaseData.WEBUSER);

                        }
                        if (IsEmptyValue(value))
						{
                            // Null value.
                            m_userCustomizeDataBaseData.SetNull("WEBUSER");
                        }
						else
						{
                            m_userCustomizeDataBaseData.SetNotNull("WEBUSER");
                        }
                    }
					else
					{
                        result = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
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
                    m_userCustomizeDataBaseData.ADDBY = NullDefault.StringDefault;
                    m_userCustomizeDataBaseData.ADDDTTM = NullDefault.DateTimeDefault;
                    m_userCustomizeDataBaseData.CONTRLNAME = NullDefault.StringDefault;
                    m_userCustomizeDataBaseData.DATEFROM = NullDefault.DateTimeDefault;
                    m_userCustomizeDataBaseData.DATETO = NullDefault.DateTimeDefault;
                    m_userCustomizeDataBaseData.DPUSRCUSTDATAKEY = NullDefault.IntDefault;
                    m_userCustomizeDataBaseData.GRIDCNT = NullDefault.IntDefault;
                    m_userCustomizeDataBaseData.MODBY = NullDefault.StringDefault;
                    m_userCustomizeDataBaseData.MODDTTM = NullDefault.DateTimeDefault;
                    m_userCustomizeDataBaseData.STATUS = NullDefault.StringDefault;
                    m_userCustomizeDataBaseData.WEBUSER = NullDefault.IntDefault;

			base.SetDefaultValues();
		}

        [ClientVisibility(ClientVisibility.VisibilityLevel.CLIENT_ASSEMBLY_VISIBILITY)]
        public override IComponentData UnderlyingDataStore
        {
            get { return m_userCustomizeDataBaseData; }
        }

		[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
		public class UserCustomizeDataBaseData : ComponentData<UserCustomizeDataBaseData>
		{
			public UserCustomizeDataBaseData() : base(11)	// Constructor
			{
			}

			public string ADDBY;

			public System.DateTime ADDDTTM;

			public string CONTRLNAME;

			public System.DateTime DATEFROM;

			public System.DateTime DATETO;

			public int DPUSRCUSTDATAKEY;

			public int GRIDCNT;

			public string MODBY;

			public System.DateTime MODDTTM;

			public string STATUS;

			public int WEBUSER;

            public override int GetColumnIndex(string name)
			{
				int result = -1;

				switch (name.ToUpper())
				{

				case "ADDBY":
                    result = 0;
					break;

				case "ADDDTTM":
                    result = 1;
					break;

				case "CONTRLNAME":
                    result = 2;
					break;

				case "DATEFROM":
                    result = 3;
					break;

				case "DATETO":
                    result = 4;
					break;

				case "DPUSRCUSTDATAKEY":
                    result = 5;
					break;

				case "GRIDCNT":
                    result = 6;
					break;

				case "MODBY":
                    result = 7;
					break;

				case "MODDTTM":
                    result = 8;
					break;

				case "STATUS":
                    result = 9;
					break;

				case "WEBUSER":
                    result = 10;
					break;
				}

				return result;
			}

            protected override void Copy(UserCustomizeDataBaseData from, UserCustomizeDataBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CONTRLNAME = from.CONTRLNAME;
				to.DATEFROM = from.DATEFROM;
				to.DATETO = from.DATETO;
				to.DPUSRCUSTDATAKEY = from.DPUSRCUSTDATAKEY;
				to.GRIDCNT = from.GRIDCNT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STATUS = from.STATUS;
				to.WEBUSER = from.WEBUSER;
			}
		}	// End of inner class UserCustomizeDataBaseData

		// Member variable declaration
		private UserCustomizeDataBaseData m_userCustomizeDataBaseData = new UserCustomizeDataBaseData();
		protected static SchemaTable m_SchemaTable = null;
		private static object m_SchemaTableSync = new object();

	}	// End of UserCustomizeDataBase class
}	// End of Welririx.DynamicPortal namespace
