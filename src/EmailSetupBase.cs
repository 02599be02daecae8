using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Components;
using Welririx.Core.Creation;
using Welririx.Core.Data;
using Welririx.Core.Exceptions;
using Component = Welririx.Core.Business.Component;


namespace Welririx.DynamicPortal

{
/// <summary>
/// Base business component for the EMAILSETUP table.
/// </summary>
[GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
public abstract class EmailSetupBase : Component, IEmailSetupBase
{
	protected static SchemaTable 		m_SchemaTable;
	//---Data--->
	/// <summary>
	/// This class stores all the data for the <see cref="EmailSetupBase" /> class.
	/// </summary>
	[GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]

	public class EmailSetupBaseData : ComponentData<EmailSetupBaseData>
	{

		public string ADDBY;
		public DateTime ADDDTTM;
		public Int32 EMAILSETUPKEY;
		public string MODBY;
		public DateTime MODDTTM;
		public string NEWACCMSG;
		public string NEWACCSUBJECT;
		public string RESETMSG;
		public string RESETSUBJECT;

		/// <summary>
		/// Initializes a new instance of the <see cref="EmailSetupBaseData" /> class.
		/// </summary>

		public EmailSetupBaseData() : base(9)
		{
		}


		public override int GetColumnIndex(string name)
		{
		    int nIndex = -1;
				switch(name.ToUpper())
				{
					case ("ADDBY"):
						nIndex = 0;
						break;
					case ("ADDDTTM"):
						nIndex = 1;
						break;
					case ("EMAILSETUPKEY"):
						nIndex = 2;
						break;
					case ("MODBY"):
						nIndex = 3;
						break;
					case ("MODDTTM"):
						nIndex = 4;
						break;
					case ("NEWACCMSG"):
						nIndex = 5;
						break;
					case ("NEWACCSUBJECT"):
						nIndex = 6;
						break;
					case ("RESETMSG"):
						nIndex = 7;
						break;
					case ("RESETSUBJECT"):
						nIndex = 8;
						break;
				}
		    return nIndex;
		}


		protected override void Copy(EmailSetupBaseData from, EmailSetupBaseData to)
		{
			to.ADDBY = from.ADDBY;
			to.ADDDTTM = from.ADDDTTM;
			to.EMAILSETUPKEY = from.EMAILSETUPKEY;
			to.MODBY = from.MODBY;
			to.MODDTTM = from.MODDTTM;
			to.NEWACCMSG = from.NEWACCMSG;
			to.NEWACCSUBJECT = from.NEWACCSUBJECT;
			to.RESETMSG = from.RESETMSG;
			to.RESETSUBJECT = from.RESETSUBJECT;
		}


	}

	// Declare the Class Data Structure
	private EmailSetupBaseData _emailSetupBaseData = new EmailSetupBaseData();

	//---<Data---
	
	//---Construction--->
	/// <summary>
	/// Initializes a new instance of the <see cref="EmailSetupBase" /> class.
	/// </summary>
	public EmailSetupBase()
	{
			m_sTableName = "EMAILSETUP";

			// Set the Keycolumns property
			KeyColumns.Add(new DBRef(m_sTableName, "EMAILSETUPKEY"));
		SetDefaultValues();
	}
	

	/// <summary>
	/// Serialization constructor for the business object
	/// </summary>
	public EmailSetupBase(SerializationInfo info, StreamingContext context) : base(info, context)
	{
			m_sTableName = "EMAILSETUP";

			// Set the Keycolumns property
			KeyColumns.Add(new DBRef(m_sTableName, "EMAILSETUPKEY"));
		SetDefaultValues();
	}
	
	//---<Construction---
	
	//---Properties--->
	/// <summary>
	/// Gets or sets the EmailSetupKey
	/// </summary>
	public virtual Int32 EmailSetupKey
	{
		get { return _emailSetupBaseData.EMAILSETUPKEY; }
		set
		{
			bool blnIsComponentEntry = IsComponentEntry;
			bool blnIsDataSynchNeeded = false;

			if(_emailSetupBaseData.EMAILSETUPKEY != value)
			{
				_emailSetupBaseData.SetDirty("EMAILSETUPKEY");
				
				blnIsDataSynchNeeded = true;
				//Clear the valid flag on the class if the key is set
				IsValid = false;
				//Clear the loaded flag on the class if the key is set
				IsLoaded = false;
				blnIsComponentEntry = true;
			}
			
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_emailSetupBaseData.SetNull("EMAILSETUPKEY");
				_emailSetupBaseData.EMAILSETUPKEY = NullDefault.IntDefault;
			}
			else
			{
				_emailSetupBaseData.SetNotNull("EMAILSETUPKEY");
				_emailSetupBaseData.EMAILSETUPKEY = value;
			}
			
			if (blnIsComponentEntry)
			{
				NotifyParent();
			}
			//Notify the client that a value in the handle has been changed
			if (blnIsDataSynchNeeded)
			{
				InternalOnPropertyChanged("EMAILSETUPKEY", _emailSetupBaseData.EMAILSETUPKEY );
			}
		}
	}
	
	/// <summary>
	/// Gets or sets the NewAccountMessage
	/// </summary>
	public virtual string NewAccountMessage
	{
		get
		{
			if(CanAutoLoad("NEWACCMSG")) {LoadByKey();}
			return _emailSetupBaseData.NEWACCMSG;
		}
		set
		{
			// Check to see if we need to autoload the data member
			if(CanAutoLoad("NEWACCMSG")) {LoadByKey();}
			bool blnIsValueChange = false;

			if(_emailSetupBaseData.NEWACCMSG != value)
			{
				_emailSetupBaseData.SetDirty("NEWACCMSG");
				
				blnIsValueChange = true;
			}
			
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_emailSetupBaseData.SetNull("NEWACCMSG");
				_emailSetupBaseData.NEWACCMSG = NullDefault.StringDefault;
			}
			else
			{
 				 _emailSetupBaseData.SetNotNull("NEWACCMSG");
				_emailSetupBaseData.NEWACCMSG = value;
			}
			
			if (blnIsValueChange)
			{
				//Notify the client that a value in the handle has been changed
				InternalOnPropertyChanged("NEWACCMSG", _emailSetupBaseData.NEWACCMSG );
			}
		}
	}
	
