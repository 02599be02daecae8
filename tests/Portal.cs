using System;
using System.Configuration;
using System.IO;
using System.Net.Configuration;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

// The components share one store, as they share one database.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.DynamicPortal.Tests
{
	/// <summary>
	/// Creates components as the application server does, for a signed-in administrator.
	/// </summary>
	internal static class Portal
	{
		/// <summary>
		/// "admin" is what stored rows record as their ADDBY and what the reset log names.
		/// </summary>
		public static readonly UserInfo Admin = new UserInfo("admin");

		public static T New<T>() where T : IComponent
		{
			// Components are created by their full type name.
			return (T)ServerApplication.NewComponent(typeof(T).FullName, Admin);
		}

		/// <summary>
		/// The folder the host's config delivers mail into, emptied.
		/// </summary>
		public static DirectoryInfo EmptyMailFolder()
		{
			// The pickup folder is read from the host's smtp settings. Files left by earlier tests
			// are deleted so a test sees only the mail it sends.
			SmtpSection settings = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
			DirectoryInfo pickup = Directory.CreateDirectory(settings.SpecifiedPickupDirectory.PickupDirectoryLocation);
			foreach (FileInfo old in pickup.GetFiles())
				old.Delete();
			return pickup;
		}

		/// <summary>
		/// A stored web user.
		/// </summary>
		public static WebUser AddUser(string userName, DateTime expireDate = default(DateTime))
		{
			// The tests rely on this password and answer. No e-mail address is set, so no account
			// mail is sent.
			WebUser user = New<WebUser>();
			user.UserName = userName;
			user.Password = "Secret-1";
			user.HintsAnswer = "Rex";
			user.ExpireDate = expireDate;
			Result res = user.Add();
			// On failure the result's text shows why.
			Assert.True(res.IsSuccess, res.ToString());
			return user;
		}
	}
}
