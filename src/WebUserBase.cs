#pragma warning disable 1591

namespace Welririx.DynamicPortal
{
	using System;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;

	// Resources
	using Welririx.Resources;



	/// <summary>
	/// Summary description for WebUserBase.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class WebUserBase : Welririx.Core.Business.Component, IWebUserBase
	{
		#region Constructor


		/// <summary>
		/// Constructor.
		/// </summary>
		public WebUserBase()
		{
			m_sTableName = "WEBUSR";
			this.KeyColumns.Add(new DBRef(m_sTableName, "WEBUSERKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "USRNAME"));


			SetDefaultValues();

		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="info">The serialization info object.</param>
		/// <param name="context">The streaming context.</param>
		public WebUserBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			m_sTableName = "WEBUSR";
			this.KeyColumns.Add(new DBRef(m_sTableName, "WEBUSERKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "USRNAME"));


			SetDefaultValues();
		}









		#endregion



		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class WebUserBaseData : Welririx.Core.Business.ComponentData<WebUserBase.WebUserBaseData>
		{
			#region variables

			public int ACTIVATIONCODE;
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public string ANSWER;
			public int ANSWERCNT;
			public System.DateTime EXPDATE;
			public string ISACTIVATED;
			public string ISCUSTOM;
			public string ISPWDRESETREQ;
			public int LOGINCNT;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string PWD;
			public System.DateTime PWDEXPDATE;
			public string SECRETQUESTIONCODE;
			public string USRNAME;
			public int WEBUSERKEY;


			#endregion

			#region constructor/copy

			/// <summary>
			/// Constructor
			/// </summary>
			public WebUserBaseData() : base(17)
			{

			}

			// <summary>
			// 	Copies data from one WebUserBase.WebUserBaseData to another.
			// </summary>
			protected override void Copy(WebUserBase.WebUserBaseData from, WebUserBase.WebUserBaseData to)
			{
				to.ACTIVATIONCODE = from.ACTIVATIONCODE;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ANSWER = from.ANSWER;
				to.ANSWERCNT = from.ANSWERCNT;
				to.EXPDATE = from.EXPDATE;
				to.ISACTIVATED = from.ISACTIVATED;
				to.ISCUSTOM = from.ISCUSTOM;
				to.ISPWDRESETREQ = from.ISPWDRESETREQ;
				to.LOGINCNT = from.LOGINCNT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PWD = from.PWD;
				to.PWDEXPDATE = from.PWDEXPDATE;
				to.SECRETQUESTIONCODE = from.SECRETQUESTIONCODE;
				to.USRNAME = from.USRNAME;
				to.WEBUSERKEY = from.WEBUSERKEY;

			}

			#endregion

			#region misc

			// <summary>
			// 	Returns the field number based on the name.
			// </summary>
			// <param name="name">Alias of the field.</param>
			public override int GetColumnIndex(string name)
			{
				int iResult = -1;
				switch (name.ToUpper())
				{
					case "ACTIVATIONCODE":		iResult = 0;	break;
					case "ADDBY":		iResult = 1;	break;
					case "ADDDTTM":		iResult = 2;	break;
					case "ANSWER":		iResult = 3;	break;
					case "ANSWERCNT":		iResult = 4;	break;
					case "EXPDATE":		iResult = 5;	break;
					case "ISACTIVATED":		iResult = 6;	break;
					case "ISCUSTOM":		iResult = 7;	break;
					case "ISPWDRESETREQ":		iResult = 8;	break;
					case "LOGINCNT":		iResult = 9;	break;
					case "MODBY":		iResult = 10;	break;
					case "MODDTTM":		iResult = 11;	break;
					case "PWD":		iResult = 12;	break;
					case "PWDEXPDATE":		iResult = 13;	break;
					case "SECRETQUESTIONCODE":		iResult = 14;	break;
					case "USRNAME":		iResult = 15;	break;
					case "WEBUSERKEY":		iResult = 16;	break;
				}
				return iResult;
			}

			#endregion
		}

		private WebUserBaseData _webUserBaseData = new WebUserBase.WebUserBaseData();


		#region property implementation

		/// <summary>
		/// Gets or sets the ActivationCode
		/// </summary>
		public virtual int ActivationCode
		{
			get
			{
				#region Get ActivationCode
				if (this.CanAutoLoad("ACTIVATIONCODE")) { this.LoadByKey(); }
				return _webUserBaseData.ACTIVATIONCODE;
				#endregion
			}
			set
			{
				#region Set ActivationCode

				if (this.CanAutoLoad("ACTIVATIONCODE")) { this.LoadByKey(); }

				bool	bChanged = false;
				if (_webUserBaseData.ACTIVATIONCODE != value)
				{
					_webUserBaseData.SetDirty("ACTIVATIONCODE");
					bChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_webUserBaseData.SetNull("ACTIVATIONCODE");
					_webUserBaseData.ACTIVATIONCODE	= NullDefault.IntDefault;
				}
				else
				{
					_webUserBaseData.SetNotNull("ACTIVATIONCODE");
					_webUserBaseData.ACTIVATIONCODE	= value;
				}

				if (bChanged)
					this.InternalOnPropertyChanged("ACTIVATIONCODE", _webUserBaseData.ACTIVATIONCODE);

				#endregion
			}
		}



		/// <summary>
		/// Gets or sets the ExpireDate
		/// </summary>
		public virtual System.DateTime ExpireDate
		{
			get
			{
				#region Get ExpireDate
				if (this.CanAutoLoad("EXPDATE")) { this.LoadByKey(); }
				return _webUserBaseData.EXPDATE;
				#endregion
			}
			set
			{
				#region Set ExpireDate

				if (this.CanAutoLoad("EXPDATE")) { this.LoadByKey(); }

				bool	bChanged = false;
				if (_webUserBaseData.EXPDATE != value)
				{
					_webUserBaseData.SetDirty("EXPDATE");
					bChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_webUserBaseData.SetNull("EXPDATE");
					_webUserBaseData.EXPDATE	= NullDefault.DateTimeDefault;
				}
				else
				{
					_webUserBaseData.SetNotNull("EXPDATE");
					_webUserBaseData.EXPDATE	= value;
				}

				if (bChanged)
					this.InternalOnPropertyChanged("EXPDATE", _webUserBaseData.EXPDATE);

				#endregion
			}
		}



		/// <summary>
		/// Gets or sets the HintsAnswer
		/// </summary>
		public virtual System.String HintsAnswer
		{
			get
			{
				#region Get HintsAnswer
				if (this.CanAutoLoad("ANSWER")) { this.LoadByKey(); }
				return _webUserBaseData.ANSWER;
				#endregion
			}
			set
			{
				#region Set HintsAnswer

				if (this.CanAutoLoad("ANSWER")) { this.LoadByKey(); }

				bool	bChanged = false;
				if (_webUserBaseData.ANSWER != value)
				{
					_webUserBaseData.SetDirty("ANSWER");
					bChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_webUserBaseData.SetNull("ANSWER");
					_webUserBaseData.ANSWER	= NullDefault.StringDefault;
				}
				else
				{
					_webUserBaseData.SetNotNull("ANSWER");
					_webUserBaseData.ANSWER	= value;
				}

				if (bChanged)
					this.InternalOnPropertyChanged("ANSWER", _webUserBaseData.ANSWER);

				#endregion
			}
		}



		/// <summary>
		/// Gets or sets the IsActivated
		/// </summary>
		public virtual bool IsActivated
		{
			get
			{
				#region Get IsActivated
				if (this.CanAutoLoad("ISACTIVATED")) { this.LoadByKey(); }
				return _webUserBaseData.ISACTIVATED == "Y";
				#endregion
			}
			set
			{
				#region Set IsActivated

				if (this.CanAutoLoad("ISACTIVATED")) { this.LoadByKey(); }

				bool	bChanged = false;
				if (_webUserBaseData.ISACTIVATED != (value ? "Y" : "N"))
				{
					_webUserBaseData.SetDirty("ISACTIVATED");
					bChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_webUserBaseData.SetNull("ISACTIVATED");
					_webUserBaseData.ISACTIVATED	= "N";
				}
				else
				{
					_webUserBaseData.SetNotNull("ISACTIVATED");
					_webUserBaseData.ISACTIVATED	= value ? "Y" : "N";
				}

				if (bChanged)
					this.InternalOnPropertyChanged("ISACTIVATED", _webUserBaseData.ISACTIVATED);

				#endregion
			}
		}



		/// <summary>
		/// Gets or sets the IsLoginCustom
		/// </summary>
		public virtual bool IsLoginCustom
		{
			get
			{
				#region Get IsLoginCustom
				if (this.CanAutoLoad("ISCUSTOM")) { this.LoadByKey(); }
				return _webUserBaseData.ISCUSTOM == "Y";
				#endregion
			}
			set
			{
				#region Set IsLoginCustom

				if (this.CanAutoLoad("ISCUSTOM")) { this.LoadByKey(); }

				bool	bChanged = false;
				if (_webUserBaseData.ISCUSTOM != (value ? "Y" : "N"))
				{
					_webUserBaseData.SetDirty("ISCUSTOM");
					bChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_webUserBaseData.SetNull("ISCUSTOM");
					_webUserBaseData.ISCUSTOM	= "N";
				}
				else
				{
					_webUserBaseData.SetNotNull("ISCUSTOM");
					_webUserBaseData.ISCUSTOM	= value ? "Y" : "N";
				}

				if (bChanged)
					this.InternalOnPropertyChanged("ISCUSTOM", _webUserBaseData.ISCUSTOM);

				#endregion
			}
		}



		/// <summary>
		/// Gets or sets the IsPasswordResetRequired
		/// </summary>
		public virtual bool IsPasswordResetRequired
		{
			get
			{
				#region Get IsPasswordResetRequired
				if (this.CanAutoLoad("ISPWDRESETREQ")) { this.LoadByKey(); }
				return _webUserBaseData.ISPWDRESETREQ == "Y";
				#endregion
			}
			set
			{
				#region Set IsPasswordResetRequired

				if (this.CanAutoLoad("ISPWDRESETREQ")) { this.LoadByKey(); }

				bool	bChanged = false;
				if (_webUserBaseData.ISPWDRESETREQ != (value ? "Y" : "N"))
				{
					_webUserBaseData.SetDirty("ISPWDRESETREQ");
					bChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_webUserBaseData.SetNull("ISPWDRESETREQ");
					_webUserBaseData.ISPWDRESETREQ	= "N";
				}
				else
				{
					_webUserBaseData.SetNotNull("ISPWDRESETREQ");
					_webUserBaseData.ISPWDRESETREQ	= value ? "Y" : "N";
				}

				if (bChanged)
					this.InternalOnPropertyChanged("ISPWDRESETREQ", _webUserBaseData.ISPWDRESETREQ);

				#endregion
			}
		}



		/// <summary>
		/// Gets or sets the NumberOfAnswerAttempted
		/// </summary>
		public virtual int NumberOfAnswerAttempted
		{
			get
			{
				#region Get NumberOfAnswerAttempted
				if (this.CanAutoLoad("ANSWERCNT")) { this.LoadByKey(); }
				return _webUserBaseData.ANSWERCNT;
				#endregion
			}
			set
			{
				#region Set NumberOfAnswerAttempted

				if (this.CanAutoLoad("ANSWERCNT")) { this.LoadByKey(); }

				bool	bChanged = false;
				if (_webUserBaseData.ANSWERCNT != value)
				{
					_webUserBaseData.SetDirty("ANSWERCNT");
					bChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_webUserBaseData.SetNull("ANSWERCNT");
					_webUserBaseData.ANSWERCNT	= NullDefault.IntDefault;
				}
				else
				{
					_webUserBaseData.SetNotNull("ANSWERCNT");
					_webUserBaseData.ANSWERCNT	= value;
				}

				if (bChanged)
					this.InternalOnPropertyChanged("ANSWERCNT", _webUserBaseData.ANSWERCNT);

				#endregion
			}
		}



		/// <summary>
		/// Gets or sets the NumberOfLoginAttempted
		/// </summary>
		public virtual int NumberOfLoginAttempted
		{
			get
			{
				#region Get NumberOfLoginAttempted
				if (this.CanAutoLoad("LOGINCNT")) { this.LoadByKey(); }
				return _webUserBaseData.LOGINCNT;
				#endregion
			}
			set
			{
				#region Set NumberOfLoginAttempted

				if (this.CanAutoLoad("LOGINCNT")) { this.LoadByKey(); }

				bool	bChanged = false;
				if (_webUserBaseData.LOGINCNT != value)
				{
					_webUserBaseData.SetDirty("LOGINCNT");
					bChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_webUserBaseData.SetNull("LOGINCNT");
					_webUserBaseData.LOGINCNT	= NullDefault.IntDefault;
				}
				else
				{
					_webUserBaseData.SetNotNull("LOGINCNT");
					_webUserBaseData.LOGINCNT	= value;
				}

				if (bChanged)
					this.InternalOnPropertyChanged("LOGINCNT", _webUserBaseData.LOGINCNT);

				#endregion
			}
		}



		/// <summary>
		/// Gets or sets the Password
		/// </summary>
		public virtual System.String Password
		{
			get
			{
				#region Get Password
				if (this.CanAutoLoad("PWD")) { this.LoadByKey(); }
				return _webUserBaseData.PWD;
				#endregion
			}
			set
			{
				#region Set Password

				if (this.CanAutoLoad("PWD")) { this.LoadByKey(); }

				bool	bChanged = false;
				if (_webUserBaseData.PWD != value)
				{
					_webUserBaseData.SetDirty("PWD");
					bChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_webUserBaseData.SetNull("PWD");
					_webUserBaseData.PWD	= NullDefault.StringDefault;
				}
				else
				{
					_webUserBaseData.SetNotNull("PWD");
					_webUserBaseData.PWD	= value;
				}

				if (bChanged)
					this.InternalOnPropertyChanged("PWD", _webUserBaseData.PWD);

				#endregion
			}
		}



		/// <summary>
		/// Gets or sets the PasswordExpireDate
		/// </summary>
		public virtual System.DateTime PasswordExpireDate
		{
			get
			{
				#region Get PasswordExpireDate
				if (this.CanAutoLoad("PWDEXPDATE")) { this.LoadByKey(); }
				return _webUserBaseData.PWDEXPDATE;
				#endregion
			}
			set
			{
				#region Set PasswordExpireDate

				if (this.CanAutoLoad("PWDEXPDATE")) { this.LoadByKey(); }

				bool	bChanged = false;
				if (_webUserBaseData.PWDEXPDATE != value)
				{
					_webUserBaseData.SetDirty("PWDEXPDATE");
					bChanged = true;
				}

				if (IsEmptyValue(value)) 
				{
					_webUserBaseData.SetNull("PWDEXPDATE");
					_webUserBaseData.PWDEXPDATE	= NullDefault.DateTimeDefault;
				}
				else
				{
					_webUserBaseData.SetNotNull("PWDEXPDATE");
					_webUserBaseData.PWDEXPDATE	= value;
				}

				if (bChanged)
					this.InternalOnPropertyChanged("PWDEXPDATE", _webUserBaseData.PWDEXPDATE);

				#endregion
			}
		}



		/// <summary>
		/// The collection Welririx.DynamicPortal.SaveApplicationCollection
		/// </summary>
		public virtual ISaveApplicationCollection SaveApplications
		{
			get
			{
				IComponent theComponent = null;
				Welririx.Core.Result result = GetChild(@"Welririx.DynamicPortal.SaveApplicationCollection", "SaveApplications", ref theComponent);


				if (result[0].Code == (long)ResultCode.ComponentNotFound)
				{
					((Welririx.Core.Business.ICollection)theComponent).ParentObject = this;
					((ISaveApplicationCollectionBase)theComponent).WebUser = _webUserBaseData.WEBUSERKEY;

				}
				return (ISaveApplicationCollection)theComponent;
			}
		}



		/// <summary>
		/// Gets or sets the SecretQuestion
		/// </summary>
		public virtual ISecurityQuestion SecretQuestion
		{
			get
			{
				#region Get SecretQuestion
				if (this.CanAutoLoad("SECRETQUESTIONCODE")) { this.LoadByKey(); }

				Result theResult = null;
				IComponent theComponent = null;

				if (_webUserBaseData.SECRETQUESTIONCODE == NullDefault.StringDefault)
				{
					_webUserBaseData.SECRETQUESTIONCODE = " ";
					_webUserBaseData.SetNotNull("SECRETQUESTIONCODE");
				}

				theResult = GetChild(@"Welririx.Resources.SecurityQuestion", "SecretQuestion", ref theComponent, true);




				if (theResult[0].Code == (long)ResultCode.ComponentNotFound)
				{
					((IComponentCode)theComponent).Code = _webUserBaseData.SECRETQUESTIONCODE;

				}
				else if (theComponent != null)
				{

					_webUserBaseData.SECRETQUESTIONCODE = ((IComponentCode)theComponent).Code;
					this.InternalOnPropertyChanged("SECRETQUESTIONCODE", _webUserBaseData.SECRETQUESTIONCODE);

				}

				return (ISecurityQuestion)theComponent;
				#endregion
			}
			set
			{
				#region Set SecretQuestion

				if (this.CanAutoLoad("SECRETQUESTIONCODE")) { this.LoadByKey(); }

				bool bChanged = false;

				if ((value == null && _webUserBaseData.SECRETQUESTIONCODE != NullDefault.StringDefault) ||
					(value != null &&_webUserBaseData.SECRETQUESTIONCODE !=  value.Code))
				{
					_webUserBaseData.SetDirty("SECRETQUESTIONCODE");
					bChanged = true;
				}

				if (value == null || value.Code == "")
				{
					this.RemoveChild("Welririx.Resources.SecurityQuestion", "SecretQuestion");
					_webUserBaseData.SECRETQUESTIONCODE = " ";

				}
				else
				{
					this.SetChild("Welririx.Resources.SecurityQuestion", "SecretQuestion", value);
					_webUserBaseData.SECRETQUESTIONCODE = value.Code;
				}
				_webUserBaseData.SetNotNull("SECRETQUESTIONCODE");

				if (bChanged) InternalOnPropertyChanged("SECRETQUESTIONCODE", _webUserBaseData.SECRETQUESTIONCODE);

				#endregion
			}
		}







		/// <summary>
		/// The collection Welririx.DynamicPortal.UserCustomizeDataCollection
		/// </summary>
		public virtual IUserCustomizeDataCollection UserCustomizeDatas
		{
			get
			{
				IComponent theComponent = null;
				Welririx.Core.Result result = GetChild(@"Welririx.DynamicPortal.UserCustomizeDataCollection", "UserCustomizeDatas", ref theComponent);


				if (result[0].Code == (long)ResultCode.ComponentNotFound)
				{
					((Welririx.Core.Business.ICollection)theComponent).ParentObject = this;
					((IUserCustomizeDataCollectionBase)theComponent).WebUser = _webUserBaseData.WEBUSERKEY;

				}
				return (IUserCustomizeDataCollection)theComponent;
			}
		}



		/// <summary>
		/// Gets or sets the UserName
		/// </summary>
		public virtual System.String UserName
		{
			get
			{
				#region Get UserName
				if (this.CanAutoLoad("USRNAME")) { this.LoadByKey(); }
				return _webUserBaseData.USRNAME;
				#endregion
			}
			set
			{
				#region Set UserName

				if (this.CanAutoLoad("USRNAME")) { this.LoadByKey(); }

				bool	bChanged = false;
				if (_webUserBaseData.USRNAME != value)
				{
					_webUserBaseData.SetDirty("USRNAME");
					bChanged = true;

					//SetDirty
					this.IsValid = false;
					if (IsEmptyValue(value)) { WebUserKey = NullDefault.IntDefault;}
				}

				if (IsEmptyValue(value)) 
				{
					_webUserBaseData.SetNull("USRNAME");
					_webUserBaseData.USRNAME	= NullDefault.StringDefault;
				}
				else
				{
					_webUserBaseData.SetNotNull("USRNAME");
					_webUserBaseData.USRNAME	= value;
				}

				if (bChanged)
					this.InternalOnPropertyChanged("USRNAME", _webUserBaseData.USRNAME);

				#endregion
			}
		}



		/// <summary>
		/// Gets or sets the WebUserKey
		/// </summary>
		public virtual int WebUserKey
		{
			get
			{
				#region Get WebUserKey
				return _webUserBaseData.WEBUSERKEY;
				#endregion
			}
			set
			{
				#region Set WebUserKey

				bool	bChangedNotify = false;
				bool	bChanged = false;
				if (_webUserBaseData.WEBUSERKEY != value)
				{
					_webUserBaseData.SetDirty("WEBUSERKEY");
					bChanged = true;

					//SetDirty
					this.IsValid = false;

					//SetLoad
					this.IsLoaded = false;
					bChangedNotify = true;

				}

				if (IsEmptyValue(value)) 
				{
					_webUserBaseData.SetNull("WEBUSERKEY");
					_webUserBaseData.WEBUSERKEY	= NullDefault.IntDefault;
				}
				else
				{
					_webUserBaseData.SetNotNull("WEBUSERKEY");
					_webUserBaseData.WEBUSERKEY	= value;
				}

				if (bChangedNotify) this.NotifyParent();

				if (bChanged)
					this.InternalOnPropertyChanged("WEBUSERKEY", _webUserBaseData.WEBUSERKEY);

				#endregion
			}
		}



		/// <summary>
		/// The collection Welririx.DynamicPortal.WebUserLogCollection
		/// </summary>
		public virtual IWebUserLogCollection WebUserLogs
		{
			get
			{
				IComponent theComponent = null;
				Welririx.Core.Result result = GetChild(@"Welririx.DynamicPortal.WebUserLogCollection", "WebUserLogs", ref theComponent);


				if (result[0].Code == (long)ResultCode.ComponentNotFound)
				{
					((Welririx.Core.Business.ICollection)theComponent).ParentObject = this;
					((IWebUserLogCollectionBase)theComponent).WebUser = _webUserBaseData.WEBUSERKEY;

				}
				return (IWebUserLogCollection)theComponent;
			}
		}

		/// <summary>
		/// Object is considered effective if no ExpireDate is set or the current date is on or before the ExpireDate.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if (this.ExpireDate != NullDefault.DateTimeDefault)
				{
					return (this.ExpireDate.Date >= System.DateTime.Now.Date);
				}
				return true;
			}
		}




		/// <summary>
		/// Get the DefaultLicensed value related to the table
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				#region Get SystemLicense
				return "";
				#endregion
			}
		}



		/// <summary>
		/// Get the underlying data.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.VeryLow)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _webUserBaseData;
			}
		}

		#endregion

		/// <summary>
		/// Determines if all the required elements in object are set.
		/// </summary>
		/// <returns></returns>
		protected override Result CheckAllRequired()
		{
			// There are columns that are defined as Not Null but defaults to null
			// these required situations are checked here.
			Result theResult = Result.Success;

			theResult = base.CheckAllRequired();

			#region Check Required for: Password
			if (this.IsNull("PWD")) 
				theResult = theResult.Add(new Result(1694000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {this.LoadLocalString("CRESC_WEBUSR_PWD"), this.LocalName})));
			#endregion
			#region Check Required for: UserName
			if (this.IsNull("USRNAME")) 
				theResult = theResult.Add(new Result(1694002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {this.LoadLocalString("CRESC_WEBUSR_USRNAME"), this.LocalName})));
			#endregion
			#region Check Required for: WebUserKey
			if (this.IsNull("WEBUSERKEY") && this.ComponentStatus != ComponentProcessStatus.New) 
				theResult = theResult.Add(new Result(1694003, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {this.LoadLocalString("WEBUSR_WEBUSERKEY"), this.LocalName})));
			#endregion

			return theResult;
		}

		/// <summary>
		/// Checks all the child components to see if they are in the database or will be saved to the DB
		/// </summary>
		/// <returns></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result theResult = Result.Success;
			Result childResult = Result.Success;
			#region Check all required

			theResult = base.CheckChildrenInDatabase();

			if (this.SecretQuestion != null ) 
			{
				childResult = this.SecretQuestion.CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					theResult = theResult.Add(new Result(1694001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"SecretQuestion"})));
					theResult = theResult.Add(childResult);
				}
				else if (this.IsDirty("SECRETQUESTIONCODE") && !SecretQuestion.IsEffective && SecretQuestion.IsLoaded)
                {
					theResult = theResult.Add(new Result((long)ResultCode.ChildNotEffective, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"SecretQuestion"})));
				}
				else 
				{
					this.SecretQuestion = this.SecretQuestion;
				}
			}
			#endregion

			return theResult;
		}



		#region GetItemData


		/// <summary>
		/// Retrieves the value of a data item.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object rtn = null;

			switch (name.ToUpper())
			{
				case "ACTIVATIONCODE":	{
								if (this.CanAutoLoad(name)) this.LoadByKey();
								rtn = _webUserBaseData.ACTIVATIONCODE; 
								break;
							}
				case "ADDBY":	{
								if (this.CanAutoLoad(name)) this.LoadByKey();
								rtn = _webUserBaseData.ADDBY; 
								break;
							}
				case "ADDDTTM":	{
								if (this.CanAutoLoad(name)) this.LoadByKey();
								rtn = _webUserBaseData.ADDDTTM; 
								break;
							}
				case "ANSWER":	{
								if (this.CanAutoLoad(name)) this.LoadByKey();
								rtn = _webUserBaseData.ANSWER; 
								break;
							}
				case "ANSWERCNT":	{
								if (this.CanAutoLoad(name)) this.LoadByKey();
								rtn = _webUserBaseData.ANSWERCNT; 
								break;
							}
				case "EXPDATE":	{
								if (this.CanAutoLoad(name)) this.LoadByKey();
								rtn = _webUserBaseData.EXPDATE; 
								break;
							}
				case "ISACTIVATED":	{
								if (this.CanAutoLoad(name)) this.LoadByKey();
								rtn = _webUserBaseData.ISACTIVATED; 
								break;
							}
				case "ISCUSTOM":	{
								if (this.CanAutoLoad(name)) this.LoadByKey();
								rtn = _webUserBaseData.ISCUSTOM; 
								break;
							}
				case "ISPWDRESETREQ":	{
								if (this.CanAutoLoad(name)) this.LoadByKey();
								rtn = _webUserBaseData.ISPWDRESETREQ; 
								break;
							}
				case "LOGINCNT":	{
								if (this.CanAutoLoad(name)) this.LoadByKey();
								rtn = _webUserBaseData.LOGINCNT; 
								break;
							}
				case "MODBY":	{
								if (this.CanAutoLoad(name)) this.LoadByKey();
								rtn = _webUserBaseData.MODBY; 
								break;
							}
				case "MODDTTM":	{
								if (this.CanAutoLoad(name)) this.LoadByKey();
								rtn = _webUserBaseData.MODDTTM; 
								break;
							}
				case "PWD":	{
								if (this.CanAutoLoad(name)) this.LoadByKey();
								rtn = _webUserBaseData.PWD; 
								break;
							}
				case "PWDEXPDATE":	{
								if (this.CanAutoLoad(name)) this.LoadByKey();
								rtn = _webUserBaseData.PWDEXPDATE; 
								break;
							}
				case "SECRETQUESTIONCODE":	{
								if (this.CanAutoLoad(name)) this.LoadByKey();
								rtn = _webUserBaseData.SECRETQUESTIONCODE; 
								break;
							}
				case "USRNAME":	{
								if (this.CanAutoLoad(name)) this.LoadByKey();
								rtn = _webUserBaseData.USRNAME; 
								break;
							}
				case "WEBUSERKEY":	{
								rtn = _webUserBaseData.WEBUSERKEY; 
								break;
							}
				default:	rtn = base.GetDataValue(name); 
						break;
			}
			

			return rtn;
		}


		#endregion GetItemData


		#region FKRelationships


        /// <summary>
        /// Get the Foreign Key Relationships defined for this table.
        /// </summary>
        /// <param name="oFKRelationships">Welririx.Core.Data.RelationPool - Ref parameter - The RelationPool object where the Relationships are added to.</param>
        /// <returns>Welririx.Core.Result - Result of the operation.</returns>
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result theResult = Welririx.Core.Result.Success;

			if (!oFKRelationships.ContainsKey("FK_WEBUSER_SQ1")) 
			{
				Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation();
				relation.Name = "FK_WEBUSER_SQ";
				relation.FromProdFamAndTable = "DynamicPortal.WEBUSR";
				relation.FromKey = "SECRETQUESTIONCODE";
				relation.ToProdFamAndTable = "Resources.SecurityQuestion";
				relation.ToKey = "CODE";
				relation.CommonID = "SecurityQuestion";

				oFKRelationships.Add("FK_WEBUSER_SQ1", relation);
			}

			return theResult;
		}



		#endregion FKRelationships

		#region Schema Table
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Get the Schema Table definition for this table.
		/// </summary>
		/// <param name="oTable">Welririx.Core.Data.SchemaTable - Out parameter - The table definition.</param>
		/// <returns>Welririx.Core.Result - result of the operation.</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result theResult = Welririx.Core.Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();

						oTable.Name = "WEBUSR";
						oTable.Owner = "DynamicPortal";
						oTable.CommonID = "WebUser";
						oTable.ProductFamily = "DynamicPortal";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.DynamicPortal.WebUser";
						oTable.TableType = Welririx.Core.Data.TableType.Transaction;


						#region Fields
						// Add fields for ActivationCode
						{
							Welririx.Core.Data.SchemaColumn col = new Welririx.Core.Data.SchemaColumn();
							col.Name = "ACTIVATIONCODE";
							col.CommonID = "ActivationCode";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("ACTIVATIONCODE", col);
						}
						// Add fields for AddedBy
						{
							Welririx.Core.Data.SchemaColumn col = new Welririx.Core.Data.SchemaColumn();
							col.Name = "ADDBY";
							col.CommonID = "AddedBy";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 30;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("ADDBY", col);
						}
						// Add fields for AddedDateTime
						{
							Welririx.Core.Data.SchemaColumn col = new Welririx.Core.Data.SchemaColumn();
							col.Name = "ADDDTTM";
							col.CommonID = "AddedDateTime";
							col.DataType = "T";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "GETDATE()";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("ADDDTTM", col);
						}
						// Add fields for ExpireDate
						{
							Welririx.Core.Data.SchemaColumn col = new Welririx.Core.Data.SchemaColumn();
							col.Name = "EXPDATE";
							col.CommonID = "ExpireDate";
							col.DataType = "T";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("EXPDATE", col);
						}
						// Add fields for HintsAnswer
						{
							Welririx.Core.Data.SchemaColumn col = new Welririx.Core.Data.SchemaColumn();
							col.Name = "ANSWER";
							col.CommonID = "HintsAnswer";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 64;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("ANSWER", col);
						}
						// Add fields for IsActivated
						{
							Welririx.Core.Data.SchemaColumn col = new Welririx.Core.Data.SchemaColumn();
							col.Name = "ISACTIVATED";
							col.CommonID = "IsActivated";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 1;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "Y";
							col.HasCheckConstraint = true;
							oTable.Columns.Add("ISACTIVATED", col);
						}
						// Add fields for IsLoginCustom
						{
							Welririx.Core.Data.SchemaColumn col = new Welririx.Core.Data.SchemaColumn();
							col.Name = "ISCUSTOM";
							col.CommonID = "IsLoginCustom";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 1;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = true;
							oTable.Columns.Add("ISCUSTOM", col);
						}
						// Add fields for IsPasswordResetRequired
						{
							Welririx.Core.Data.SchemaColumn col = new Welririx.Core.Data.SchemaColumn();
							col.Name = "ISPWDRESETREQ";
							col.CommonID = "IsPasswordResetRequired";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 1;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = true;
							oTable.Columns.Add("ISPWDRESETREQ", col);
						}
						// Add fields for LastModifiedBy
						{
							Welririx.Core.Data.SchemaColumn col = new Welririx.Core.Data.SchemaColumn();
							col.Name = "MODBY";
							col.CommonID = "LastModifiedBy";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 30;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("MODBY", col);
						}
						// Add fields for LastModifiedDateTime
						{
							Welririx.Core.Data.SchemaColumn col = new Welririx.Core.Data.SchemaColumn();
							col.Name = "MODDTTM";
							col.CommonID = "LastModifiedDateTime";
							col.DataType = "T";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("MODDTTM", col);
						}
						// Add fields for NumberOfAnswerAttempted
						{
							Welririx.Core.Data.SchemaColumn col = new Welririx.Core.Data.SchemaColumn();
							col.Name = "ANSWERCNT";
							col.CommonID = "NumberOfAnswerAttempted";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "0";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("ANSWERCNT", col);
						}
						// Add fields for NumberOfLoginAttempted
						{
							Welririx.Core.Data.SchemaColumn col = new Welririx.Core.Data.SchemaColumn();
							col.Name = "LOGINCNT";
							col.CommonID = "NumberOfLoginAttempted";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "0";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("LOGINCNT", col);
						}
						// Add fields for Password
						{
							Welririx.Core.Data.SchemaColumn col = new Welririx.Core.Data.SchemaColumn();
							col.Name = "PWD";
							col.CommonID = "Password";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 64;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("PWD", col);
						}
						// Add fields for PasswordExpireDate
						{
							Welririx.Core.Data.SchemaColumn col = new Welririx.Core.Data.SchemaColumn();
							col.Name = "PWDEXPDATE";
							col.CommonID = "PasswordExpireDate";
							col.DataType = "T";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							oTable.Columns.Add("PWDEXPDATE", col);
						}
						// Add fields for SecretQuestion
						{
							Welririx.Core.Data.SchemaColumn col = new Welririx.Core.Data.SchemaColumn();
							col.Name = "SECRETQUESTIONCODE";
							col.CommonID = "SecretQuestion";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 10;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = " ";
							col.HasCheckConstraint = false;
							col.FKey = "Resources.SecurityQuestion";
							col.FKeyAsCommonID = "Resources.SecurityQuestion";
							col.FKeyColName = "CODE";
							oTable.Columns.Add("SECRETQUESTIONCODE", col);
						}
						// Add fields for UserName
						{
							Welririx.Core.Data.SchemaColumn col = new Welririx.Core.Data.SchemaColumn();
							col.Name = "USRNAME";
							col.CommonID = "UserName";
							col.DataType = "V";
							col.ParentObject = oTable;
							col.Length = 50;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							col.Key = "UNIQUE";
							oTable.UniqueConstraintColl.Add("UserName");
							oTable.Columns.Add("USRNAME", col);
						}
						// Add fields for WebUserKey
						{
							Welririx.Core.Data.SchemaColumn col = new Welririx.Core.Data.SchemaColumn();
							col.Name = "WEBUSERKEY";
							col.CommonID = "WebUserKey";
							col.DataType = "I";
							col.ParentObject = oTable;
							col.Length = 0;
							col.UseSearchOrder = 0;
							col.ShowSearchOrder = 0;
							col.DefaultValue = "";
							col.HasCheckConstraint = false;
							col.Key = "PRIMARY";
							col.RefTable = "ZEQ_WEBUSR"; 
							oTable.PrimaryKeyColl.Add("WEBUSERKEY");
							oTable.Columns.Add("WEBUSERKEY", col);
						}
						#endregion

						m_SchemaTable = oTable;
					}

				}

			}
			oTable = m_SchemaTable;



			return theResult;
		}


		#endregion Schema Table

		#region Child Table Collection
		/// <summary>
		/// Get the table name for a given child collection on this component based 
		/// on the FK Common ID of the collection.
		/// </summary>
		/// <param name="sFKCommonID">FK Common ID of the collection.</param>
		/// <returns>Table name of the child collection.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("SaveApplications") == 0)
                return "DynamicPortal.SaveApplication";

			if (sFKCommonID.CompareTo("UserCustomizeDatas") == 0)
                return "DynamicPortal.UserCustomizeData";

			if (sFKCommonID.CompareTo("WebUserLogs") == 0)
                return "DynamicPortal.WebUserLog";

			return null;
		}
		#endregion

		/// <summary>
		/// Gets the table definition.
		/// </summary>
		/// <param name="oTable">Out - The table definition.</param>
		/// <returns>Result of the operation.</returns>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result theResult = Welririx.Core.Result.Success;
			oTable = null;

			theResult = GetSchemaTable(out oTable);

			if (theResult.IsSuccess)
			{
				theResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return theResult;
		}


		#region SetItemData 


		/// <summary>
		/// Sets the value of a data item.
		/// </summary>
		/// <param name="name">The name of the data item</param>
		/// <param name="value">The new value of the data item.</param>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result theResult = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				#region Set cases

				case "ACTIVATIONCODE":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.Int32)
					{
						if ((int)value != _webUserBaseData.ACTIVATIONCODE)
						{
							_webUserBaseData.SetDirty("ACTIVATIONCODE");
							_webUserBaseData.ACTIVATIONCODE = (int)value;
							this.InternalOnPropertyChanged("ACTIVATIONCODE", _webUserBaseData.ACTIVATIONCODE);
						}
						if (IsEmptyValue(value))
							_webUserBaseData.SetNull("ACTIVATIONCODE");
						else
							_webUserBaseData.SetNotNull("ACTIVATIONCODE");
					}
					else
					{
						theResult = new Welririx.Core.Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", 
						System.Convert.ToString(value) }));
					}
					break;

				case "ADDBY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.String)
					{
						if ((string)value != _webUserBaseData.ADDBY)
						{
							_webUserBaseData.SetDirty("ADDBY");
							_webUserBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", _webUserBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
							_webUserBaseData.SetNull("ADDBY");
						else
							_webUserBaseData.SetNotNull("ADDBY");
					}
					else
					{
						theResult = new Welririx.Core.Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", 
						System.Convert.ToString(value) }));
					}
					break;

				case "ADDDTTM":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _webUserBaseData.ADDDTTM)
						{
							_webUserBaseData.SetDirty("ADDDTTM");
							_webUserBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", _webUserBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_webUserBaseData.SetNull("ADDDTTM");
						else
							_webUserBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						theResult = new Welririx.Core.Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", 
						System.Convert.ToString(value) }));
					}
					break;

				case "ANSWER":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.String)
					{
						if ((string)value != _webUserBaseData.ANSWER)
						{
							_webUserBaseData.SetDirty("ANSWER");
							_webUserBaseData.ANSWER = (string)value;
							this.InternalOnPropertyChanged("ANSWER", _webUserBaseData.ANSWER);
						}
						if (IsEmptyValue(value))
							_webUserBaseData.SetNull("ANSWER");
						else
							_webUserBaseData.SetNotNull("ANSWER");
					}
					else
					{
						theResult = new Welririx.Core.Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", 
						System.Convert.ToString(value) }));
					}
					break;

				case "ANSWERCNT":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.Int32)
					{
						if ((int)value != _webUserBaseData.ANSWERCNT)
						{
							_webUserBaseData.SetDirty("ANSWERCNT");
							_webUserBaseData.ANSWERCNT = (int)value;
							this.InternalOnPropertyChanged("ANSWERCNT", _webUserBaseData.ANSWERCNT);
						}
						if (IsEmptyValue(value))
							_webUserBaseData.SetNull("ANSWERCNT");
						else
							_webUserBaseData.SetNotNull("ANSWERCNT");
					}
					else
					{
						theResult = new Welririx.Core.Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", 
						System.Convert.ToString(value) }));
					}
					break;

				case "EXPDATE":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _webUserBaseData.EXPDATE)
						{
							_webUserBaseData.SetDirty("EXPDATE");
							_webUserBaseData.EXPDATE = (System.DateTime)value;
							this.InternalOnPropertyChanged("EXPDATE", _webUserBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
							_webUserBaseData.SetNull("EXPDATE");
						else
							_webUserBaseData.SetNotNull("EXPDATE");
					}
					else
					{
						theResult = new Welririx.Core.Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", 
						System.Convert.ToString(value) }));
					}
					break;

				case "ISACTIVATED":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.String)
					{
						if ((string)value != _webUserBaseData.ISACTIVATED)
						{
							_webUserBaseData.SetDirty("ISACTIVATED");
							_webUserBaseData.ISACTIVATED = (string)value;
							this.InternalOnPropertyChanged("ISACTIVATED", _webUserBaseData.ISACTIVATED);
						}
						if (IsEmptyValue(value))
							_webUserBaseData.SetNull("ISACTIVATED");
						else
							_webUserBaseData.SetNotNull("ISACTIVATED");
					}
					else
					{
						theResult = new Welririx.Core.Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", 
						System.Convert.ToString(value) }));
					}
					break;

				case "ISCUSTOM":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.String)
					{
						if ((string)value != _webUserBaseData.ISCUSTOM)
						{
							_webUserBaseData.SetDirty("ISCUSTOM");
							_webUserBaseData.ISCUSTOM = (string)value;
							this.InternalOnPropertyChanged("ISCUSTOM", _webUserBaseData.ISCUSTOM);
						}
						if (IsEmptyValue(value))
							_webUserBaseData.SetNull("ISCUSTOM");
						else
							_webUserBaseData.SetNotNull("ISCUSTOM");
					}
					else
					{
						theResult = new Welririx.Core.Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", 
						System.Convert.ToString(value) }));
					}
					break;

				case "ISPWDRESETREQ":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.String)
					{
						if ((string)value != _webUserBaseData.ISPWDRESETREQ)
						{
							_webUserBaseData.SetDirty("ISPWDRESETREQ");
							_webUserBaseData.ISPWDRESETREQ = (string)value;
							this.InternalOnPropertyChanged("ISPWDRESETREQ", _webUserBaseData.ISPWDRESETREQ);
						}
						if (IsEmptyValue(value))
							_webUserBaseData.SetNull("ISPWDRESETREQ");
						else
							_webUserBaseData.SetNotNull("ISPWDRESETREQ");
					}
					else
					{
						theResult = new Welririx.Core.Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", 
						System.Convert.ToString(value) }));
					}
					break;

				case "LOGINCNT":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.Int32)
					{
						if ((int)value != _webUserBaseData.LOGINCNT)
						{
							_webUserBaseData.SetDirty("LOGINCNT");
							_webUserBaseData.LOGINCNT = (int)value;
							this.InternalOnPropertyChanged("LOGINCNT", _webUserBaseData.LOGINCNT);
						}
						if (IsEmptyValue(value))
							_webUserBaseData.SetNull("LOGINCNT");
						else
							_webUserBaseData.SetNotNull("LOGINCNT");
					}
					else
					{
						theResult = new Welririx.Core.Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", 
						System.Convert.ToString(value) }));
					}
					break;

				case "MODBY":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.String)
					{
						if ((string)value != _webUserBaseData.MODBY)
						{
							_webUserBaseData.SetDirty("MODBY");
							_webUserBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", _webUserBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_webUserBaseData.SetNull("MODBY");
						else
							_webUserBaseData.SetNotNull("MODBY");
					}
					else
					{
						theResult = new Welririx.Core.Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", 
						System.Convert.ToString(value) }));
					}
					break;

				case "MODDTTM":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _webUserBaseData.MODDTTM)
						{
							_webUserBaseData.SetDirty("MODDTTM");
							_webUserBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", _webUserBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_webUserBaseData.SetNull("MODDTTM");
						else
							_webUserBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						theResult = new Welririx.Core.Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", 
						System.Convert.ToString(value) }));
					}
					break;

				case "PWD":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.String)
					{
						if ((string)value != _webUserBaseData.PWD)
						{
							_webUserBaseData.SetDirty("PWD");
							_webUserBaseData.PWD = (string)value;
							this.InternalOnPropertyChanged("PWD", _webUserBaseData.PWD);
						}
						if (IsEmptyValue(value))
							_webUserBaseData.SetNull("PWD");
						else
							_webUserBaseData.SetNotNull("PWD");
					}
					else
					{
						theResult = new Welririx.Core.Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", 
						System.Convert.ToString(value) }));
					}
					break;

				case "PWDEXPDATE":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _webUserBaseData.PWDEXPDATE)
						{
							_webUserBaseData.SetDirty("PWDEXPDATE");
							_webUserBaseData.PWDEXPDATE = (System.DateTime)value;
							this.InternalOnPropertyChanged("PWDEXPDATE", _webUserBaseData.PWDEXPDATE);
						}
						if (IsEmptyValue(value))
							_webUserBaseData.SetNull("PWDEXPDATE");
						else
							_webUserBaseData.SetNotNull("PWDEXPDATE");
					}
					else
					{
						theResult = new Welririx.Core.Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", 
						System.Convert.ToString(value) }));
					}
					break;

				case "SECRETQUESTIONCODE":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.String)
					{
						if ((string)value != _webUserBaseData.SECRETQUESTIONCODE)
						{
							_webUserBaseData.SetDirty("SECRETQUESTIONCODE");
							_webUserBaseData.SECRETQUESTIONCODE = (string)value;
							this.InternalOnPropertyChanged("SECRETQUESTIONCODE", _webUserBaseData.SECRETQUESTIONCODE);
						}
						if (IsEmptyValue(value))
							_webUserBaseData.SetNull("SECRETQUESTIONCODE");
						else
							_webUserBaseData.SetNotNull("SECRETQUESTIONCODE");
					}
					else
					{
						theResult = new Welririx.Core.Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", 
						System.Convert.ToString(value) }));
					}
					break;

				case "USRNAME":
					if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is System.String)
					{
						if ((string)value != _webUserBaseData.USRNAME)
						{
							_webUserBaseData.SetDirty("USRNAME");
							this.IsValid = false;
							_webUserBaseData.USRNAME = (string)value;
							this.InternalOnPropertyChanged("USRNAME", _webUserBaseData.USRNAME);
							if (IsEmptyValue(value))
							{
								SetDataValue("WEBUSERKEY",NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
							_webUserBaseData.SetNull("USRNAME");
						else
							_webUserBaseData.SetNotNull("USRNAME");
					}
					else
					{
						theResult = new Welririx.Core.Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", 
						System.Convert.ToString(value) }));
					}
					break;

				case "WEBUSERKEY":
					if (value is System.Int32)
					{
						if ((int)value != _webUserBaseData.WEBUSERKEY)
						{
							_webUserBaseData.SetDirty("WEBUSERKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_webUserBaseData.WEBUSERKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("WEBUSERKEY", _webUserBaseData.WEBUSERKEY);
						}
						if (IsEmptyValue(value))
							_webUserBaseData.SetNull("WEBUSERKEY");
						else
							_webUserBaseData.SetNotNull("WEBUSERKEY");
					}
					else
					{
						theResult = new Welririx.Core.Result((long)ResultCode.ComponentErrorInvalidValue, ResultSeverity.Error,
						LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", 
						System.Convert.ToString(value) }));
					}
					break;
				default:
					theResult = base.SetDataValue(name, value);
					break;

					#endregion
			}

			return theResult;
			
		}


		#endregion SetItemData



		#region default values
		/// <summary>
		/// Sets all the default values
		/// </summary>
		public override void SetDefaultValues()
		{
			_webUserBaseData.ACTIVATIONCODE	= NullDefault.IntDefault;
			_webUserBaseData.ADDBY	= NullDefault.StringDefault;
			_webUserBaseData.ADDDTTM	= NullDefault.DateTimeDefault;
			_webUserBaseData.ANSWER	= NullDefault.StringDefault;
			_webUserBaseData.ANSWERCNT	= 0;
			_webUserBaseData.EXPDATE	= NullDefault.DateTimeDefault;
			_webUserBaseData.ISACTIVATED	= "Y";
			_webUserBaseData.ISCUSTOM	= NullDefault.StringDefault;
			_webUserBaseData.ISPWDRESETREQ	= NullDefault.StringDefault;
			_webUserBaseData.LOGINCNT	= 0;
			_webUserBaseData.MODBY	= NullDefault.StringDefault;
			_webUserBaseData.MODDTTM	= NullDefault.DateTimeDefault;
			_webUserBaseData.PWD	= NullDefault.StringDefault;
			_webUserBaseData.PWDEXPDATE	= NullDefault.DateTimeDefault;
			_webUserBaseData.SECRETQUESTIONCODE	= NullDefault.StringDefault;
			_webUserBaseData.USRNAME	= NullDefault.StringDefault;
			_webUserBaseData.WEBUSERKEY	= NullDefault.IntDefault;

			base.SetDefaultValues();
		}

		#endregion

	}

}
