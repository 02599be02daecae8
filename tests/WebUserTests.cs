/*
 * Drives WebUser through adding, loading, updating, resetting, deleting, setting data values and
 * SOAP serialization, checking the stored rows and the WebUserLog entries. Reloaded gives a fresh
 * instance carrying only the key, so each check reads the store instead of the object that was
 * changed. Validation failures are identified by the codes 1694000 to 1694002 in the first result
 * entry. Mail checks read the pickup folder, which Portal.EmptyMailFolder clears just before the
 * call under test.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Soap;
using Infor.Security.Cryptography;
using Infor.Security.Cryptography.HashAlgorithms;
using Welririx.Core;
using Xunit;

namespace Welririx.DynamicPortal.Tests
{
	public class WebUserTests
	{
		/// <summary>
		/// Logs are filtered by the user's key so entries written for other users are ignored.
		/// </summary>
		private static WebUserLog[] LogsOf(WebUser user)
		{
			return Portal.New<WebUser>().WebUserLogs.Cast<WebUserLog>().Where(log => log.WebUser.WebUserKey == user.WebUserKey).ToArray();
		}

		/// <summary>
		/// Only the key is set; the other values load on first use, as the Load test shows.
		/// </summary>
		private static WebUser Reloaded(WebUser user)
		{
			WebUser loaded = Portal.New<WebUser>();
			loaded.WebUserKey = user.WebUserKey;
			return loaded;
		}

		#region Add

		[Fact]
		public void AddStoresTheUserWithAHashedPasswordAndLogsTheCreation()
		{
			WebUser user = Portal.AddUser("hashed");

			Assert.True(user.WebUserKey > 1);
			WebUser loaded = Reloaded(user);
			Assert.Equal("hashed", loaded.UserName);
			Assert.NotEqual("Secret-1", loaded.Password);
			// 32 characters matches a hexadecimal MD5 digest; the reset test verifies the hash as
			// MD5 of the password followed by the user name.
			Assert.Equal(32, loaded.Password.Length);
			WebUserLog log = Assert.Single(LogsOf(user));
			Assert.Equal(DPWebUserActivity.DPWUAAddUser, log.WebUserActivity);
			Assert.Equal("hashed Created", log.OldValue);
			// ADDBY holds the name of Portal.Admin, the user the component was created for.
			Assert.Equal("admin", log.GetDataValue("ADDBY"));
		}

		[Fact]
		public void AUserWithoutAPasswordFailsWithTheCaptionInItsMessage()
		{
			WebUser user = Reloaded(Portal.AddUser("nopassword"));
			user.Password = "";

			Result res = user.Update();

			Assert.False(res.IsSuccess);
			// Code 1694000 marks a missing password, and the message starts with the field's
			// caption.
			Assert.Equal(1694000, res[0].Code);
			Assert.StartsWith("Password is required", res[0].Message);
		}

		[Fact]
		public void AddWithoutAUserNameFailsAndStoresNothing()
		{
			WebUserCollection before = Portal.New<WebUserCollection>();
			int count = before.Count;
			WebUser user = Portal.New<WebUser>();
			user.Password = "Secret-1";

			Result res = user.Add();

			Assert.False(res.IsSuccess);
			Assert.Equal(1694002, res[0].Code);
			// A failed Add leaves the typed password unhashed and adds no row, so the user count
			// is unchanged.
			Assert.Equal("Secret-1", user.Password);
			Assert.Equal(count, Portal.New<WebUserCollection>().Count);
		}

		[Fact]
		public void AddChecksTheSecretQuestionIsStored()
		{
			Welririx.Resources.SecurityQuestion question = Portal.New<Welririx.Resources.SecurityQuestion>();
			question.Code = "SCHOOL";
			question.Description = "Your first school?";
			Assert.True(question.Add().IsSuccess);
			// The NONE question is never added, so the user that refers to it fails with 1694001.
			Welririx.Resources.SecurityQuestion unknown = Portal.New<Welririx.Resources.SecurityQuestion>();
			unknown.Code = "NONE";

			WebUser asked = Portal.New<WebUser>();
			asked.UserName = "asked";
			asked.Password = "Secret-1";
			asked.SecretQuestion = question;
			WebUser wrong = Portal.New<WebUser>();
			wrong.UserName = "wronglyasked";
			wrong.Password = "Secret-1";
			wrong.SecretQuestion = unknown;

			Assert.True(asked.Add().IsSuccess);
			Assert.Equal("SCHOOL", Reloaded(asked).SecretQuestion.Code);
			Result res = wrong.Add();
			Assert.False(res.IsSuccess);
			Assert.Equal(1694001, res[0].Code);
		}

		#endregion

		#region Load

		[Fact]
		public void AUserGivenOnlyItsKeyLoadsOnFirstUse()
		{
			WebUser user = Portal.AddUser("loaded", new DateTime(2030, 1, 31));

			WebUser loaded = Reloaded(user);
			// IsLoaded stays false until a property is read; reading ExpireDate loads the row.
			Assert.False(loaded.IsLoaded);
			Assert.Equal(new DateTime(2030, 1, 31), loaded.ExpireDate);
			Assert.True(loaded.IsLoaded);
			Assert.Equal("Rex", loaded.HintsAnswer);

			WebUser byName = Portal.New<WebUser>();
			byName.UserName = "loaded";
			Assert.True(byName.Load().IsSuccess);
			Assert.Equal(user.WebUserKey, byName.WebUserKey);

			WebUser missing = Portal.New<WebUser>();
			missing.WebUserKey = 999999;
			// An unknown key is not an error: the result succeeds and only flags IsNoDataFound.
			Result res = missing.LoadByKey();
			Assert.True(res.IsSuccess);
			Assert.True(res.IsNoDataFound);
		}

		#endregion

		#region Update, reset and delete

		[Fact]
		public void UpdateStoresTheChangesAndLogsThemInTheUsersLog()
		{
			WebUser user = Portal.AddUser("updated");
			// The bystander's logs exist in the store, so the next assertions show that a loaded
			// user's WebUserLogs hold only its own entries.
			Portal.AddUser("bystander");
			WebUser loaded = Reloaded(user);

			loaded.HintsAnswer = "Max";
			loaded.ExpireDate = new DateTime(2031, 6, 30);
			Result res = loaded.Update();

			Assert.True(res.IsSuccess, res.ToString());
			WebUser stored = Reloaded(user);
			Assert.Equal("Max", stored.HintsAnswer);
			Assert.Equal(new DateTime(2031, 6, 30), stored.ExpireDate);
			WebUserLog[] logs = stored.WebUserLogs.Cast<WebUserLog>().ToArray();
			Assert.All(logs, log => Assert.Equal(user.WebUserKey, log.WebUser.WebUserKey));
			// One entry is logged per changed field, after the creation entry, and the answer
			// entry keeps the old answer "Rex" in OldValue.
			Assert.Equal(new[] { DPWebUserActivity.DPWUAAddUser, DPWebUserActivity.DPWUAChangeAnswer, DPWebUserActivity.DPWUAChangeExpiry }, logs.Select(log => log.WebUserActivity).ToArray());
			Assert.Equal("Rex", logs[1].OldValue);
		}

		[Fact]
		public void ResetPasswordRequiresANewPasswordAndClearsTheCounters()
		{
			WebUser user = Portal.AddUser("reset");
			WebUser loaded = Reloaded(user);
			loaded.NumberOfLoginAttempted = 3;
			loaded.NumberOfAnswerAttempted = 2;
			Assert.True(loaded.Update().IsSuccess);
			// The folder is emptied after the counter update, so the single file left is the reset
			// mail.
			DirectoryInfo pickup = Portal.EmptyMailFolder();
			WebUser reset = Reloaded(user);
			reset.emailAddress = "reset@example.org";

			Result res = reset.ResetPassword();

			Assert.True(res.IsSuccess, res.ToString());
			WebUser stored = Reloaded(user);
			Assert.True(stored.IsPasswordResetRequired);
			Assert.Equal(0, stored.NumberOfLoginAttempted);
			Assert.Equal(0, stored.NumberOfAnswerAttempted);
			Assert.Equal("Password reset by admin", LogsOf(user).Last().OldValue);
			Assert.NotEqual("", reset.inputPassword);
			// The generated password is left in inputPassword; the stored hash is of it followed
			// by the user name "reset".
			Assert.True(new HashManager<Md5Hash>().Verify(reset.inputPassword + "reset", stored.Password));
			Assert.EndsWith(reset.inputPassword, File.ReadAllText(Assert.Single(pickup.GetFiles()).FullName).TrimEnd());

			// Clearing only the reset flag writes no log entry, so the count stays the same.
			int logCount = LogsOf(user).Length;
			stored.IsPasswordResetRequired = false;
			Assert.True(stored.Update().IsSuccess);
			Assert.Equal(logCount, LogsOf(user).Length);
		}

		[Fact]
		public void DeleteRemovesTheRow()
		{
			WebUser user = Portal.AddUser("deleted");

			Assert.True(Reloaded(user).Delete().IsSuccess);

			Assert.True(Reloaded(user).LoadByKey().IsNoDataFound);
		}

		#endregion

		#region Values

		[Fact]
		public void DataValuesAreSetByColumnNameAndAValueOfTheWrongTypeChangesNothing()
		{
			WebUser user = Portal.New<WebUser>();

			Assert.True(user.SetDataValue("ANSWER", "Rex").IsSuccess);
			// "three" cannot become LOGINCNT's number, so it yields ComponentErrorInvalidValue and
			// the value stays 0; the lower-case "answer" shows column names are matched regardless
			// of case.
			Result res = user.SetDataValue("LOGINCNT", "three");

			Assert.Equal("Rex", user.HintsAnswer);
			Assert.Equal("Rex", user.GetDataValue("answer"));
			Assert.Equal((long)ResultCode.ComponentErrorInvalidValue, res[0].Code);
			Assert.Equal(0, user.GetDataValue("LOGINCNT"));
		}

		[Fact]
		public void AUserSentThroughSoapComesBackWithItsValues()
		{
			// 29 February 2032 is a leap day; the stream is rewound before deserializing so the
			// formatter reads from its start.
			WebUser user = Portal.AddUser("serialized", new DateTime(2032, 2, 29));
			SoapFormatter formatter = new SoapFormatter();
			MemoryStream stream = new MemoryStream();

			formatter.Serialize(stream, user);
			stream.Position = 0;
			WebUser copy = (WebUser)formatter.Deserialize(stream);

			Assert.Equal(user.WebUserKey, copy.WebUserKey);
			Assert.Equal("serialized", copy.UserName);
			Assert.Equal(user.Password, copy.Password);
			Assert.Equal(new DateTime(2032, 2, 29), copy.ExpireDate);
		}

		#endregion
	}
}
