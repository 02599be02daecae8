using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Welririx.Property;
using Xunit;

namespace Welririx.DynamicPortal.Tests
{
	public class WebUserLogTests
	{
		[Fact]
		public void ALogEntryIsAddedChangedDeletedAndListed()
		{
			WebUser user = Portal.AddUser("logged");
			WebUserLog log = Portal.New<WebUserLog>();
			// Only the key is copied onto the log's own WebUser child; SaveApplication and
			// UserCustomizeData below are given the user component itself.
			log.WebUser.WebUserKey = user.WebUserKey;
			log.WebUserActivity = DPWebUserActivity.DPWUAChangeUser;
			log.OldValue = "logger";

			Assert.True(log.Add().IsSuccess);
			log.OldValue = "logged before";
			Assert.True(log.Update().IsSuccess);

			WebUserLogCollection logs = Portal.New<WebUserLogCollection>();
			// The collection is given the user's key, and enumerating it is expected to yield that
			// user's entries in order. The first expected value, "logged Created", is an entry the
			// test expects Portal.AddUser("logged") to have written before this one.
			logs.WebUser = user.WebUserKey;
			Assert.Equal(new[] { "logged Created", "logged before" }, logs.Cast<WebUserLog>().Select(each => each.OldValue).ToArray());
			Assert.True(log.Delete().IsSuccess);
			WebUserLog deleted = Portal.New<WebUserLog>();
			deleted.WebUserLogKey = log.WebUserLogKey;
			// Result.NoDataFound is a success carrying a flag, so a missing row still reports
			// IsSuccess; only IsNoDataFound tells the deleted case apart.
			Assert.True(deleted.LoadByKey().IsNoDataFound);
		}
	}

	public class EmailSetupTests
	{
		[Fact]
		public void AnEmailSetupIsAddedChangedDeletedAndListed()
		{
			EmailSetup setup = Portal.New<EmailSetup>();
			setup.ResetSubject = "Password reset";

			Assert.True(setup.Add().IsSuccess);
			setup.ResetMessage = "Reset for {0}";
			Assert.True(setup.Update().IsSuccess);

			EmailSetup loaded = Portal.New<EmailSetup>();
			// Only the key is set here. Reading ResetMessage is expected to load the row on
			// demand, as the stub getters do through CanAutoLoad and LoadByKey.
			loaded.EmailSetupKey = setup.EmailSetupKey;
			Assert.Equal("Reset for {0}", loaded.ResetMessage);
			// The collection holds every stored setup, including those from other tests. The test
			// therefore looks for its own key and subject with Contains rather than comparing the
			// whole list.
			Assert.Contains(Portal.New<EmailSetupCollection>().Cast<EmailSetup>(), each => each.EmailSetupKey == setup.EmailSetupKey && each.ResetSubject == "Password reset");
			Assert.True(setup.Delete().IsSuccess);
			Assert.True(loaded.LoadByKey().IsNoDataFound);
		}
	}

	public class SaveApplicationTests
	{
		private static SaveApplication NewApplication(WebUser user, Address address)
		{
			SaveApplication application = Portal.New<SaveApplication>();
			application.WebUser = user;
			application.Address = address;
			application.Status = "Draft";
			return application;
		}

