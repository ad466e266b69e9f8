/*
 * Publishes the list-search filter under the contract name GlobalViewListSearchQueryParameters. It
 * is the type the list-search request message carries as QueryParameters, and it adds no members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
	using System;
	using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
	
	[System.Runtime.Serialization.DataContractAttribute(Name="GlobalViewListSearchQueryParameters", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [global::System.SerializableAttribute()]
	public class GlobalViewListSearchQueryParametersDataContract : GlobalViewListSearchQueryParametersDataContractGenerated {
		
		public GlobalViewListSearchQueryParametersDataContract() {
		}
    }
}
