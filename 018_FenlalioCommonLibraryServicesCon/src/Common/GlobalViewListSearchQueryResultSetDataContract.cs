/*
 * Gives the list-search result row the contract name GlobalViewListSearchQueryResultSet. It is the
 * element type of the list in GlobalViewListSearchResponseMessageGenerated and adds only an empty
 * constructor.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
	using System;
	using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
	
	[System.Runtime.Serialization.DataContractAttribute(Name="GlobalViewListSearchQueryResultSet", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [global::System.SerializableAttribute()]
	public class GlobalViewListSearchQueryResultSetDataContract : GlobalViewListSearchQueryResultSetDataContractGenerated {
		
		public GlobalViewListSearchQueryResultSetDataContract() {
		}
    }
}
