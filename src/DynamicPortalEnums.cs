namespace Welririx.DynamicPortal
{
	/// <summary>
	/// What a web user log entry records. 0 is no activity.
	/// </summary>
	public enum DPWebUserActivity
	{
		DPWUAAddUser = 1,
		DPWUAChangeUser = 2,
		DPWUAChangePassword = 3,
		DPWUAChangeQuestion = 4,
		DPWUAChangeAnswer = 5,
		DPWUAChangeExpiry = 6
	}

	/// <summary>
	/// The product family a saved application belongs to.
	/// </summary>
	public enum DPProductFamily
	{
		NullObject = 0
	}
}
