/*
 * Exercises web users through components from Portal against the one shared store. A user's e-mail
 * address comes from its stored Contact when it has one, otherwise from the typed value. The
 * new-account subject and body come from EmailSetup 1001, falling back to built-in texts. Adding a
 * user with an address drops one mail in the pickup folder. Search takes a WebUser as its
 * parameters and matches exact names or % patterns.
 */
using System.IO;
using System.Linq;
using Welririx.Resources;
using Xunit;

namespace Welririx.DynamicPortal.Tests
{
	/// <summary>
	/// The web user's e-mail address, account mail and notification texts, and finding users.
	/// </summary>
	public class WebUserContactTests
	{
		/// <summary>
		/// The contact is tied to the user only by WebUserKey, so the user must already be stored,
		/// as Portal.AddUser does, before this is called.
		/// </summary>
		private static Contact AddContact(WebUser user, string emailAddress)
		{
			Contact contact = Portal.New<Contact>();
			contact.WebUser.WebUserKey = user.WebUserKey;
			contact.EMailAddress = emailAddress;
			Assert.True(contact.Add().IsSuccess);
			return contact;
		}

		/// <summary>
		/// Names are sorted so the assertions do not depend on the order in which Search returns
		/// rows.
		/// </summary>
		private static string[] UserNamesFound(string userName)
		{
			WebUser searchParams = Portal.New<WebUser>();
			searchParams.UserName = userName;
			WebUserCollection users = Portal.New<WebUserCollection>();
			Assert.True(users.Search(searchParams).IsSuccess);
			return users.Cast<WebUser>().Select(user => user.UserName).OrderBy(name => name).ToArray();
		}

		#region E-mail address

		[Fact]
		public void TheEmailAddressIsTheContactsWhereTheUserHasOne()
		{
			WebUser withContact = Portal.AddUser("withcontact");
			withContact.emailAddress = "typed@example.org";
			AddContact(withContact, "contact@example.org");
			WebUser withoutContact = Portal.AddUser("withoutcontact");
			withoutContact.emailAddress = "typed@example.org";

			// The stored contact's address wins over the value typed into the property; the user
			// without a contact keeps the typed value.
			Assert.Equal("contact@example.org", withContact.emailAddress);
			Assert.Equal("typed@example.org", withoutContact.emailAddress);
		}

		[Fact]
		public void ModifyEmailAddressChangesTheStoredContact()
		{
			WebUser user = Portal.AddUser("modified");
			AddContact(user, "old@example.org");

			Assert.True(user.ModifyEmailAddress("new@example.org").IsSuccess);

			// A fresh Contact loaded by the user's key reads the store rather than the object
			// ModifyEmailAddress changed.
			Contact stored = Portal.New<Contact>();
			stored.WebUser.WebUserKey = user.WebUserKey;
			Assert.True(stored.Load().IsSuccess);
			Assert.Equal("new@example.org", stored.EMailAddress);
		}

		#endregion

		#region Account mail

		[Fact]
		public void TheNotificationTextsComeFromEmailSetup1001OrTheDefaults()
		{
			WebUser user = Portal.New<WebUser>();
			user.UserName = "texts";
			user.inputPassword = "Typed-1";
			Assert.Equal("Online DynamicPortal Account Enrollment Confirmation", user.newAccountSubject);
			Assert.Contains("Username:  texts", user.newAccountBody);

			// The setup row is added only after the defaults are checked and deleted in finally,
			// so later tests see the defaults again.
			EmailSetup setup = Portal.New<EmailSetup>();
			setup.EmailSetupKey = 1001;
			setup.NewAccountMessage = "Welcome {0}, your password is {1}";
			Assert.True(setup.Add().IsSuccess);
			try
			{
				Assert.Equal("Online DynamicPortal Account Enrollment Confirmation", user.newAccountSubject);
				// The body fills {0} with the user name and {1} with inputPassword; the subject
				// keeps its default until NewAccountSubject is set.
				Assert.Equal("Welcome texts, your password is Typed-1", user.newAccountBody);
				setup.NewAccountSubject = "Your account";
				Assert.True(setup.Update().IsSuccess);
				Assert.Equal("Your account", user.newAccountSubject);
			}
			finally
			{
				setup.Delete();
			}
		}

		[Fact]
		public void AddingAUserMailsTheNewAccountToItsAddressAndOnlyWhereItHasOne()
		{
			DirectoryInfo pickup = Portal.EmptyMailFolder();
			WebUser user = Portal.New<WebUser>();
			user.UserName = "mailed";
			user.Password = "Typed-2";
			user.emailAddress = "mailed@example.org";

			Assert.True(user.Add().IsSuccess);
			// The second user has no address, so Assert.Single on the folder proves it was not
			// mailed.
			Assert.True(Portal.AddUser("notmailed").WebUserKey > 1);

			string mail = File.ReadAllText(Assert.Single(pickup.GetFiles()).FullName);
			Assert.Contains("To: mailed@example.org", mail);
			Assert.Contains("Subject: " + user.newAccountSubject, mail);
			// Searching after the first blank line checks that the user name is in the body, not
			// only in the headers.
			Assert.Contains("mailed", mail.Substring(mail.IndexOf("\r\n\r\n")));
			Assert.Contains("Typed-2", mail);
		}

		#endregion

		#region Search

		[Fact]
		public void SearchFindsTheUsersOfTheNameOrItsPattern()
		{
			Portal.AddUser("alice");
			Portal.AddUser("albert");
			Portal.AddUser("bob");

			Assert.Equal(new[] { "alice" }, UserNamesFound("alice"));
			// "al%" matches alice and albert but not bob; sorting puts albert first.
			Assert.Equal(new[] { "albert", "alice" }, UserNamesFound("al%"));
		}

		#endregion
	}
}
