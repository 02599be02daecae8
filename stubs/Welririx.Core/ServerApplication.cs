// Stand-in for the Welririx platform (Welririx.Core): the application server's factory, the signed-in user and e-mail.
using System;
using System.Configuration;
using System.Net.Configuration;
using System.Net.Mail;
using Welririx.Core.Business;

namespace Welririx.Core
{
	/// <summary>
	/// The user a component works for.
	/// </summary>
	[Serializable]
	public class UserInfo
	{
		public UserInfo(string userName)
		{
			UserName = userName;
		}

		public string UserName { get; private set; }
	}

	/// <summary>
	/// Creates components by moniker, the full name of their class.
	/// </summary>
	public static class ServerApplication
	{
		public static IComponent NewComponent(string moniker, UserInfo userInfo)
		{
			Type type = typeof(ServerApplication).Assembly.GetType(moniker, true);
			Component component = (Component)Activator.CreateInstance(type);
			component.UserInfo = userInfo;
			return component;
		}
	}

	/// <summary>
	/// Sends mail through System.Net.Mail, with the server, sender and delivery of the host's config
	/// (system.net/mailSettings/smtp); the sender and delivery are applied here, since Mono's SmtpClient reads only the server.
	/// </summary>
	public static class EMail
	{
		public static void SendMail(string to, string subject, string body)
		{
			SmtpSection settings = (SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp");
			using (MailMessage message = new MailMessage())
			using (SmtpClient client = new SmtpClient())
			{
				if (settings != null)
				{
					client.DeliveryMethod = settings.DeliveryMethod;
					client.PickupDirectoryLocation = settings.SpecifiedPickupDirectory.PickupDirectoryLocation;
					if (!string.IsNullOrEmpty(settings.From))
						message.From = new MailAddress(settings.From);
				}
				message.To.Add(to);
				message.Subject = subject;
				message.Body = body;
				client.Send(message);
			}
		}
	}
}
