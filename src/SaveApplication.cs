using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.DynamicPortal
{	    
	#region Component
	
	/// <summary>
	/// This class represents a record in the SaveApplication table.
	///
	/// This is a <see href="http://msdn.microsoft.com/en-us/library/system.runtime.serialization.iserializable.aspx">ISerializable</see> class.
	/// </summary>
	[Serializable()]
    public class SaveApplication : SaveApplicationBase,
        ISaveApplication
    {
	#region Constructors
	
		/// <summary>
		/// Declared explicitly because adding the serialization constructor removes the implicit
		/// parameterless one.
		/// </summary>
		public SaveApplication() : base() { }
		
		#region Serialization
		
		/// <summary>
		/// This special serialization constructor is used to deserialize this object.
		/// </summary>
		public SaveApplication(SerializationInfo info, StreamingContext context)
            : base(info, context) { } //Deserialize the data
		
        #endregion
		
	#endregion	
	
	#region Overridden methods
		
		/// <summary>
		/// Adds a new record to the data source based on the data contained
		/// within this instance.
		/// </summary>
		public override Result Add()
        {
            Result returnResult = Result.Success;
            // Begin, commit and rollback all use the same transaction name. If beginning fails,
            // that result is returned and nothing is added or rolled back.
            returnResult = BeginTransaction("A_1032_9121");
            
            if (returnResult.IsSuccess)
            {
                //Call the internal add on the base class
                try
                {
                returnResult = AddInternal();
			
    			if (returnResult.IsSuccess)
    			{
    				// On success the commit result replaces the add result, so a failed commit is
    				// what the caller sees.
    				returnResult = CommitTransaction("A_1032_9121");
    			}
    			else
    			{
    				// Appended rather than assigned so the caller keeps the failure from
    				// AddInternal along with the rollback outcome.
    				returnResult += RollBackTransaction("A_1032_9121");
    			}
			    }
                catch (Exception ex)
                {
                    // Catches exceptions from AddInternal and CommitTransaction alike. Code 2031
                    // carries the exception.
                    returnResult += RollBackTransaction("A_1032_9121");
                    returnResult += new Result(2031, ResultSeverity.Error, ex);
                }
            }
			
			return returnResult;
			
		}
		
		/// <summary>
		/// Updates a record that already exists in the data source based on the
		/// data contained within this instance.
		/// </summary>
		public override Result Update()
        {
            Result returnResult = Result.Success;
            // Follows the same pattern as Add under its own transaction name, and exceptions are
            // reported as 2032.
            returnResult = BeginTransaction("U_1032_9121");
            
            if (returnResult.IsSuccess)
            {
                //Call the internal update on the base class
                try
                {
                returnResult = UpdateInternal();
			
    			if (returnResult.IsSuccess)
    			{
    				returnResult = CommitTransaction("U_1032_9121");
    			}
    			else
    			{
    				returnResult += RollBackTransaction("U_1032_9121");
    			}
			    }
                catch (Exception ex)
                {
                    returnResult += RollBackTransaction("U_1032_9121");
                    returnResult += new Result(2032, ResultSeverity.Error, ex);
                }
            }
			
			return returnResult;
			
		}
		
		/// <summary>
		/// Deletes a record based from the data source represented by the
		/// data contained within this instance.
		/// </summary>
		public override Result Delete()
        {
            Result returnResult = Result.Success;
            // Follows the same pattern as Add under its own transaction name, and exceptions are
            // reported as 2033.
            returnResult = BeginTransaction("D_1032_9121");
            
            if (returnResult.IsSuccess)
            {
                //Call the internal delete on the base class
                try
                {
                returnResult = DeleteInternal();
			
    			if (returnResult.IsSuccess)
    			{
    				returnResult = CommitTransaction("D_1032_9121");
    			}
    			else
    			{
    				returnResult += RollBackTransaction("D_1032_9121");
    			}
			    }
                catch (Exception ex)
                {
                    returnResult += RollBackTransaction("D_1032_9121");
                    returnResult += new Result(2033, ResultSeverity.Error, ex);
                }
            }
			
			return returnResult;
			
		}
		
	#endregion
		
    }
	
	#endregion
}
