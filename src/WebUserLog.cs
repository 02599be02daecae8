using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.DynamicPortal
{
	/// <summary>
	/// Defines a business component for the "WebUserLog" entity.
	/// </summary>
	/// <remarks>
	/// The WebUserLog component does not define additional behaviour, but is provided as an extension
	/// point. The methods and events in the base class <see cref="WebUserLogBase"/> can be overridden
	/// and extended to customize a <see cref="WebUserLog"/> instance.
	/// 
	/// This component does not define any custom rules.
	/// </remarks>
	[Serializable]
	public class WebUserLog : WebUserLogBase, IWebUserLog
	{
		#region SavePoints

		/// <summary>
		/// Each operation passes its own savepoint name to begin, commit and rollback, and all
		/// three calls in a method must use the same constant.
		/// </summary>
		private const string AddSavePoint = "AddWebUserLog";
		private const string UpdateSavePoint = "UpdateWebUserLog";
		private const string DeleteSavePoint = "DeleteWebUserLog";

		#endregion SavePoints

		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the <see cref="WebUserLog"/> type.
		/// </summary>
		public WebUserLog() : base()
		{
			// $Safe$
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="WebUserLog"/> type.
		/// </summary>
		/// <param name="info">The <see cref="SerializationInfo"/>.</param>
		/// <param name="context">The <see cref="StreamingContext"/>.</param>
		/// <exception cref="System.ArgumentNullException"><paramref name="info"/> is null.</exception>
		/// <exception cref="System.Runtime.Serialization.SerializationException">An exception occurred while deserializing the component. All exceptions are caught and 
		/// returned as an inner exception within the SerializationException exception.</exception>
		/// <remarks>
		/// This constructor is used by the .NET Framework during deserialization. The constructor will populate
		/// the <see cref="WebUserLog"/> object (using the <paramref name="info"/> parameter) with information
		/// gathered earlier when the object was serialized. The <paramref name="context"/> parameter contains
		/// contextual information about the source and destination of the serialized stream (but is not used).
		/// </remarks>
		public WebUserLog(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// $Safe$
		}

		#endregion Constructors

		#region Methods

		#region Add

		/// <summary>
		/// Adds the underlining "WebUserLog" object.
		/// </summary>
		/// <remarks>
		/// This method must return a <see cref="Result"/> object that contains
		/// the results of the operation. The client must be able to check the
		/// <see cref="Result.IsSuccess"/> value to determine of the operation
		/// is successful or not.
		/// </remarks>
		/// <returns>A <see cref="Result"/> object containing the results of the operation.</returns>
		public override Result Add()
		{
			Result res = Result.Success;

			// Save the component in its pre-add state. If this fails, then bail.
			res = BeginTransaction(WebUserLog.AddSavePoint);
            // If the savepoint cannot be started nothing has been written yet, so the failure is
            // returned without a rollback.
            if (res.IsSuccess)
            {
                try
                {
                    // $ParentLinkages$
                    BatchFlags = ComponentBatchFlags.SuppressParentValidate;
                    // AddInternal runs with parent validation suppressed by the flag set above.
                    // Add is the only operation that sets it, and it is still set when Add
                    // returns.
                    res = AddInternal();
                    if (res.IsSuccess)
                    {
                        res = CommitTransaction(WebUserLog.AddSavePoint);
                    }
                    else
                    {
                        // The rollback result is appended to the failure, so the caller sees both
                        // why the add failed and whether undoing it worked.
                        res = res.Add(RollBackTransaction(WebUserLog.AddSavePoint));
                    }
                }
                catch (Exception e)
                {
                    // Exceptions, including one thrown by the commit, become a severe result and
                    // are never rethrown. The rollback is attempted before the error is appended.
                    res = res.Add(RollBackTransaction(WebUserLog.AddSavePoint));
                    // The code differs per operation (add, update, delete), so callers can tell
                    // which one threw.
                    res = res.Add(new Result(2031, ResultSeverity.Severe, e));
                }
            }
	
			return res;		
		}

		#endregion Add

		#region Update
		
		/// <summary>
		/// Updates the underlining "WebUserLog" object.
		/// </summary>
		/// <remarks>
		/// This method must return a <see cref="Result"/> object that contains
		/// the results of the operation. The client must be able to check the
		/// <see cref="Result.IsSuccess"/> value to determine of the operation
		/// is successful or not.
		/// </remarks>
		/// <returns>A <see cref="Result"/> object containing the results of the operation.</returns>
		public override Result Update()
		{
			Result res = Result.Success;

			// Save the component in its pre-update state. If this fails, then bail.
			res = BeginTransaction(WebUserLog.UpdateSavePoint);
            if (res.IsSuccess)
            {
                try
                {
                    // $ParentLinkages$
                    res = UpdateInternal();
                    // This follows the same pattern as Add, without the parent-validation flag.
                    if (res.IsSuccess)
                    {
                        res = CommitTransaction(WebUserLog.UpdateSavePoint);
                    }
                    else
                    {
                        res = res.Add(RollBackTransaction(WebUserLog.UpdateSavePoint));
                    }
                }
                catch (Exception e)
                {
                    res = res.Add(RollBackTransaction(WebUserLog.UpdateSavePoint));
                    res = res.Add(new Result(2032, ResultSeverity.Severe, e));
                }
            }
	
			return res;		
		}

		#endregion Update

		#region Delete

		/// <summary>
		/// Deletes the underlining "WebUserLog" object.
		/// </summary>
		/// <remarks>
		/// This method must return a <see cref="Result"/> object that contains
		/// the results of the operation. The client must be able to check the
		/// <see cref="Result.IsSuccess"/> value to determine of the operation
		/// is successful or not.
        /// </remarks>
		/// <returns>A <see cref="Result"/> object containing the results of the operation.</returns>
		public override Result Delete()
		{
            Result res = Result.Success;

            // Save the component in its pre-delete state. If this fails, then bail.
            res = BeginTransaction(WebUserLog.DeleteSavePoint);
            if (res.IsSuccess)
            {
                try
                {
                    // $ParentLinkages$
                    res = DeleteInternal();
                    // This follows the same pattern as Add, without the parent-validation flag.
                    if (res.IsSuccess)
                    {
                        res = CommitTransaction(WebUserLog.DeleteSavePoint);
                    }
                    else
                    {
                        res = res.Add(RollBackTransaction(WebUserLog.DeleteSavePoint));
                    }
                }
                catch (Exception e)
                {
                    res = res.Add(RollBackTransaction(WebUserLog.DeleteSavePoint));
                    res = res.Add(new Result(2033, ResultSeverity.Severe, e));
                }
            }

            return res;		
		}

		#endregion Delete

		#endregion Methods

	} // WebUserLog
}
