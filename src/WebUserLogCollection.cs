using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using System.CodeDom.Compiler;

namespace Welririx.DynamicPortal
{
	#region Collection definition

	/// <summary>
	/// Defines a business component for a collection of "WebUserLog" entities.
	/// </summary>
    [GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class WebUserLogCollectionBase : ComponentCollection, IWebUserLogCollectionBase
	{
		#region Private data store

		/// <summary>
		/// Variable that holds the data.
		/// </summary>
		WebUserLogBase.WebUserLogBaseData _webUserLogBaseData = new WebUserLogBase.WebUserLogBaseData();

		#endregion Private data store
	
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="WebUserLogCollectionBase"/> type.
		/// </summary>
		public WebUserLogCollectionBase() : base()
		{
			// DBSafe
            m_sTableName = "WEBUSERLOG";

			// Setup keys
			KeyColumns.Add(new DBRef(m_sTableName,"WEBUSERLOGKEY"));
	
			// Setup links to parents
			// The parent table may be from another entity (in which case the current
			// entity references a component from it's parent), otherwise it will be from
			// the parent table for all "lower" objects.
			ParentLinkages.Add(new DBParentLinkage("WEBUSERKEY","WEBUSERKEY","WEBUSR"));

			// Initialize and defaults
            SetDefaultValues();
            
            // $Safe$
        
            // $Cascade$
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="WebUserLogCollectionBase"/> type.
		/// </summary>
		/// <param name="info"><see cref="SerializationInfo"/>.</param>
		/// <param name="context"><see cref="StreamingContext"/>.</param>
		/// <exception cref="System.Runtime.Serialization.SerializationException">An exception occurred while deserializing the component. All exceptions are caught and 
		/// returned as an inner exception within the SerializationException exception.</exception>
		public WebUserLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // DBSafe
            m_sTableName = "WEBUSERLOG";

			// Setup keys
			KeyColumns.Add(new DBRef(m_sTableName,"WEBUSERLOGKEY"));
	
			// Setup links to parents
			// The parent table may be from another entity (in which case the current
			// entity references a component from it's parent), otherwise it will be from
			// the parent table for all "lower" objects.
			ParentLinkages.Add(new DBParentLinkage("WEBUSERKEY","WEBUSERKEY","WEBUSR"));

			// Initialize and defaults
            SetDefaultValues();
            
            // $Safe$
        
            // $Cascade$
		}	    
	        
		#endregion Constructors

		#region Properties

		#region ChildMoniker

        // The ChildMonicker is a string that indicates what the child entity
        // is called. This information is used to create new children when
        // an Add is done without specifying an object.
        // Or/And to check for specfic children.
        // This necessary because of component architecture
        // would have to keep track of the same information in some other
        // meta-data storage.
        // This way we piggy back onto the functionality we already have.
		
		protected override string ChildMoniker
		{
			get 
			{
                return "Welririx.DynamicPortal.WebUserLog";
			}
		}

        #endregion ChildMoniker

        #region WebUser

        /// <summary>
        /// Gets or sets the value for the 'WebUser' field.
        /// </summary>
        /// <remarks>
        /// This property can set and retrieve a <see href="sys_type_int32_structure.htm">Int32 structure</see>.
		/// 
        /// This property can be set to null.
		/// 
        /// <para>
        /// <b>Remark:</b> Modifications are not under transactional control
        /// until the <see cref="WebUserLogCollectionBase.Add()"/> or <see cref="WebUserLogCollectionBase.Update()"/>
        /// method is called.
		/// </para>
        /// </remarks>
        /// 
		/// <exception cref="ComponentException">An error occurred retrieving the current value.</exception>
        public virtual int WebUser
        {
                get
                {   
                    if (CanAutoLoad("WEBUSERKEY"))
						// $Safe$
						LoadByKey();

                    return _webUserLogBaseData.WEBUSERKEY;
                }
				set
				{				
					if (CanAutoLoad("WEBUSERKEY"))
						// $Safe$
						LoadByKey();

					bool dirty = false;

                    // If it has changed, mark it as so
                    if (_webUserLogBaseData.WEBUSERKEY != value)
                    {
                        _webUserLogBaseData.SetDirty("WEBUSERKEY");
                        dirty=true;
                    }

					// If the value is supposed to be "empty" then set
					// it to null (special meaning), or just take the value
					// and check if it is null.
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _webUserLogBaseData.SetNull("WEBUSERKEY");
                        _webUserLogBaseData.WEBUSERKEY = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                    else
                    {
                        _webUserLogBaseData.SetNotNull("WEBUSERKEY");
                        _webUserLogBaseData.WEBUSERKEY = value;
                    }
                    
                    if (dirty)
						// $Safe$
						// $ColumnValue$
                        InternalOnPropertyChanged("WEBUSERKEY", _webUserLogBaseData.WEBUSERKEY);
                }
        }

		#endregion WebUser

		#region WebUserLogKey

		/// <summary>
		/// Gets or sets the value for the 'WebUserLogKey' field.
		/// </summary>
		/// <remarks>
		/// This property can set and retrieve a <see href="sys_type_int32_structure.htm">Int32 structure</see>.
		/// 
		/// This property can be set to null.
		/// 
		/// <para>
		/// This is part of the primary key column set.
		/// </para>
		/// 
		/// <para>
		/// <b>Remark:</b> Modifications are not under transactional control
        /// until the <see cref="WebUserLogCollectionBase.Add()"/> or <see cref="WebUserLogCollectionBase.Update()"/>
        /// method is called.
		/// </para>
		/// </remarks>
		/// 
		/// <exception cref="ComponentException">An error occurred retrieving the current value.</exception>
		public virtual int WebUserLogKey
		{
				get
				{   
					return _webUserLogBaseData.WEBUSERLOGKEY;
				}
				set
				{
					bool dirty = false;
					bool keyColumnChanged = false;

                    // If it has changed, mark it as so
                    if (_webUserLogBaseData.WEBUSERLOGKEY != value)
                    {
                        _webUserLogBaseData.SetDirty("WEBUSERLOGKEY");
						keyColumnChanged = true;
						// Since we are changing the key column, we will need to
						// stay notified to the parent.
						IsValid = false;
						IsLoaded = false;
                        dirty=true;
                    }

					// If the value is supposed to be "empty" then set
					// it to null (special meaning), or just take the value
					// and check if it is null.
                    if (Welririx.Core.Business.Component.IsEmptyValue(value))
                    {
                        _webUserLogBaseData.SetNull("WEBUSERLOGKEY");
                        _webUserLogBaseData.WEBUSERLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
                    }
                    else
                    {
                        _webUserLogBaseData.SetNotNull("WEBUSERLOGKEY");
                        _webUserLogBaseData.WEBUSERLOGKEY = value;
                    }

					if (dirty)
						// $ParentIncluded$
						// $Descendants$
                        NotifyParent();

					if (keyColumnChanged) 
						// $Safe$
                        InternalOnPropertyChanged("WEBUSERLOGKEY", _webUserLogBaseData.WEBUSERLOGKEY);
				}
		}
		
		#endregion WebUserLogKey
		
		#region SystemLicense

        public override string SystemLicense { get { return "";  } }
 
        #endregion SystemLicense

		#region UnderlyingDataStore

		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _webUserLogBaseData; }
		}

