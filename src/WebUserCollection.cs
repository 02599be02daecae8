/*
 * Loads web user rows whose user name matches the one on a sample WebUser, using the table name
 * the base constructor sets, and adds the name condition only when a name is given.
 */
using System;
using System.Data.SqlClient;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.DynamicPortal
{
		/// <summary>
		/// Custom Collection Class used to encapsulate WebUserCollection.
		/// </summary>
    [Serializable()]
    public class WebUserCollection : WebUserCollectionBase, IWebUserCollection
    {
				public WebUserCollection() : base() 
				{
				}

				public WebUserCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
				{
				}
				
				public Result Search(WebUser searchParams)
				{
					DBOperativeCollection Where		= new DBOperativeCollection();
					// OrderBy is never filled, so Search asks for no particular row order.
					DBOperativeCollection OrderBy	= new DBOperativeCollection();

					Where.Add(new IDOperative(TablesProductFamily, m_sTableName));

					// With an empty user name no name condition is added, and only the table
					// condition is passed to Load.
					if (!Component.IsEmptyValue(searchParams.UserName))
					{
						// A name containing '%', such as "jo%", becomes a starts-with comparison;
						// "john" becomes an exact match.
						if (searchParams.UserName.IndexOf('%') > -1)
							Where.Add(new IDOperative(TablesProductFamily, m_sTableName + ".USRNAME", ComparisonOperator.StartsWithOperator, searchParams.UserName));
						else
							Where.Add(new IDOperative(TablesProductFamily, m_sTableName + ".USRNAME", ComparisonOperator.EqualsOperator, searchParams.UserName));
					}

					// Execute and Return Result...
					return this.Load(Where, OrderBy, true);
				}

    }
}