		[Fact]
		public void ASavedApplicationIsAddedChangedDeletedAndListedForItsUser()
		{
			WebUser user = Portal.AddUser("applicant");
			Address address = Portal.New<Address>();
			Assert.True(address.Add().IsSuccess);
			SaveApplication application = NewApplication(user, address);

			Assert.True(application.Add().IsSuccess);
			application.Status = "Submitted";
			Assert.True(application.Update().IsSuccess);
			// A second application, for another user and with no address, must not appear in the
			// first user's list; Assert.Single below checks that.
			Assert.True(NewApplication(Portal.AddUser("otherapplicant"), null).Add().IsSuccess);

			SaveApplication listed = Assert.Single(user.SaveApplications.Cast<SaveApplication>());
			Assert.Equal("Submitted", listed.Status);
			Assert.Equal(address.AddressKey, listed.Address.AddressKey);
			Assert.True(application.Delete().IsSuccess);
			SaveApplication deleted = Portal.New<SaveApplication>();
			deleted.SaveApplicationKey = application.SaveApplicationKey;
			Assert.True(deleted.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void AnApplicationNeedsAStoredAddressAndAStoredEffectiveUser()
		{
			Address missingAddress = Portal.New<Address>();
			// 999999 is a key that no stored row in the run is expected to have, so the
			// application points at an address that is not stored.
			missingAddress.AddressKey = 999999;
			WebUser missingUser = Portal.New<WebUser>();
			missingUser.WebUserKey = 999999;
			// The second argument, yesterday's date, is what the test relies on to make this user
			// no longer effective.
			WebUser expiredUser = Portal.AddUser("expiredapplicant", DateTime.Today.AddDays(-1));

			// Each case compares the code of the first item of the Add result. 2029 is
			// ResultCode.ChildNotEffective, expected for the user added with yesterday's date.
			Assert.Equal(9121000, NewApplication(Portal.AddUser("addressless"), missingAddress).Add()[0].Code);
			Assert.Equal(9121001, NewApplication(missingUser, null).Add()[0].Code);
			Assert.Equal(2029, NewApplication(expiredUser, null).Add()[0].Code);
		}
	}

	public class UserCustomizeDataTests
	{
		private static UserCustomizeData NewSettings(IWebUser user)
		{
			UserCustomizeData settings = Portal.New<UserCustomizeData>();
			settings.WebUser = user;
			settings.ControlName = "ApplicationsGrid";
			settings.GridCount = 25;
			return settings;
		}

		[Fact]
		public void ScreenSettingsAreAddedChangedDeletedAndListedForTheirUser()
		{
			WebUser user = Portal.AddUser("customizer");
			UserCustomizeData settings = NewSettings(user);

			Assert.True(settings.Add().IsSuccess);
			settings.GridCount = 50;
			Assert.True(settings.Update().IsSuccess);
			Assert.True(NewSettings(Portal.AddUser("othercustomizer")).Add().IsSuccess);

			UserCustomizeData listed = Assert.Single(user.UserCustomizeDatas.Cast<UserCustomizeData>());
			Assert.Equal(50, listed.GridCount);
			Assert.True(settings.Delete().IsSuccess);
			UserCustomizeData deleted = Portal.New<UserCustomizeData>();
			deleted.UserCustomizeDataKey = settings.UserCustomizeDataKey;
			Assert.True(deleted.LoadByKey().IsNoDataFound);
		}

		[Fact]
		public void SettingsNeedAStoredEffectiveUser()
		{
			WebUser missingUser = Portal.New<WebUser>();
			missingUser.WebUserKey = 999999;

			// As in the application test, a user whose key 999999 has no stored row gives its own
			// code, and the expired user gives 2029.
			Assert.Equal(9119000, NewSettings(missingUser).Add()[0].Code);
			Assert.Equal(2029, NewSettings(Portal.AddUser("expiredcustomizer", DateTime.Today.AddDays(-1))).Add()[0].Code);
		}

		[Fact]
		public void SettingsWrittenAsXmlReadBackTheSame()
		{
			UserCustomizeData settings = NewSettings(Portal.AddUser("xmlcustomizer"));
			// A fixed date keeps the round-trip comparison independent of the day the test runs.
			settings.DateFrom = new DateTime(2026, 1, 1);
			Assert.True(settings.Add().IsSuccess);
			// The settings go to XML through a string and back, so only what XmlSerializer writes
			// survives. The asserts below check the key, the set values, the date and the WebUser
			// child's key.
			XmlSerializer serializer = new XmlSerializer(typeof(UserCustomizeData));
			StringWriter xml = new StringWriter();

			serializer.Serialize(xml, settings);
			UserCustomizeData copy = (UserCustomizeData)serializer.Deserialize(new StringReader(xml.ToString()));

			Assert.Equal(settings.UserCustomizeDataKey, copy.UserCustomizeDataKey);
			Assert.Equal("ApplicationsGrid", copy.ControlName);
			Assert.Equal(25, copy.GridCount);
			Assert.Equal(new DateTime(2026, 1, 1), copy.DateFrom);
			Assert.Equal(settings.WebUser.WebUserKey, copy.WebUser.WebUserKey);
		}
	}
}
