/*
 * Typed collection of email setup business objects whose constructors only forward to
 * EmailSetupCollectionBase, which binds the collection to the EMAILSETUP table and its
 * EMAILSETUPKEY column. The second constructor rebuilds an instance from SerializationInfo.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Dynamic;

using Welririx.LandManagement.Internal;

namespace Welririx.DynamicPortal
{
	#region EmailSetupCollection

	/// <summary>
	/// A typed collection of EmailSetup
	/// </summary>
	[Serializable]
	public class EmailSetupCollection : EmailSetupCollectionBase, IEmailSetupCollection
	{
		#region Constructors

		public EmailSetupCollection() : base  ()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public EmailSetupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

	}
	#endregion
}