		#endregion UnderlyingDataStore

		#endregion Properties

		#region Methods
		
		/// <summary>
		/// Gets a column value.
		/// </summary>
		/// <param name="name">Case insensitive column name.</param>
		/// <exception cref="System.ArgumentNullException">name is null.</exception>
		/// <remarks>
		/// This method is called for all get operations.
		/// 
		/// <para>
		/// A read-only <see langword="private"/> variable hold the data and a local variable is declared
		/// and set to the data. In some cases there is validation done to the value returned from
		/// the data store (null and/or nullable fields).
		/// </para>
		/// </remarks>
		/// <returns>Value for the column.</returns>
		/// <seealso cref="GetDataValue"/>
		public override object GetDataValue(string name)
		{
            object val = null;

            // $Safe$
			switch (name.ToUpper())
			{
				case "WEBUSERKEY":
					// $ParentProperty$
					if (CanAutoLoad(name)) LoadByKey();
					val = _webUserLogBaseData.WEBUSERKEY;
					break;
				case "WEBUSERLOGKEY":
					// $PrimaryKey$
					val = _webUserLogBaseData.WEBUSERLOGKEY;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			} // switch

			return val;
		}

		/// <summary>
		/// Gets a <see cref="SchemaTable"/> object with a schematic definition of the underlying data.
		/// </summary>
		/// <param name="oTable">A <see cref="SchemaTable"/> object containing information about the underlying data.</param>
		/// <returns>A <see cref="Result"/> object containing the results of the operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return WebUserLogBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return WebUserLogBase.GetSchemaTable(out oTable);		
		}

		/// <summary>
		/// Sets a column value.
		/// </summary>
		/// <param name="name">Case insensitive column name.</param>
		/// <param name="value">Value to be assigned.</param>
		/// <exception cref="System.ArgumentNullException">name is null.</exception>
		/// <remarks>
		/// This method is called for all set operations.
		/// 
		/// <para>
		/// This method only supports basic data types and do not support parent objects
		/// (use direct parent accessor property) or child components (the add methods).
		/// </para>
		/// </remarks>
		/// <seealso cref="SetDataValue"/>
		public override Result SetDataValue(string name, object value)
		{
            Result res = Result.Success;

            // $Safe$
			switch (name.ToUpper())
			{
				case "WEBUSERKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is Int32)
					{
						if ((int)value != _webUserLogBaseData.WEBUSERKEY) 
						{
							_webUserLogBaseData.SetDirty("WEBUSERKEY");
							_webUserLogBaseData.WEBUSERKEY = (int)value;
                            InternalOnPropertyChanged("WEBUSERKEY", _webUserLogBaseData.WEBUSERKEY);
						
						}
						if (Component.IsEmptyValue(value)) 
						{
							// Note: Unlike other values which marks the value as null, this
							// value will rest to it's default instead. Depending on the nature of 
							// the value, and the nature of the component, this may or may not be
							// a suitable solution. If this is not the case, the behaviour can be changed
							// by just processing this as the other value, e.g., setting the HasValue = DBNull.
							_webUserLogBaseData.SetNull("WEBUSERKEY");
						}
						else 
						{
							_webUserLogBaseData.SetNotNull("WEBUSERKEY");
						}
					}
					else 
					{
						res = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				// $Cascade$
				case "WEBUSERLOGKEY":
					if (value is Int32)
					{
						// $PrimaryKey$
						if ((int)value != _webUserLogBaseData.WEBUSERLOGKEY) 
						{
							_webUserLogBaseData.SetDirty("WEBUSERLOGKEY");
							IsValid = false;
							IsLoaded = false;
							_webUserLogBaseData.WEBUSERLOGKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("WEBUSERLOGKEY", _webUserLogBaseData.WEBUSERLOGKEY);
						
						}
						if (Component.IsEmptyValue(value)) 
						{
							// Note: Unlike other values which marks the value as null, this
							// value will rest to it's default instead. Depending on the nature of 
							// the value, and the nature of the component, this may or may not be
							// a suitable solution. If this is not the case, the behaviour can be changed
							// by just processing this as the other value, e.g., setting the HasValue = DBNull.
							_webUserLogBaseData.SetNull("WEBUSERLOGKEY");
						}
						else 
						{
							_webUserLogBaseData.SetNotNull("WEBUSERLOGKEY");
						}
					}
					else 
					{
						res = new Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Exception, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				default:
					res = base.SetDataValue(name, value);
					break;
			} // switch

			return res;
		}

		/// <summary>
		/// Sets the default values for the entity component.
		/// </summary>
		/// <remarks>
		/// If the entity has a "Birth" stored procedure specified, then that procedure will be called.
		/// 
		/// <para>
		/// Retrieves default values for all columns and explicitly sets them by calling the <see cref="WebUserLogCollectionBase.SetDataValue"/>
		/// method for each. Before this is done, the private data store will
		/// be checked to see if it needs to be initialized. If this is the case, then a new 
		/// <see cref="WebUserLogBase.WebUserLogBaseData"/> will be created.
		/// </para>
		/// <para>
		/// Values for the primary key columns will be explicitly restored to the "NullDefault" value.
		/// </para>
		/// </remarks>
		public override void SetDefaultValues()
		{
            // $Safe$

			// $Persistent$
			_webUserLogBaseData.ADDBY = NullDefault.StringDefault;
			_webUserLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_webUserLogBaseData.MODBY = NullDefault.StringDefault;
			_webUserLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_webUserLogBaseData.OLDVALUE = NullDefault.StringDefault;
			_webUserLogBaseData.WEBUSERACT = NullDefault.IntDefault;
			_webUserLogBaseData.WEBUSERKEY = NullDefault.IntDefault;

			// $PrimaryKey$
			_webUserLogBaseData.WEBUSERLOGKEY = NullDefault.IntDefault;

			// $Driving$
            base.SetDefaultValues();
		}

		#endregion Methods
		
	} // WebUserLogCollectionBase

	#endregion Collection definition

	#region Standard component collection

	/// <summary>
	/// Defines a business component collection for "WebUserLog" entities.
	/// </summary>
	/// <remarks>
	/// The WebUserLogCollection component does not define additional behaviour, but is provided as an extension
	/// point. The methods and events in the base class <see cref="WebUserLogCollectionBase"/> can be overridden
	/// and extended to customize a <see cref="WebUserLogCollection"/> instance.
	/// 
	/// This component does not define any custom rules.
	/// </remarks>
	[Serializable]
	public class WebUserLogCollection : WebUserLogCollectionBase, IWebUserLogCollection
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="WebUserLogCollection"/> type.
		/// </summary>
		public WebUserLogCollection() : base()
		{
			// $Safe$
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="WebUserLogCollection"/> type.
		/// </summary>
		/// <param name="info"><see cref="SerializationInfo"/>.</param>
		/// <param name="context"><see cref="StreamingContext"/>.</param>
		/// <exception cref="System.ArgumentNullException"><paramref name="info"/> is null</exception>
		/// <exception cref="System.Runtime.Serialization.SerializationException">An exception occurred while deserializing the component. All exceptions are caught and 
		/// returned as an inner exception within the SerializationException exception.</exception>
		/// <remarks>
		/// This constructor is used by the .NET Framework during deserialization. The constructor will populate
		/// the <see cref="WebUserLogCollection"/> object (using the <paramref name="info"/> parameter) with information
		/// gathered earlier when the object was serialized. The <paramref name="context"/> parameter contains
		/// contextual information about the source and destination of the serialized stream (but is not used).
		/// </remarks>
		public WebUserLogCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// $Safe$
		}
		
		#endregion Constructors
		
	} // WebUserLogCollection

	#endregion Standard component collection
}
