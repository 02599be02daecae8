/*
 * Wraps the add, update and delete of an email setup record in a named transaction save point.
 * Each method begins the transaction, runs AddInternal, UpdateInternal or DeleteInternal, and then
 * either commits on success or rolls back on failure or exception. If the transaction cannot
 * begin, the internal step never runs and that begin result is returned unchanged. On an
 * exception, the rollback outcome and a critical result carrying the exception are merged into the
 * returned Result.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Abstraction;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Compiler;
using Welririx.Core.Data;
using Welririx.Core.Data.BulkCopy;
using Welririx.Core.Data.Paging;
using Welririx.Core.Dynamic;

using Welririx.LandManagement.BaseBusiness;
using Welririx.LandManagement.Internal;
using Welririx.LandManagement.Security;

namespace Welririx.DynamicPortal
{
	#region EmailSetup

	/// <summary>
	/// EmailSetup Business Object (Inherits from EmailSetupBase, Implements IEmailSetup)
	/// </summary>
	[Serializable]
	public class EmailSetup : EmailSetupBase, IEmailSetup
	{
		/// <summary>
		/// Save point names; each method passes the same name to begin, commit and roll back so all
		/// three calls address one save point.
		/// </summary>
		private const string AddSavePoint = "AddEmailSetup";
		private const string UpdateSavePoint = "UpdateEmailSetup";
		private const string DeleteSavePoint = "DeleteEmailSetup";

		#region Constructors

		public EmailSetup() : base()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public EmailSetup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Add a EmailSetup
		/// </summary>
		public override Result Add()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction(AddSavePoint);
			// Only a successful begin leads into the try block, so a failed begin is never rolled
			// back here.
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction(AddSavePoint);
					}
					else
					{
						// The rollback outcome is merged into the failing result, so the caller
						// sees both the original failure and how the rollback went.
						oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch(Exception oException)
				{
					// Rollback runs before the critical result is added; code 2031 marks an
					// exception thrown during add.
					oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					oResult = oResult.Add(new Result(2031, ResultSeverity.Critical, oException));
				}
			}
			return oResult;
		}

		/// <summary>
		/// Update a EmailSetup
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction(UpdateSavePoint);
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						// Same pattern as Add: the failed update result is kept and the rollback
						// outcome appended.
						oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch(Exception oException)
				{
					oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					// Code 2032 marks an exception thrown during update.
					oResult = oResult.Add(new Result(2032, ResultSeverity.Critical, oException));
				}
			}
			return oResult;
		}

		/// <summary>
		/// Delete a EmailSetup
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction(DeleteSavePoint);
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch(Exception oException)
				{
					oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					// Code 2033 marks an exception thrown during delete.
					oResult = oResult.Add(new Result(2033, ResultSeverity.Critical, oException));
				}
			}
			return oResult;
		}
		#endregion

	}
	#endregion
}
