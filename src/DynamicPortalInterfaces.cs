using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.DynamicPortal
{
	#region WebUser

	/// <summary>
	/// The key of a web user.
	/// </summary>
	public interface IWebUserBase
	{
		int WebUserKey { get; set; }
	}

	/// <summary>
	/// A web user of the portal.
	/// </summary>
	public interface IWebUser : IWebUserBase, IComponent
	{
	}

	public interface IWebUserCollectionBase
	{
	}

	public interface IWebUserCollection
	{
	}

	#endregion

	#region WebUserLog

	public interface IWebUserLogBase
	{
	}

	/// <summary>
	/// One entry of a web user's change log.
	/// </summary>
	public interface IWebUserLog : IComponent
	{
		IWebUser WebUser { get; }
		DPWebUserActivity WebUserActivity { set; }
		string OldValue { set; }
		Result Add();
	}

	/// <summary>
	/// The log collection of one web user: its filter.
	/// </summary>
	public interface IWebUserLogCollectionBase
	{
		int WebUser { set; }
	}

	/// <summary>
	/// The change log of a web user.
	/// </summary>
	public interface IWebUserLogCollection : IEnumerable
	{
		Result Add(IComponent item);
	}

	#endregion

	#region SaveApplication

	public interface ISaveApplicationBase
	{
	}

	public interface ISaveApplication
	{
	}

	/// <summary>
	/// The saved applications of one web user: its filter.
	/// </summary>
	public interface ISaveApplicationCollectionBase
	{
		int WebUser { set; }
	}

	/// <summary>
	/// The saved applications of a web user.
	/// </summary>
	public interface ISaveApplicationCollection : IEnumerable
	{
	}

	#endregion

	#region UserCustomizeData

	public interface IUserCustomizeDataBase
	{
	}

	public interface IUserCustomizeData
	{
	}

	/// <summary>
	/// The screen settings of one web user: its filter.
	/// </summary>
	public interface IUserCustomizeDataCollectionBase
	{
		int WebUser { set; }
	}

	/// <summary>
	/// The screen settings of a web user.
	/// </summary>
	public interface IUserCustomizeDataCollection : IEnumerable
	{
	}

	#endregion

	#region EmailSetup

	public interface IEmailSetupBase
	{
	}

	/// <summary>
	/// The texts of the portal's account e-mails.
	/// </summary>
	public interface IEmailSetup
	{
		int EmailSetupKey { set; }
		Result LoadByKey();
		string NewAccountSubject { get; }
		string NewAccountMessage { get; }
		string ResetSubject { get; }
		string ResetMessage { get; }
	}

	public interface IEmailSetupCollectionBase
	{
	}

	public interface IEmailSetupCollection
	{
	}

	#endregion
}