	/// <summary>
	/// Gets or sets the NewAccountSubject
	/// </summary>
	public virtual string NewAccountSubject
	{
		get
		{
			if(CanAutoLoad("NEWACCSUBJECT")) {LoadByKey();}
			return _emailSetupBaseData.NEWACCSUBJECT;
		}
		set
		{
			// Check to see if we need to autoload the data member
			if(CanAutoLoad("NEWACCSUBJECT")) {LoadByKey();}
			bool blnIsValueChange = false;

			if(_emailSetupBaseData.NEWACCSUBJECT != value)
			{
				_emailSetupBaseData.SetDirty("NEWACCSUBJECT");
				
				blnIsValueChange = true;
			}
			
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_emailSetupBaseData.SetNull("NEWACCSUBJECT");
				_emailSetupBaseData.NEWACCSUBJECT = NullDefault.StringDefault;
			}
			else
			{
 				 _emailSetupBaseData.SetNotNull("NEWACCSUBJECT");
				_emailSetupBaseData.NEWACCSUBJECT = value;
			}
			
			if (blnIsValueChange)
			{
				//Notify the client that a value in the handle has been changed
				InternalOnPropertyChanged("NEWACCSUBJECT", _emailSetupBaseData.NEWACCSUBJECT );
			}
		}
	}
	
	/// <summary>
	/// Gets or sets the ResetMessage
	/// </summary>
	public virtual string ResetMessage
	{
		get
		{
			if(CanAutoLoad("RESETMSG")) {LoadByKey();}
			return _emailSetupBaseData.RESETMSG;
		}
		set
		{
			// Check to see if we need to autoload the data member
			if(CanAutoLoad("RESETMSG")) {LoadByKey();}
			bool blnIsValueChange = false;

			if(_emailSetupBaseData.RESETMSG != value)
			{
				_emailSetupBaseData.SetDirty("RESETMSG");
				
				blnIsValueChange = true;
			}
			
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_emailSetupBaseData.SetNull("RESETMSG");
				_emailSetupBaseData.RESETMSG = NullDefault.StringDefault;
			}
			else
			{
 				 _emailSetupBaseData.SetNotNull("RESETMSG");
				_emailSetupBaseData.RESETMSG = value;
			}
			
			if (blnIsValueChange)
			{
				//Notify the client that a value in the handle has been changed
				InternalOnPropertyChanged("RESETMSG", _emailSetupBaseData.RESETMSG );
			}
		}
	}
	
	/// <summary>
	/// Gets or sets the ResetSubject
	/// </summary>
	public virtual string ResetSubject
	{
		get
		{
			if(CanAutoLoad("RESETSUBJECT")) {LoadByKey();}
			return _emailSetupBaseData.RESETSUBJECT;
		}
		set
		{
			// Check to see if we need to autoload the data member
			if(CanAutoLoad("RESETSUBJECT")) {LoadByKey();}
			bool blnIsValueChange = false;

			if(_emailSetupBaseData.RESETSUBJECT != value)
			{
				_emailSetupBaseData.SetDirty("RESETSUBJECT");
				
				blnIsValueChange = true;
			}
			
			if (Welririx.Core.Business.Component.IsEmptyValue(value))
			{
				_emailSetupBaseData.SetNull("RESETSUBJECT");
				_emailSetupBaseData.RESETSUBJECT = NullDefault.StringDefault;
			}
			else
			{
 				 _emailSetupBaseData.SetNotNull("RESETSUBJECT");
				_emailSetupBaseData.RESETSUBJECT = value;
			}
			
			if (blnIsValueChange)
			{
				//Notify the client that a value in the handle has been changed
				InternalOnPropertyChanged("RESETSUBJECT", _emailSetupBaseData.RESETSUBJECT );
			}
		}
	}
	
	/// <summary>
	/// Gets the class' system license
	/// </summary>
	public override string SystemLicense
	{
			get
			{
				return "";
			}
	}

	/// <summary>
	/// This property provides access to the underlying in memory data.  For read access only.
	/// </summary>
	[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
	public override IComponentData UnderlyingDataStore
	{
		get
		{
				return _emailSetupBaseData;
		}
	}

	//---<Properties---


	//---Methods--->
	/// <summary>
	/// Checks the this EmailSetupBase instance and all child entities to validate required properties are not NULL.
	/// Override this method to implement your own custom functionality, use CheckAllRequired to check parent classes.
	/// </summary>
	/// <returns>A <see cref="Result" />.</returns>
	protected override Result CheckAllRequired()
	{
		Result	result = Result.Success;
		result = base.CheckAllRequired();
		return result;
	}

	/// <summary>
	/// Checks to see if all the children are actually in the database.
	/// Override this method to implement your own custom functionality, use CheckChildrenInDatabase to check parent classes.
	/// </summary>
	/// <returns>A <see cref="Result" />.</returns>
	protected override Result CheckChildrenInDatabase()
	{
		Result	result = Result.Success;
		result = base.CheckChildrenInDatabase();
		return result;
	}

	public override object GetDataValue(string name)
	{
		object retVal = null;
		switch(name.ToUpper())
		{
			case ("ADDBY"):
				if(CanAutoLoad(name)) {LoadByKey();}
				retVal = _emailSetupBaseData.ADDBY;
				break;
			case ("ADDDTTM"):
				if(CanAutoLoad(name)) {LoadByKey();}
				retVal = _emailSetupBaseData.ADDDTTM;
				break;
			case ("EMAILSETUPKEY"):
				retVal = _emailSetupBaseData.EMAILSETUPKEY;
				break;
			case ("MODBY"):
				if(CanAutoLoad(name)) {LoadByKey();}
				retVal = _emailSetupBaseData.MODBY;
				break;
			case ("MODDTTM"):
				if(CanAutoLoad(name)) {LoadByKey();}
				retVal = _emailSetupBaseData.MODDTTM;
				break;
			case ("NEWACCMSG"):
				if(CanAutoLoad(name)) {LoadByKey();}
				retVal = _emailSetupBaseData.NEWACCMSG;
				break;
			case ("NEWACCSUBJECT"):
				if(CanAutoLoad(name)) {LoadByKey();}
				retVal = _emailSetupBaseData.NEWACCSUBJECT;
				break;
			case ("RESETMSG"):
				if(CanAutoLoad(name)) {LoadByKey();}
				retVal = _emailSetupBaseData.RESETMSG;
				break;
			case ("RESETSUBJECT"):
				if(CanAutoLoad(name)) {LoadByKey();}
				retVal = _emailSetupBaseData.RESETSUBJECT;
				break;
			default:
				retVal = base.GetDataValue(name);
				break;
		}
		
		return retVal;
	}
	
	/// <summary>
	/// Gets a collection of all possible foreign key relationships for this component
	/// </summary>
	/// <param name="oFKRelationships">A <see cref="RelationPool" /> that will contain the relationships.</param>
	/// <returns>A <see cref="Result" />.</returns>
	public static Result GetFKRelationships(ref RelationPool oFKRelationships)
	{
		Result result = Result.Success;
		return result;
	}
	
	/// <summary>
	/// Retrieves the schema information for this component.
	/// </summary>
	/// <param name="oTable">A <see cref="SchemaTable" /> that is the schema information for this component.</param>
	/// <returns>A <see cref="Result" />.</returns>
	public static Result GetSchemaTable(out SchemaTable oTable)
	{
		// setup the class reference
		Result result = Result.Success;
		if(m_SchemaTable == null)
		{
			lock(m_SchemaTableSync)
			{
				if(m_SchemaTable == null)
				{
					oTable = new SchemaTable();
					oTable.Name = "EMAILSETUP";
					oTable.Owner = "DynamicPortal";
					oTable.CommonID = "EmailSetup";
					oTable.ProductFamily = "DynamicPortal";
					oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.DynamicPortal.EmailSetup";
					oTable.TableType = TableType.Table;
					SchemaColumn column;
					column = new SchemaColumn();
					column.Name = "ADDBY";
					column.CommonID = "AddedBy";
					column.DataType = "V";
					column.ParentObject = oTable;
					column.Length = 30;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add("ADDBY", column);

					column = new SchemaColumn();
					column.Name = "ADDDTTM";
					column.CommonID = "AddedDateTime";
					column.DataType = "T";
					column.ParentObject = oTable;
					column.Length = 0;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "GETDATE()";
					column.HasCheckConstraint = false;
					oTable.Columns.Add("ADDDTTM", column);

					column = new SchemaColumn();
					column.Name = "EMAILSETUPKEY";
					column.CommonID = "EmailSetupKey";
					column.DataType = "I";
					column.ParentObject = oTable;
					column.Length = 0;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					column.Key = "PRIMARY";
					column.RefTable = "ZEQ_EMAILSETUP";
					oTable.PrimaryKeyColl.Add("EMAILSETUPKEY");
					oTable.Columns.Add("EMAILSETUPKEY", column);

					column = new SchemaColumn();
					column.Name = "MODBY";
					column.CommonID = "LastModifiedBy";
					column.DataType = "V";
					column.ParentObject = oTable;
					column.Length = 30;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add("MODBY", column);

					column = new SchemaColumn();
					column.Name = "MODDTTM";
					column.CommonID = "LastModifiedDateTime";
					column.DataType = "T";
					column.ParentObject = oTable;
					column.Length = 0;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add("MODDTTM", column);

					column = new SchemaColumn();
					column.Name = "NEWACCMSG";
					column.CommonID = "NewAccountMessage";
					column.DataType = "N";
					column.ParentObject = oTable;
					column.Length = 0;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add("NEWACCMSG", column);

					column = new SchemaColumn();
					column.Name = "NEWACCSUBJECT";
					column.CommonID = "NewAccountSubject";
					column.DataType = "V";
					column.ParentObject = oTable;
					column.Length = 100;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add("NEWACCSUBJECT", column);

					column = new SchemaColumn();
					column.Name = "RESETMSG";
					column.CommonID = "ResetMessage";
					column.DataType = "N";
					column.ParentObject = oTable;
					column.Length = 0;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add("RESETMSG", column);

					column = new SchemaColumn();
					column.Name = "RESETSUBJECT";
					column.CommonID = "ResetSubject";
					column.DataType = "V";
					column.ParentObject = oTable;
					column.Length = 100;
					column.UseSearchOrder = 0;
					column.ShowSearchOrder = 0;
					column.DefaultValue = "";
					column.HasCheckConstraint = false;
					oTable.Columns.Add("RESETSUBJECT", column);

					m_SchemaTable = oTable;
				}
			}
		}
		oTable = m_SchemaTable;
		return result;
	}

	/// <summary>
	/// Gets the name of the table for a child collection given the FK Common ID for it
	/// </summary>
	/// <param name="sFKCommonID">The FK Common ID for the child collection</param>
	/// <returns>The table name</returns>
	public static string GetTableNameOfChildCollection(string sFKCommonID)
	{
		return null;
	}



	/// <summary>
	/// Gets the schema information for this component.
	/// </summary>
	/// <param name="oTable">A <see cref="SchemaTable" /> that is the schema information for this component.</param>
	/// <returns>A <see cref="Result" />.</returns>
	protected override Result GetTheSchemaTable(out SchemaTable oTable)
	{
		Result result = Result.Success;
		oTable = null;
		result = GetSchemaTable(out oTable);

		if (result.IsSuccess)
		{
			result = AppendParentClassColumnsToSchema(ref oTable);
		}
		return result;
	}

	public override Result SetDataValue(string name, object value)
	{
		Result returnResult = Result.Success;
		string fieldName = name.ToUpper();
		switch(fieldName)
		{
			case ("ADDBY"):
				if(CanAutoLoad(name)) {LoadByKey();}
				
				if (value is string)
				{   
					if ((string)value != _emailSetupBaseData.ADDBY)
					{
						_emailSetupBaseData.SetDirty("ADDBY");
						_emailSetupBaseData.ADDBY = (string) value;
						InternalOnPropertyChanged("ADDBY", _emailSetupBaseData.ADDBY );
					}
					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))		
					{
						_emailSetupBaseData.SetNull("ADDBY");
					}
					else
					{
						_emailSetupBaseData.SetNotNull("ADDBY");
					} 
				}
				else
				{
               returnResult = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case ("ADDDTTM"):
				if(CanAutoLoad(name)) {LoadByKey();}
				
				if (value is DateTime)
				{   
					if ((DateTime)value != _emailSetupBaseData.ADDDTTM)
					{
						_emailSetupBaseData.SetDirty("ADDDTTM");
						_emailSetupBaseData.ADDDTTM = (DateTime) value;
						InternalOnPropertyChanged("ADDDTTM", _emailSetupBaseData.ADDDTTM );
					}
					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))		
					{
						_emailSetupBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_emailSetupBaseData.SetNotNull("ADDDTTM");
					} 
				}
				else
				{
               returnResult = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case ("EMAILSETUPKEY"):
				if (value is Int32)
				{
					if ((Int32)value != _emailSetupBaseData.EMAILSETUPKEY)
					{
						_emailSetupBaseData.SetDirty("EMAILSETUPKEY");
                  //Clear the valid flag on the class if value changes
                  IsValid = false;
                  IsLoaded = false;
                  _emailSetupBaseData.EMAILSETUPKEY = (Int32)value;
                  // Call to notify the client that it is dirty
                  NotifyParent();
						InternalOnPropertyChanged("EMAILSETUPKEY", _emailSetupBaseData.EMAILSETUPKEY );
					}
					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))		
					{
						_emailSetupBaseData.SetNull("EMAILSETUPKEY");
					}
					else
					{
						_emailSetupBaseData.SetNotNull("EMAILSETUPKEY");
					} 
				}
				else
				{
               returnResult = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
				break;
			case ("MODBY"):
				if(CanAutoLoad(name)) {LoadByKey();}
				
				if (value is string)
				{   
					if ((string)value != _emailSetupBaseData.MODBY)
					{
						_emailSetupBaseData.SetDirty("MODBY");
						_emailSetupBaseData.MODBY = (string) value;
						InternalOnPropertyChanged("MODBY", _emailSetupBaseData.MODBY );
					}
					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))		
					{
						_emailSetupBaseData.SetNull("MODBY");
					}
					else
					{
						_emailSetupBaseData.SetNotNull("MODBY");
					} 
				}
				else
				{
               returnResult = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case ("MODDTTM"):
				if(CanAutoLoad(name)) {LoadByKey();}
				
				if (value is DateTime)
				{   
					if ((DateTime)value != _emailSetupBaseData.MODDTTM)
					{
						_emailSetupBaseData.SetDirty("MODDTTM");
						_emailSetupBaseData.MODDTTM = (DateTime) value;
						InternalOnPropertyChanged("MODDTTM", _emailSetupBaseData.MODDTTM );
					}
					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))		
					{
						_emailSetupBaseData.SetNull("MODDTTM");
					}
					else
					{
						_emailSetupBaseData.SetNotNull("MODDTTM");
					} 
				}
				else
				{
               returnResult = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
				break;
			case ("NEWACCMSG"):
				if(CanAutoLoad(name)) {LoadByKey();}
				
				if (value is string)
				{   
					if ((string)value != _emailSetupBaseData.NEWACCMSG)
					{
						_emailSetupBaseData.SetDirty("NEWACCMSG");
						_emailSetupBaseData.NEWACCMSG = (string) value;
						InternalOnPropertyChanged("NEWACCMSG", _emailSetupBaseData.NEWACCMSG );
					}
					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))		
					{
						_emailSetupBaseData.SetNull("NEWACCMSG");
					}
					else
					{
						_emailSetupBaseData.SetNotNull("NEWACCMSG");
					} 
				}
				else
				{
               returnResult = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case ("NEWACCSUBJECT"):
				if(CanAutoLoad(name)) {LoadByKey();}
				
				if (value is string)
				{   
					if ((string)value != _emailSetupBaseData.NEWACCSUBJECT)
					{
						_emailSetupBaseData.SetDirty("NEWACCSUBJECT");
						_emailSetupBaseData.NEWACCSUBJECT = (string) value;
						InternalOnPropertyChanged("NEWACCSUBJECT", _emailSetupBaseData.NEWACCSUBJECT );
					}
					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))		
					{
						_emailSetupBaseData.SetNull("NEWACCSUBJECT");
					}
					else
					{
						_emailSetupBaseData.SetNotNull("NEWACCSUBJECT");
					} 
				}
				else
				{
               returnResult = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case ("RESETMSG"):
				if(CanAutoLoad(name)) {LoadByKey();}
				
				if (value is string)
				{   
					if ((string)value != _emailSetupBaseData.RESETMSG)
					{
						_emailSetupBaseData.SetDirty("RESETMSG");
						_emailSetupBaseData.RESETMSG = (string) value;
						InternalOnPropertyChanged("RESETMSG", _emailSetupBaseData.RESETMSG );
					}
					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))		
					{
						_emailSetupBaseData.SetNull("RESETMSG");
					}
					else
					{
						_emailSetupBaseData.SetNotNull("RESETMSG");
					} 
				}
				else
				{
               returnResult = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			case ("RESETSUBJECT"):
				if(CanAutoLoad(name)) {LoadByKey();}
				
				if (value is string)
				{   
					if ((string)value != _emailSetupBaseData.RESETSUBJECT)
					{
						_emailSetupBaseData.SetDirty("RESETSUBJECT");
						_emailSetupBaseData.RESETSUBJECT = (string) value;
						InternalOnPropertyChanged("RESETSUBJECT", _emailSetupBaseData.RESETSUBJECT );
					}
					
					if (Welririx.Core.Business.Component.IsEmptyValue(value))		
					{
						_emailSetupBaseData.SetNull("RESETSUBJECT");
					}
					else
					{
						_emailSetupBaseData.SetNotNull("RESETSUBJECT");
					} 
				}
				else
				{
               returnResult = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
				break;
			default:
				returnResult = base.SetDataValue(name, value);
				break;
		}
		
		return returnResult;
	}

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

		base.SetDefaultValues();
	}

	//---<Methods---
		
	// Instance/Object Sync Object
	private static object m_SchemaTableSync = new object();

}

}
