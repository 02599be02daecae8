using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.DynamicPortal
{

    [System.Serializable()]
    public class WebUser : WebUserBase, IWebUser
    {

        private const string defaultNewAccountBody =
				"Information about your Online DynamicPortal Account." +
								"\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tNew online web user account successfully created." +
								"\r\n\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tUsername:  {0}" +
								"\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tPassword:  {1}";
				private const string defaultNewAccountSubject = "Online DynamicPortal Account Enrollment Confirmation";
				private const string defaultPwdResetBody = "The new password for Dynamic Portal Username {0} is:\n\r\n\r{1}";
				private const string defaultPwdResetSubject = "Dynamic Portal Account Password Reset";

				/// <summary>
				/// This property returns the subject from email setup fixed key 1001
				/// If the subject is empty then it will return the default subject.
				/// </summary>
				public string newAccountSubject
				{
					get
					{
						Result res = Result.Success;

						string returnSubject = defaultNewAccountSubject;

						// Each of these four properties loads the email setup again; nothing is
						// cached between calls.
						IEmailSetup emailSetup = (IEmailSetup)ServerApplication.NewComponent("Welririx.DynamicPortal.EmailSetup", UserInfo);

						emailSetup.EmailSetupKey = 1001;

						res = emailSetup.LoadByKey();
						// The default is kept when the load fails, when no setup row is found, or
						// when the stored subject is blank or only whitespace.
						if (res.IsSuccess && !res.IsNoDataFound && emailSetup.NewAccountSubject.Trim() != "")
						{
							returnSubject = emailSetup.NewAccountSubject;
						}

						return returnSubject;
					}
				}

				/// <summary>
				/// This property returns the body from email setup fixed key 1001
				/// If the body is empty then it will return the default body.
				/// </summary>
				public string newAccountBody
				{
					get
					{
						Result res = Result.Success;

						string returnBody = defaultNewAccountBody;

						IEmailSetup emailSetup = (IEmailSetup)ServerApplication.NewComponent("Welririx.DynamicPortal.EmailSetup", UserInfo);

						emailSetup.EmailSetupKey = 1001;

						res = emailSetup.LoadByKey();
						if (res.IsSuccess && !res.IsNoDataFound && emailSetup.NewAccountMessage.Trim() != "")
						{
							returnBody = emailSetup.NewAccountMessage;
						}
						
						// The template gets exactly two arguments, {0} UserName and {1}
						// inputPassword. A configured message that uses {2} or higher makes
						// string.Format throw a FormatException.
						returnBody = string.Format(returnBody, UserName, inputPassword);

						return returnBody;
					}
				}

				/// <summary>
				/// This property returns the subject from email setup fixed key 1001
				/// If the subject is empty then it will return the default subject.
				/// </summary>
				public string pwdResetSubject
				{
					get
					{
						Result res = Result.Success;

						string returnSubject = defaultPwdResetSubject;

						IEmailSetup emailSetup = (IEmailSetup)ServerApplication.NewComponent("Welririx.DynamicPortal.EmailSetup", UserInfo);

						emailSetup.EmailSetupKey = 1001;

						res = emailSetup.LoadByKey();
						if (res.IsSuccess && !res.IsNoDataFound && emailSetup.ResetSubject.Trim() != "")
						{
							returnSubject = emailSetup.ResetSubject;
						}

						return returnSubject;
					}
				}

				/// <summary>
				/// This property returns the body from email setup fixed key 1001
				/// If the body is empty then it will return the default body.
				/// </summary>
				public string pwdResetBody
				{
					get
					{
						Result res = Result.Success;

						string returnBody = defaultPwdResetBody;

						IEmailSetup emailSetup = (IEmailSetup)ServerApplication.NewComponent("Welririx.DynamicPortal.EmailSetup", UserInfo);

						emailSetup.EmailSetupKey	= 1001;

						res = emailSetup.LoadByKey();
						if (res.IsSuccess && !res.IsNoDataFound && emailSetup.ResetMessage.Trim() != "")
						{
							returnBody = emailSetup.ResetMessage;
						}

						returnBody = string.Format(returnBody, UserName, inputPassword);

						return returnBody;
					}
				}

				public string emailAddress
				{
					get
					{
						string retEmailAddress = email;

						// Grab the contact information without loading up the whole rowset.
						// This information is used in several risk alert scenarios.
						Welririx.Resources.IContactCollection colContacts = (Welririx.Resources.IContactCollection)ServerApplication.NewComponent("Welririx.Resources.ContactCollection", UserInfo);

						// Keys of 1 or less skip the contact lookup and return the value held in
						// email.
						if (colContacts != null && WebUserKey > 1)
						{
							// This creates a Where Clause of the contact table that looks like: Where WebUserKey = X AND WebUserKey > 1
							DBOperativeCollection Where = new DBOperativeCollection();
							Where.Add(new IDOperativeByCommonID("Resources", "Contact.WebUser.WebUserKey", ComparisonOperator.EqualsOperator, WebUserKey));
							Where.Add(new IDOperativeByCommonID("Resources", "Contact.WebUser.WebUserKey", ComparisonOperator.GreaterThanOperator, 1));

							// Load only the contacts associated with this WebUser.
							Result res = colContacts.Load(Where);

							if (res.IsSuccess && !res.IsNoDataFound)
							{
								foreach (Welririx.Resources.IContact contact in colContacts)
								{
									// The first contact returned wins, even when its address is
									// empty.
									retEmailAddress = contact.EMailAddress;
          
									// Always take the first one.
									break;
								}
							}
						}

						return retEmailAddress;
					}
					set
					{
						email = value;
					}
				}

				/// <summary>
				/// Holds the plain password only for building mail text; Add and ResetPassword set
				/// it.
				/// </summary>
				public string inputPassword = "";

				/// <summary>
				/// used to store the email address temporarily and will be 
				/// used as email address when email address coll. exceeded
				/// to be used in datacollection
				/// </summary>
				public string email = "";

				public WebUser () : base() {}

				public WebUser(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
					base(info, context)
				{

				}

				[System.Obsolete("This method is obsolete please use the add method")]
				public Result Create()
				{
					return Add() ;
				}

				[System.Obsolete("This is an obsolete method please use update method")]
				public Result Modify()
				{
					return Update();
				}

				/// <summary>
				/// Resets the password for the webuser
				/// </summary>
				/// <returns></returns>
				public Result ResetPassword()
				{
					Result res = Result.Success;

					// A reset forces a password change at the next login and clears both attempt
					// counters.
					IsPasswordResetRequired			= true;
					NumberOfAnswerAttempted			= 0;
					NumberOfLoginAttempted			= 0;

					// a new password, mailed to the user, who must change it at the next login
					byte[] newPassword = new byte[9];
					using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
						rng.GetBytes(newPassword);
					// Nine random bytes always give 12 Base64 characters with no '=' padding,
					// because 9 is a multiple of 3 (9 / 3 * 4 = 12).
					inputPassword = System.Convert.ToBase64String(newPassword);
					// Password must hold the plain value when EncryptPassword runs, because the
					// hash is computed from the current Password.
					Password = inputPassword;
					res = EncryptPassword();

					// The reset mail goes out only after the new hash is saved. If the update
					// fails, the user receives no password that the database does not hold.
					if (res.IsSuccess)
						res = Update();

					if (res.IsSuccess)
						res = SendNotificationEmail(DPWebUserActivity.DPWUAChangePassword);

					return res;
				}

				/// <summary>
				/// Modifies the contact email address for this webuser
				/// </summary>
				/// <returns></returns>
				public Result ModifyEmailAddress(string emailAddress)
				{
					Result res = Result.Success;

					Welririx.Resources.IContact contact = (Welririx.Resources.IContact)ServerApplication.NewComponent("Welririx.Resources.Contact", this.UserInfo);
					// The contact is found through WebUserKey. If none is found, the load result
					// is returned and nothing is updated.
					if (contact != null && WebUserKey > 1)
					{
						contact.WebUser.WebUserKey		= WebUserKey;
						res = contact.Load();
						if (res.IsSuccess && !res.IsNoDataFound)
						{
							contact.EMailAddress		= emailAddress;
							res = contact.Update();
						}
					}

					return res;
				}

				public override Result Add()
				{
					Result res = Result.Success;

					// Start a modify transaction
					res = this.BeginTransaction("A_1032_1694");
					if (res.IsSuccess)
					{
						try
						{
							// Capture the plain password before EncryptPassword overwrites
							// Password with its hash. The new-account mail body reads
							// inputPassword, so swapping these two steps would mail the hash
							// instead.
							inputPassword = Password;
							// encrypt the password
							res = this.EncryptPassword();

							if(res.IsSuccess)
							{
								// 1st add the web user.
								res = this.AddInternal();
                    
								if (res.IsSuccess)
								{
									// log the creation
									IWebUserLog oWebUserLog = (IWebUserLog)ServerApplication.NewComponent("Welririx.DynamicPortal.WebUserLog", this.UserInfo);

									if (oWebUserLog != null)
									{
										oWebUserLog.WebUser.WebUserKey = WebUserKey;
										oWebUserLog.WebUserActivity = DPWebUserActivity.DPWUAAddUser;
										oWebUserLog.OldValue = UserName + " Created";
                            
										res = oWebUserLog.Add();
									}
								}
							}

							// now commit or roll back.
							if (res.IsSuccess)
							{
								// Mail is sent only after the commit succeeds, so a rolled-back
								// user never gets a notification. SendNotificationEmail always
								// returns Success, so it cannot turn a committed add into a
								// failure.
								res = this.CommitTransaction("A_1032_1694");
								if (res.IsSuccess)
									res = this.SendNotificationEmail(DPWebUserActivity.DPWUAAddUser);
							}
							else
							{
								// Use += so that the errors that caused the rollback stay in the
								// result along with the rollback outcome.
								res += this.RollBackTransaction("A_1032_1694");
							}
						}
						catch (System.Exception ex)
						{
							// An exception also rolls back. It is reported with severe code 2031,
							// which LogChanges uses as well.
							res += this.RollBackTransaction("A_1032_1694");
							res += new Result(2031, ResultSeverity.Severe, ex);
						}
					}

					return res;
				}

				public override Result Update()
				{
					Result res = Result.Success;

					// Start a modify transaction
					res = this.BeginTransaction("U_1032_1694");
					if (res.IsSuccess)
					{
						try
						{
							if(res.IsSuccess)
								res = LogChanges("USRNAME");

							if(res.IsSuccess)
								res = LogChanges("PWD");

							if(res.IsSuccess)
								res = LogChanges("ISPWDRESETREQ");

							if(res.IsSuccess)
								res = LogChanges("SECRETQUESTIONCODE");

							if(res.IsSuccess)
								res = LogChanges("ANSWER");

							if(res.IsSuccess)
								res = LogChanges("EXPDATE");

							//Enable Child object processing...(Execute this code for each collection)
							this.ProcessCollectionsRecursively = true;

							if (res.IsSuccess)
							{
								res = this.UpdateInternal();
							}

							if (res.IsSuccess)
							{
								res = this.CommitTransaction("U_1032_1694");
							}
							else
							{
								res += this.RollBackTransaction("U_1032_1694");
							}
						}
						catch (System.Exception ex)
						{
							res += this.RollBackTransaction("U_1032_1694");
							// Rollback and the severe code 2032 are both added to any result
							// already collected.
							res += new Result(2032, ResultSeverity.Severe, ex);
						}
					}

					return res;
				}

				public override Result Delete()
				{
					Result res = Result.Success;

					// Start a modify transaction
					res = this.BeginTransaction("D_1032_1694");
        
					if (res.IsSuccess)
					{
						try
						{
							//Delete the webuser
							res = this.DeleteInternal();
              
							if (res.IsSuccess)
							{
								res = this.CommitTransaction("D_1032_1694");
							}
							else
							{
								res += this.RollBackTransaction("D_1032_1694");
							}
						}
						catch (System.Exception ex)
						{
							res += this.RollBackTransaction("D_1032_1694");
							res += new Result(2033, ResultSeverity.Severe, ex);
						}
					}

					return res;
				}

				private Result SendNotificationEmail(Welririx.DynamicPortal.DPWebUserActivity activity)
				{
					Result res = Result.Success;

					// Each read of emailAddress reloads the contact collection. Addresses without
					// "@" are skipped silently. Activities other than add and change-password send
					// nothing.
					if(emailAddress.Trim() != "" && emailAddress.IndexOf("@") != -1)
					{
						switch(activity)
						{
							case Welririx.DynamicPortal.DPWebUserActivity.DPWUAAddUser:
								EMail.SendMail(emailAddress, newAccountSubject, newAccountBody);
								break;
							case Welririx.DynamicPortal.DPWebUserActivity.DPWUAChangePassword:
								EMail.SendMail(emailAddress, pwdResetSubject, pwdResetBody);
								break;
							default:
								break;
						}
					}

					return res;
				}

				// This sub compares the dirty flags and columns to actually change and logs the changes
				// There also can be some business rules implemented within.
				// This sub is to be called just before actually updating is done.
				private Result LogChanges(string DBColName)
				{
					Result res = Result.Success;

					try
					{
						if (IsDirty(DBColName))
						{
							IWebUserLog oWebUserLog = (IWebUserLog)ServerApplication.NewComponent("Welririx.DynamicPortal.WebUserLog", this.UserInfo);

							if (oWebUserLog != null)
							{
								oWebUserLog.WebUser.WebUserKey = WebUserKey;

								switch(DBColName)
								{
									case "USRNAME":
										oWebUserLog.WebUserActivity = DPWebUserActivity.DPWUAChangeUser;
										oWebUserLog.OldValue = (string)GetOriginalDataValue("UserName");
										break;
									case "PWD":
										oWebUserLog.WebUserActivity = DPWebUserActivity.DPWUAChangePassword;
										oWebUserLog.OldValue = (string)GetOriginalDataValue("Password");
										break;
									case "ISPWDRESETREQ":
										// Only a change to true is logged. Clearing the flag
										// returns Success without creating an entry.
										if(IsPasswordResetRequired)
										{
											oWebUserLog.WebUserActivity = DPWebUserActivity.DPWUAChangePassword;
											oWebUserLog.OldValue = "Password reset by admin";
										}
										else
										{
											return res;
										}
										break;
									case "SECRETQUESTIONCODE":
										oWebUserLog.WebUserActivity = DPWebUserActivity.DPWUAChangeQuestion;
										oWebUserLog.OldValue = (string)GetOriginalDataValue("SecretQuestion");
										break;
									case "ANSWER":
										oWebUserLog.WebUserActivity = DPWebUserActivity.DPWUAChangeAnswer;
										oWebUserLog.OldValue = (string)GetOriginalDataValue("HintsAnswer");
										break;
									case "EXPDATE":
										oWebUserLog.WebUserActivity = DPWebUserActivity.DPWUAChangeExpiry;
										// EXPDATE is a DateTime column, so its original value is
										// cast and turned into text, unlike the string columns
										// above.
										oWebUserLog.OldValue = ((System.DateTime)GetOriginalDataValue("ExpireDate")).ToString();
										break;
									default:
										break;
								}

								// The log entry goes into the WebUserLogs collection rather than
								// being saved on its own, as Add does. Update turns on
								// ProcessCollectionsRecursively before UpdateInternal runs.
								res = WebUserLogs.Add(oWebUserLog);
							}
						}
					}
					catch (System.Exception ex)
					{
						res += new Result(2031, ResultSeverity.Severe, ex);
					}

					return res;
				}

				private Result EncryptPassword()
				{
					Result res = Result.Success;
					try
					{
						// UserName is part of the hashed input, so the same password under another
						// user name gives a different hash. For example, "abc" for "jdoe" hashes
						// "abcjdoe". A stored hash can only be reproduced with the UserName it was
						// made with.
						Password = GetHash(Password + UserName);
					}
					catch (System.Exception ex)
					{
						res	+=	new Result(1694999, ResultSeverity.Severe, "Encryption Error - " + ex.ToString());
					}
					return res;
				}

				private string GetHash(string inputPwd)
				{
					Infor.Security.Cryptography.HashManager<Infor.Security.Cryptography.HashAlgorithms.Md5Hash> md5 = new Infor.Security.Cryptography.HashManager<Infor.Security.Cryptography.HashAlgorithms.Md5Hash>();
					return md5.Generate(inputPwd);
				}

				private bool VerifyHash(string inputPwd, string hashPwd)
				{
					Infor.Security.Cryptography.HashManager<Infor.Security.Cryptography.HashAlgorithms.Md5Hash> md5 =	new Infor.Security.Cryptography.HashManager<Infor.Security.Cryptography.HashAlgorithms.Md5Hash>();

					return md5.Verify(inputPwd, hashPwd);
				}

    }
}
