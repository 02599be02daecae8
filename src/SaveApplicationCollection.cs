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
	#region Collection Component
	
	/// <summary>
	/// Represents a collection of <see cref="SaveApplication" /> records.
	///
	/// This is a <see href="http://msdn.microsoft.com/en-us/library/system.runtime.serialization.iserializable.aspx">ISerializable</see> class.
	/// </summary>
	[Serializable()]
    public class SaveApplicationCollection : SaveApplicationCollectionBase,
        ISaveApplicationCollection
    {
	#region Constructors
	
		/// <summary>
		/// Declared explicitly because the serialization constructor would otherwise remove the
		/// implicit parameterless one. Both constructors leave all state handling to the base
		/// class.
		/// </summary>
		public SaveApplicationCollection() : base() { }
		
		#region Serialization
		
		/// <summary>
		/// This special serialization constructor is used to deserialize this object.
		/// </summary>
        public SaveApplicationCollection(SerializationInfo info, StreamingContext context) : base(info, context) { } //Deserialize the data
		
        #endregion
		
	#endregion
		
    }
	
	#endregion
}
