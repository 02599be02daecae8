using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.CodeDom.Compiler;

namespace Welririx.DynamicPortal
{
	[ GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0"),
	]
	public abstract class WebUserLogBase : Component, IWebUserLogBase
	{
		/// <summary>
		/// Maps the component to WEBUSERLOG keyed by WEBUSERLOGKEY, and links its WEBUSERKEY column
		/// to WEBUSR.WEBUSERKEY as the parent.
		/// </summary>
		public WebUserLogBase()
		{
			// ctor

			// Set TableName
			m_sTableName = "WEBUSERLOG";
			// Setup key columns
			KeyColumns.Add(new DBRef(m_sTableName, "WEBUSERLOGKEY"));
			// Show related parent linkage
			ParentLinkages.Add(new DBParentLinkage("WEBUSERKEY", "WEBUSERKEY", "WEBUSR"));
			// Set the default data to be null
			SetDefaultValues();
		}
		/// <summary>
		/// Deserialization does not run the parameterless constructor, so the table, key column and
		/// parent linkage are registered again here. Both constructors must stay in step.
		/// </summary>
		public WebUserLogBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "WEBUSERLOG";
			KeyColumns.Add(new DBRef(m_sTableName, "WEBUSERLOGKEY"));
			ParentLinkages.Add(new DBParentLinkage("WEBUSERKEY", "WEBUSERKEY", "WEBUSR"));
			// Set the default data to be null
			SetDefaultValues();
		}
		#region Properties

#region Standard Properties
		// OldValue
		public virtual string OldValue
		{
			// Reading may first trigger a load by key, so once the key is set the value returned
			// is the stored one.
			get 
			{ 
				// Add in Data Loading logic
				if(CanAutoLoad("OLDVALUE"))
				{
					LoadByKey();
				}
				return m_data.OLDVALUE;
			}
			// Loading before the comparison makes the dirty check measure the change against the
			// stored value rather than the defaults.
			set 
			{ 
				bool bValueHasChanged = false;

				// Add in Data Loading logic
				if (CanAutoLoad("OLDVALUE"))
				{
					LoadByKey();
				}

				// Is the new value different than the old value
				if (m_data.OLDVALUE != value)
				{
					// Set Dirty
					m_data.SetDirty("OLDVALUE");
					bValueHasChanged = true;
				}

				// Add null/empty checking
				if (Component.IsEmptyValue(value))
				{
					// An empty value is replaced by the string null default and the column is
					// flagged null.
					m_data.SetNull("OLDVALUE");
					m_data.OLDVALUE = NullDefault.StringDefault;
				}
				else
				{
					// We are not null
					m_data.SetNotNull("OLDVALUE");
					m_data.OLDVALUE = value;
				}

				// Notify that the value has been changed
				if (bValueHasChanged)
				{
					// The change event fires only when the value differs, but the null flag is
					// refreshed on every set.
					InternalOnPropertyChanged("OLDVALUE", m_data.OLDVALUE);
				}
			}
		}
		// WebUser
		public virtual IWebUser WebUser
		{
			get 
			{ 
				// Add in Data Loading logic
				if(CanAutoLoad("WEBUSERKEY"))
				{
					LoadByKey();
				}
				Result oResultGetChild = null;
				IComponent oValue = null;

				// Change child aggregated object to null/empty value
				if (m_data.WEBUSERKEY == NullDefault.IntDefault)	// Default value, switch to appropriate default value
				{
					// A null-default key is replaced by 1, the schema default for WEBUSERKEY, and
					// flagged not null. Merely reading this property therefore changes the data.
					m_data.WEBUSERKEY = 1;
					m_data.SetNotNull("WEBUSERKEY");
				}
				oResultGetChild = GetChild("Welririx.DynamicPortal.WebUser", "WebUser", ref oValue, true);			// Load the child
				// When no WEBUSR row matches, the returned child only receives this log's key.
				if (oResultGetChild[0].Code == (long)ResultCode.ComponentNotFound)		// Not Found, just set the key
				{
					// Did not find the related record
					(oValue as IWebUserBase).WebUserKey = m_data.WEBUSERKEY;
				}
				else if (oValue != null)				// Found, set the column data
				{
					// When the child is found, its key is copied back and a change event is
					// raised, but the column is not marked dirty here.
					m_data.WEBUSERKEY = (oValue as IWebUserBase).WebUserKey;
					InternalOnPropertyChanged("WEBUSERKEY", m_data.WEBUSERKEY);
				}
				return (IWebUser)oValue;
			}
			set 
			{ 
				bool bValueHasChanged = false;

				// Add in Data Loading logic
				if (CanAutoLoad("WEBUSERKEY"))
				{
					LoadByKey();
				}

				// Is the new value different than the old value
				if ((value == null && m_data.WEBUSERKEY != NullDefault.IntDefault) ||
					(value != null && m_data.WEBUSERKEY != value.WebUserKey))
				{
					// Set Dirty
					m_data.SetDirty("WEBUSERKEY");
					bValueHasChanged = true;
				}

				// Add null/empty checking
				if (value == null ||
					value.WebUserKey == NullDefault.IntDefault)
				{
					// A null user, or one whose key is the null default, detaches the child and
					// stores key 1, the same fallback the getter uses.
					RemoveChild("Welririx.DynamicPortal.WebUser", "WebUser");
					m_data.WEBUSERKEY = 1;
				}
				else
				{
					// Set the child object
					SetChild("Welririx.DynamicPortal.WebUser", "WebUser", value);
					m_data.WEBUSERKEY = value.WebUserKey;
				}
				// Every path leaves WEBUSERKEY flagged not null, so this setter never nulls the
				// column.
				m_data.SetNotNull("WEBUSERKEY");

				// Notify that the value has been changed
				if (bValueHasChanged)
				{
					InternalOnPropertyChanged("WEBUSERKEY", m_data.WEBUSERKEY);
				}
			}
		}
		// WebUserActivity
		public virtual DPWebUserActivity WebUserActivity
		{
			get 
			{ 
				// Add in Data Loading logic
				if(CanAutoLoad("WEBUSERACT"))
				{
					LoadByKey();
				}
				// The int is cast without a range check, so any stored number, including the null
				// default, comes back as a DPWebUserActivity value.
				return (DPWebUserActivity)m_data.WEBUSERACT;
			}
			set 
			{ 
				bool bValueHasChanged = false;

				// Add in Data Loading logic
				if (CanAutoLoad("WEBUSERACT"))
				{
					LoadByKey();
				}

				// Is the new value different than the old value
				if (m_data.WEBUSERACT != (int)value)
				{
					// Set Dirty
					m_data.SetDirty("WEBUSERACT");
					bValueHasChanged = true;
				}

				// Add null/empty checking
				if (value == (DPWebUserActivity)0)
				{
					// Enum value 0 counts as empty: it is stored as the int null default and
					// flagged null.
					m_data.SetNull("WEBUSERACT");
					m_data.WEBUSERACT = NullDefault.IntDefault;
				}
				else
				{
					// We are not null
					m_data.SetNotNull("WEBUSERACT");
					m_data.WEBUSERACT = (int)value;
				}

				// Notify that the value has been changed
				if (bValueHasChanged)
				{
					InternalOnPropertyChanged("WEBUSERACT", m_data.WEBUSERACT);
				}
			}
		}
		// WebUserLogKey
		public virtual int WebUserLogKey
		{
			get 
			{ 
				// There is no auto-load here: the key is what a load uses, so reading it must not
				// start one.
				return m_data.WEBUSERLOGKEY;
			}
			set 
			{ 
				bool bValueHasChanged = false;
				bool bKeyHasChanged = false;

				// Is the new value different than the old value
				if (m_data.WEBUSERLOGKEY != value)
				{
					// Set Dirty
					m_data.SetDirty("WEBUSERLOGKEY");
					// The key change marks the data as neither valid nor loaded, so values held
					// for the old key are not treated as current.
					bKeyHasChanged = true;
					// Setting Key to new - Must reload data after setting key
					IsValid = false;
					IsLoaded = false;
					bValueHasChanged = true;
				}

				// Add null/empty checking
				if (Component.IsEmptyValue(value))
				{
					m_data.SetNull("WEBUSERLOGKEY");
					m_data.WEBUSERLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					// We are not null
					m_data.SetNotNull("WEBUSERLOGKEY");
					m_data.WEBUSERLOGKEY = value;
				}

				// Notify that the value has been changed
				if (bValueHasChanged)
				{
					// The parent is told only when the key actually changed; setting the same key
					// again raises nothing.
					NotifyParent();
				}
				if (bKeyHasChanged)
				{
					InternalOnPropertyChanged("WEBUSERLOGKEY", m_data.WEBUSERLOGKEY);
				}
			}
		}
#endregion // Standard Properties

#region Overridable Properties
		/// <summary>
		/// Returns a license code that needs to be inserted into Component's m_sSystemLicense field.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Returns the underlying data store of the component.
		/// </summary>
		[ ClientVisibility(ClientVisibility.VisibilityLevel.Public),
		]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				// The live data object is returned, not a copy, and writing through it does not go
				// through these property setters.
				return m_data;
			}
		}
		#endregion // Overridable Properties

		#endregion // Properties

		#region System Overrides
		/// <summary>
		/// Check all properties that are required to be not null.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			// No required-column checks are added here; the result is entirely the base class's.
			oResult = base.CheckAllRequired();

			return oResult;
		}

		/// <summary>
		/// Check child components to ensure data is set correctly.
		/// </summary>
		/// <remarks>
		/// Called prior to saving.  If this check returns false, the 
		/// save/delete operation is aborted.
		/// </remarks>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oResultCheck = Result.Success;

			// The child checks below append to the base result rather than replace it.
			oResult = base.CheckChildrenInDatabase();
			// Each read of WebUser may load the child and, when the key is the null default, set
			// the key to 1.
			if (this.WebUser != null)
			{
				oResultCheck = this.WebUser.CheckInDatabase();
				if (!oResultCheck.IsSuccess)
				{
					// The summary error goes first and the child's own failure follows it, so both
					// reach the caller.
					oResult = oResult.Add(new Result(9353000, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidRecord", "WebUser")));
					oResult = oResult.Add(oResultCheck);
				}
				else if (IsDirty("WEBUSERKEY") && !this.WebUser.IsEffective && this.WebUser.IsLoaded)
				{
					// This check applies only when the key was changed and the child is loaded, so
					// an unchanged link to a non-effective user still passes.
					oResult = oResult.Add(new Result((long)ResultCode.ChildNotEffective, ResultSeverity.Error, this.LoadLocalString("Component_ErrorNotEffective", "WebUser")));
				}
				else
				{
					this.WebUser = this.WebUser;	// This is required if the parent object needs a code generated for a sequence like order number
				}
			}
			return oResult;
		}

		/// <summary>
		/// Returns the value of the data member specified.
		/// </summary>
		/// <remarks>Throws an exception if name is an invalid property name for this component</remarks>
		/// <param name="name">Data Member name</param>
		/// <returns>The value of the requested data member</returns>
		public override object GetDataValue(string name)
		{
			// Every column except WEBUSERLOGKEY may auto-load first; an unknown name is passed to
			// the base class.
			object oReturnValue = null;
			switch(name.ToUpper()) 
			{
				case "ADDBY":
					// Add in Data Loading logic
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = m_data.ADDBY;
					break;
				case "ADDDTTM":
					// Add in Data Loading logic
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = m_data.ADDDTTM;
					break;
				case "MODBY":
					// Add in Data Loading logic
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = m_data.MODBY;
					break;
				case "MODDTTM":
					// Add in Data Loading logic
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = m_data.MODDTTM;
					break;
				case "OLDVALUE":
					// Add in Data Loading logic
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = m_data.OLDVALUE;
					break;
				case "WEBUSERACT":
					// Add in Data Loading logic
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = m_data.WEBUSERACT;
					break;
				case "WEBUSERKEY":
					// Add in Data Loading logic
					if(CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturnValue = m_data.WEBUSERKEY;
					break;
				// The key is read without auto-loading, as in the WebUserLogKey getter.
				case "WEBUSERLOGKEY":
					oReturnValue = m_data.WEBUSERLOGKEY;
					break;
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}
			return oReturnValue;
		}
		/// <summary>
		/// Gets the FK Relationships for the table.
		/// </summary>
		/// <returns>True on success or false on failure.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oReturn = Result.Success;
			CRelation oRelation;
			// The key checked and the key added are the same, so repeated calls add the relation
			// only once.
			if (!oFKRelationships.ContainsKey("FK_WEBUSERLOG_WEBUSR1"))
			{
				oRelation = new CRelation();
				oRelation.Name = "FK_WEBUSERLOG_WEBUSR";
				oRelation.FromProdFamAndTable = "DynamicPortal.WEBUSERLOG";
				oRelation.FromKey = "WEBUSERKEY";
				oRelation.ToProdFamAndTable = "DynamicPortal.WEBUSR";
				oRelation.ToKey = "WEBUSERKEY";
				oRelation.CommonID = "WebUserLogs";
				oFKRelationships.Add("FK_WEBUSERLOG_WEBUSR1", oRelation);
			}
			return oReturn;
		}

		/// <summary>
		/// Gets the static schema table definition.
		/// </summary>
		/// <remarks>
		/// WARNING!  This method exists only to provide fast access to the schema
		/// table.  Changing any value in it will cause unexpected side effects.
		/// </remarks>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oReturnValue = Result.Success;
			SchemaColumn oSchemaColumn;
			// The unlocked check skips the lock once the table is built. The second check inside
			// the lock stops two threads that both saw null from building it twice.
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						// The table is built in the out parameter and published to the static
						// field only when complete.
						oTable = new SchemaTable();
						oTable.Name = "WEBUSERLOG";
						oTable.Owner = "DynamicPortal";
						oTable.CommonID = "WebUserLog";
						oTable.ProductFamily = "DynamicPortal";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.DynamicPortal.WebUserLog";
						oTable.TableType = TableType.UserTable;

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "ADDBY";
						oSchemaColumn.CommonID = "AddedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 30;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "ADDDTTM";
						oSchemaColumn.CommonID = "AddedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						// This default is an expression evaluated by the database, not a value
						// this class assigns.
						oSchemaColumn.DefaultValue = "GETDATE()";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "MODBY";
						oSchemaColumn.CommonID = "LastModifiedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 30;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "MODDTTM";
						oSchemaColumn.CommonID = "LastModifiedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "OLDVALUE";
						oSchemaColumn.CommonID = "OldValue";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 100;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oTable.Columns.Add("OLDVALUE", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "WEBUSERKEY";
						oSchemaColumn.CommonID = "WebUser";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						// Matches the fallback key 1 used by the WebUser property.
						oSchemaColumn.DefaultValue = "1";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "DynamicPortal.WEBUSR";
						oSchemaColumn.FKeyAsCommonID = "DynamicPortal.WebUser";
						oSchemaColumn.FKeyColName = "WEBUSERKEY";
						oTable.Columns.Add("WEBUSERKEY", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "WEBUSERACT";
						oSchemaColumn.CommonID = "WebUserActivity";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						// WEBUSERACT is the only column marked as having a check constraint.
						oSchemaColumn.HasCheckConstraint = true;
						oTable.Columns.Add("WEBUSERACT", oSchemaColumn);

						oSchemaColumn = new SchemaColumn();
						oSchemaColumn.Name = "WEBUSERLOGKEY";
						oSchemaColumn.CommonID = "WebUserLogKey";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.Key = "PRIMARY";
						oSchemaColumn.RefTable = "ZEQ_WEBUSERLOG";
						// WEBUSERLOGKEY is the only primary-key column, in step with KeyColumns in
						// the constructors.
						oTable.PrimaryKeyColl.Add("WEBUSERLOGKEY");
						oTable.Columns.Add("WEBUSERLOGKEY", oSchemaColumn);

						m_SchemaTable = oTable;
					}
				}
			}
			// This is always assigned, so every caller, including the one that built it, receives
			// the same shared instance.
			oTable = m_SchemaTable;
			return oReturnValue;
		}

		/// <summary>
		/// Gets the equivalant RelationPool Table Name as Defined in COLLECTIONS
		/// Given the Foreign Key CommonID as used in COLLECTIONS.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// No child collections are mapped, so every id gives null.
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				// Parent class columns are appended only when the schema was obtained.
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		/// <summary>
		/// Sets a data member to the value specified.
		/// </summary>
		/// <param name="name">Data member name</param>
		/// <param name="value">Value to set the data member to</param>
		/// <returns>Success if setting the data member succeeded, a failure result</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oReturnValue = Result.Success;
			switch(name.ToUpper()) 
			{
				case "ADDBY":
					// Add in Data Loading logic
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					// A null value is not a string, so passing null returns an invalid-value
					// result instead of clearing the column.
					if(value is string)
					{
						// Is the new value different than the old value
						if ((string)value != m_data.ADDBY)
						{
							// Set Dirty
							m_data.SetDirty("ADDBY");
							// Unlike the property setters, an empty value is stored as given, and
							// only the null flag records that it is empty.
							m_data.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", m_data.ADDBY);
						}

						// Add null/empty checking
						if (Component.IsEmptyValue(value))
						{
							// The null flag is refreshed even when the value is unchanged.
							m_data.SetNull("ADDBY");
						}
						else
						{
							// We are not null
							m_data.SetNotNull("ADDBY");
						}
					}
					else
					{
						// A type mismatch leaves the data untouched and returns an Error-severity
						// result.
						oReturnValue = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name , "System.String", Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					// Add in Data Loading logic
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					// The value must already be a DateTime; strings are not parsed.
					if(value is DateTime)
					{
						// Is the new value different than the old value
						if ((DateTime)value != m_data.ADDDTTM)
						{
							// Set Dirty
							m_data.SetDirty("ADDDTTM");
							m_data.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", m_data.ADDDTTM);
						}

						// Add null/empty checking
						if (Component.IsEmptyValue(value))
						{
							m_data.SetNull("ADDDTTM");
						}
						else
						{
							// We are not null
							m_data.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oReturnValue = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name , "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "MODBY":
					// Add in Data Loading logic
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is string)
					{
						// Is the new value different than the old value
						if ((string)value != m_data.MODBY)
						{
							// Set Dirty
							m_data.SetDirty("MODBY");
							m_data.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", m_data.MODBY);
						}

						// Add null/empty checking
						if (Component.IsEmptyValue(value))
						{
							m_data.SetNull("MODBY");
						}
						else
						{
							// We are not null
							m_data.SetNotNull("MODBY");
						}
					}
					else
					{
						oReturnValue = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name , "System.String", Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					// Add in Data Loading logic
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is DateTime)
					{
						// Is the new value different than the old value
						if ((DateTime)value != m_data.MODDTTM)
						{
							// Set Dirty
							m_data.SetDirty("MODDTTM");
							m_data.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", m_data.MODDTTM);
						}

						// Add null/empty checking
						if (Component.IsEmptyValue(value))
						{
							m_data.SetNull("MODDTTM");
						}
						else
						{
							// We are not null
							m_data.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oReturnValue = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name , "System.DateTime", Convert.ToString(value)));
					}
					break;
				case "OLDVALUE":
					// Add in Data Loading logic
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if(value is string)
					{
						// Is the new value different than the old value
						if ((string)value != m_data.OLDVALUE)
						{
							// Set Dirty
							m_data.SetDirty("OLDVALUE");
							m_data.OLDVALUE = (string)value;
							InternalOnPropertyChanged("OLDVALUE", m_data.OLDVALUE);
						}

						// Add null/empty checking
						if (Component.IsEmptyValue(value))
						{
							m_data.SetNull("OLDVALUE");
						}
						else
						{
							// We are not null
							m_data.SetNotNull("OLDVALUE");
						}
					}
					else
					{
						oReturnValue = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name , "System.String", Convert.ToString(value)));
					}
					break;
				case "WEBUSERACT":
					// Add in Data Loading logic
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					// The enum form is handed to SetProperty under the property name, while a
					// plain int is stored here as given.
					if(value is DPWebUserActivity)
					{
						SetProperty("WebUserActivity", value);
					}
					else if(value is int)
					{
						// Is the new value different than the old value
						if ((int)value != m_data.WEBUSERACT)
						{
							// Set Dirty
							m_data.SetDirty("WEBUSERACT");
							m_data.WEBUSERACT = (int)value;
							InternalOnPropertyChanged("WEBUSERACT", m_data.WEBUSERACT);
						}

						// Add null/empty checking
						if (Component.IsEmptyValue(value))
						{
							m_data.SetNull("WEBUSERACT");
						}
						else
						{
							// We are not null
							m_data.SetNotNull("WEBUSERACT");
						}
					}
					else
					{
						oReturnValue = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32", Convert.ToString(value)));
					}
					break;
				case "WEBUSERKEY":
					// Add in Data Loading logic
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					// Only the column is written; unlike the WebUser setter, the attached child
					// object is left as it is.
					if(value is int)
					{
						// Is the new value different than the old value
						if ((int)value != m_data.WEBUSERKEY)
						{
							// Set Dirty
							m_data.SetDirty("WEBUSERKEY");
							m_data.WEBUSERKEY = (int)value;
							InternalOnPropertyChanged("WEBUSERKEY", m_data.WEBUSERKEY);
						}

						// Add null/empty checking
						if (Component.IsEmptyValue(value))
						{
							m_data.SetNull("WEBUSERKEY");
						}
						else
						{
							// We are not null
							m_data.SetNotNull("WEBUSERKEY");
						}
					}
					else
					{
						oReturnValue = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32", Convert.ToString(value)));
					}
					break;
				case "WEBUSERLOGKEY":
					if(value is int)
					{
						// Is the new value different than the old value
						if ((int)value != m_data.WEBUSERLOGKEY)
						{
							// Set Dirty
							m_data.SetDirty("WEBUSERLOGKEY");
							// Setting Key to new - Must reload data after setting key
							IsValid = false;
							IsLoaded = false;
							m_data.WEBUSERLOGKEY = (int)value;
							// As in the WebUserLogKey setter, the parent is notified only on an
							// actual key change.
							NotifyParent();
							InternalOnPropertyChanged("WEBUSERLOGKEY", m_data.WEBUSERLOGKEY);
						}

						// Add null/empty checking
						if (Component.IsEmptyValue(value))
						{
							m_data.SetNull("WEBUSERLOGKEY");
						}
						else
						{
							// We are not null
							m_data.SetNotNull("WEBUSERLOGKEY");
						}
					}
					else
					{
						oReturnValue = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name , "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					oReturnValue = base.SetDataValue(name, value);
					break;
			}
			return oReturnValue;
		}

		/// <summary>
		/// Sets the default values of the data members to NULL (ie: NullDefault).
		/// </summary>
		public override void SetDefaultValues()
		{
			// Every column of WebUserLogBaseData must be reset here, and base.SetDefaultValues
			// runs after the columns are set.
			m_data.ADDBY = NullDefault.StringDefault;
			m_data.ADDDTTM = NullDefault.DateTimeDefault;
			m_data.MODBY = NullDefault.StringDefault;
			m_data.MODDTTM = NullDefault.DateTimeDefault;
			m_data.OLDVALUE = NullDefault.StringDefault;
			m_data.WEBUSERACT = NullDefault.IntDefault;
			m_data.WEBUSERKEY = NullDefault.IntDefault;
			m_data.WEBUSERLOGKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		#endregion // System Overrides

		#region Data Members
		/// <summary>
		/// Shared by all instances and built once by GetSchemaTable.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		private WebUserLogBaseData m_data = new WebUserLogBaseData();
		#endregion // Data Members
		#region Static Private Data
		/// <summary>
		/// The lock for building m_SchemaTable must be static so that every instance shares one
		/// lock.
		/// </summary>
		static private object m_SchemaTableSync = new object();		// Used for thread locking on various static data. DO NOT DELETE!
		#endregion

		#region Data_Class
		[ GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0"),
		]
		public class WebUserLogBaseData : ComponentData<WebUserLogBaseData>
		{
			/// <summary>
			/// 8 is the column count. GetColumnIndex must return 0 to 7, one index per field, so
			/// adding a column means raising this number, adding its index and copying it in Copy.
			/// </summary>
			public WebUserLogBaseData () : base(8)
			{
			}

			public override int GetColumnIndex(string name)
			{
				// Unknown names return -1, and the name is upper-cased so matching ignores case.
				int retval = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						retval = 0;
						break;
					case "ADDDTTM":
						retval = 1;
						break;
					case "MODBY":
						retval = 2;
						break;
					case "MODDTTM":
						retval = 3;
						break;
					case "OLDVALUE":
						retval = 4;
						break;
					case "WEBUSERACT":
						retval = 5;
						break;
					case "WEBUSERKEY":
						retval = 6;
						break;
					case "WEBUSERLOGKEY":
						retval = 7;
						break;
				}

				return retval;
			}

			/// <summary>
			/// Copies every column; a field left out here would be lost whenever the data is
			/// copied.
			/// </summary>
			protected override void Copy(WebUserLogBaseData from, WebUserLogBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.OLDVALUE = from.OLDVALUE;
				to.WEBUSERACT = from.WEBUSERACT;
				to.WEBUSERKEY = from.WEBUSERKEY;
				to.WEBUSERLOGKEY = from.WEBUSERLOGKEY;
			}

			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
			public string OLDVALUE;
			public int WEBUSERACT;
			public int WEBUSERKEY;
			public int WEBUSERLOGKEY;
		}
		#endregion // Data_Class
	} // End of class WebUserLogBase
} // End of namespace
