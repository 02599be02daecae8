/*
 * Works one web user's account through the portal components as an administrator. It stores the
 * e-mail texts and a security question, adds the user and a contact, finds the user again by
 * search, updates it and resets its password, then adds a saved application and screen settings.
 * Each step's Result goes through one reporter that prints it and records whether it failed. Order
 * matters: the user takes the question, the contact takes the user's key from its Add, and later
 * steps work on the found user.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net.Configuration;
using Welririx.Core;
using Welririx.DynamicPortal;
using Welririx.Property;
using Welririx.Resources;

namespace Welririx.DynamicPortal.Example
{
	/// <summary>
	/// Plays the part of the Welririx application server, which loads these components: a signed-in
	/// administrator works through one web user's account from start to end.
	/// </summary>
	public static class Program
	{
		public static int Main()
		{
			// Reads the pickup directory from the application's smtp mail settings; the last
			// listing reads the delivered mail back from it.
			SmtpSection mailSettings = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
			string pickupFolder = mailSettings.SpecifiedPickupDirectory.PickupDirectoryLocation;
			// Makes the folder where it is missing, so the listing at the end can read it.
			Directory.CreateDirectory(pickupFolder);
			Console.WriteLine("Mail is delivered into " + pickupFolder);

			UserInfo admin = new UserInfo("admin");
			bool allSucceeded = true;
			// Prints the step with its result and folds the result's success into allSucceeded, so
			// a single failure anywhere gives exit code 1.
			Func<string, Result, bool> show = (step, res) =>
			{
				Console.WriteLine("{0}: {1}", step, res);
				allSucceeded &= res.IsSuccess;
				return res.IsSuccess;
			};

			EmailSetup setup = (EmailSetup)ServerApplication.NewComponent("Welririx.DynamicPortal.EmailSetup", admin);
			setup.EmailSetupKey = 1001;
			setup.NewAccountSubject = "Your portal account";
			setup.NewAccountMessage = "Welcome, {0}. Your password is {1}.";
			setup.ResetSubject = "Your portal password";
			setup.ResetMessage = "The new password of {0} is {1}.";
			show("Add e-mail setup 1001", setup.Add());

			SecurityQuestion question = (SecurityQuestion)ServerApplication.NewComponent("Welririx.Resources.SecurityQuestion", admin);
			question.Code = "PET";
			question.Description = "The name of your first pet?";
			show("Add security question PET", question.Add());

			WebUser user = (WebUser)ServerApplication.NewComponent("Welririx.DynamicPortal.WebUser", admin);
			user.UserName = "jsmith";
			user.Password = "Secret-1";
			user.SecretQuestion = question;
			user.HintsAnswer = "Rex";
			user.emailAddress = "jsmith@example.org";
			show("Add web user jsmith", user.Add());
			// Prints the key and the password as the component holds them after Add.
			Console.WriteLine("  key {0}, stored password {1}", user.WebUserKey, user.Password);

			Contact contact = (Contact)ServerApplication.NewComponent("Welririx.Resources.Contact", admin);
			// Ties the contact to the user through the key the user's Add left on it.
			contact.WebUser.WebUserKey = user.WebUserKey;
			contact.EMailAddress = "john.smith@example.org";
			show("Add contact", contact.Add());
			// Reads the address from the user component held here, after the contact is added.
			Console.WriteLine("  the user's e-mail address is now " + user.emailAddress);

			WebUser searchParams = (WebUser)ServerApplication.NewComponent("Welririx.DynamicPortal.WebUser", admin);
			// The search is given this component as its parameters, with a % in the name.
			searchParams.UserName = "jsm%";
			WebUserCollection users = (WebUserCollection)ServerApplication.NewComponent("Welririx.DynamicPortal.WebUserCollection", admin);
			show("Search jsm%", users.Search(searchParams));
			// Keeps the last user the search returned; the later steps work on that one.
			WebUser found = null;
			foreach (WebUser each in users)
			{
				Console.WriteLine("  found {0} (key {1})", each.UserName, each.WebUserKey);
				found = each;
			}

			found.HintsAnswer = "Max";
			found.ExpireDate = DateTime.Today.AddYears(1);
			show("Update hints answer and expiry date", found.Update());
			show("Reset password", found.ResetPassword());
			Console.WriteLine("  password reset required: {0}", found.IsPasswordResetRequired);

			Console.WriteLine("Web user log:");
			// Lists the user's log entries with their activity and old value.
			foreach (WebUserLog log in found.WebUserLogs)
				Console.WriteLine("  {0} {1}: {2}", log.WebUserLogKey, log.WebUserActivity, log.OldValue);

			Address address = (Address)ServerApplication.NewComponent("Welririx.Property.Address", admin);
			show("Add address", address.Add());
			SaveApplication application = (SaveApplication)ServerApplication.NewComponent("Welririx.DynamicPortal.SaveApplication", admin);
			application.WebUser = found;
			application.Address = address;
			application.Status = "Draft";
			application.XmlData = "<application><permit>Fence</permit></application>";
			show("Add saved application", application.Add());

			UserCustomizeData settings = (UserCustomizeData)ServerApplication.NewComponent("Welririx.DynamicPortal.UserCustomizeData", admin);
			settings.WebUser = found;
			settings.ControlName = "ApplicationsGrid";
			settings.GridCount = 25;
			show("Add screen settings", settings.Add());

			foreach (SaveApplication each in found.SaveApplications)
				Console.WriteLine("  saved application {0}: {1}, address {2}, {3}", each.SaveApplicationKey, each.Status, each.Address.AddressKey, each.XmlData);
			foreach (UserCustomizeData each in found.UserCustomizeDatas)
				Console.WriteLine("  screen settings {0}: {1} shows {2} rows", each.UserCustomizeDataKey, each.ControlName, each.GridCount);

			// Lists the .eml files in the pickup folder by name.
			foreach (string mail in Directory.GetFiles(pickupFolder, "*.eml"))
				Console.WriteLine("Mail in " + Path.GetFileName(mail));
			Console.WriteLine(allSucceeded ? "Every result is a success." : "A result failed.");
			// Exit code 0 only when every reported result succeeded, else 1.
			return allSucceeded ? 0 : 1;
		}
	}
}
