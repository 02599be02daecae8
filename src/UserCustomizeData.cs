/*
 * Adds, updates and deletes a user customize data record, wrapping each base-class operation in a
 * named transaction. Each method begins the transaction, runs the matching internal operation,
 * then commits on success or rolls back on failure or exception, keeping the failure in the
 * returned result.
 */
namespace Welririx.DynamicPortal
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;

	[Serializable()]
	public class UserCustomizeData : Welririx.DynamicPortal.UserCustomizeDataBase, Welririx.DynamicPortal.IUserCustomizeData, Welririx.DynamicPortal.IUserCustomizeDataBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
	{
		public UserCustomizeData()
			: base()
		{
		}

		public UserCustomizeData(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override Result Add()
		{
			Result res = Result.Success;

			// Begin, commit and rollback all get the same name, so they must match. If begin
			// fails, its result is returned and nothing is written.
			res = this.BeginTransaction("A_1032_9119");
			if (res.IsSuccess)
			{
				try
				{
					res = base.AddInternal();
					if (res.IsSuccess)
					{
						// The commit result replaces the add result, so a failed commit is what
						// the caller sees.
						res = this.CommitTransaction("A_1032_9119");
					}
					else
					{
						// Appending with += keeps the original failure alongside the rollback
						// outcome.
						res += this.RollBackTransaction("A_1032_9119");
					}
				}
				catch (Exception e)
				{
					res += this.RollBackTransaction("A_1032_9119");
					// The exception becomes an error result with code 2031. Update and Delete use
					// 2032 and 2033.
					res += new Result(2031, ResultSeverity.Error, e);
				}
			}

			return res;
		}

		public override Result Update()
		{
			Result res = Result.Success;

			res = this.BeginTransaction("U_1032_9119");
			if (res.IsSuccess)
			{
				try
				{
					res = base.UpdateInternal();
					if (res.IsSuccess)
					{
						res = this.CommitTransaction("U_1032_9119");
					}
					else
					{
						res += this.RollBackTransaction("U_1032_9119");
					}
				}
				catch (Exception e)
				{
					res += this.RollBackTransaction("U_1032_9119");
					res += new Result(2032, ResultSeverity.Error, e);
				}
			}

			return res;
		}
		
		public override Result Delete()
		{
			Result res = Result.Success;

			res = this.BeginTransaction("D_1032_9119");
			if (res.IsSuccess)
			{
				try
				{
					res = base.DeleteInternal();
					if (res.IsSuccess)
					{
						res = this.CommitTransaction("D_1032_9119");
					}
					else
					{
						res += this.RollBackTransaction("D_1032_9119");
					}
				}
				catch (Exception e)
				{
					res += this.RollBackTransaction("D_1032_9119");
					res += new Result(2033, ResultSeverity.Error, e);
				}
			}

			return res;
		}
	}
}
