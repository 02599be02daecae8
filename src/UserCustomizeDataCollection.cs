/*
 * A serializable collection of user customize data records whose behaviour comes from
 * UserCustomizeDataCollectionBase. Its two constructors only pass through to the base.
 */
namespace Welririx.DynamicPortal
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Business;

	[Serializable()]
    public class UserCustomizeDataCollection : Welririx.DynamicPortal.UserCustomizeDataCollectionBase, Welririx.DynamicPortal.IUserCustomizeDataCollection, Welririx.DynamicPortal.IUserCustomizeDataCollectionBase, Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, Welririx.Core.Data.Paging.IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource
    {

        
        /// <summary>
        /// The base sets the table name, key column and WEBUSER parent linkage, then resets field
        /// defaults.
        /// </summary>
        public UserCustomizeDataCollection() : base()
		{
		}

        /// <summary>
        /// The deserialization constructor also relies on the base to repeat that setup.
        /// </summary>
        public UserCustomizeDataCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
