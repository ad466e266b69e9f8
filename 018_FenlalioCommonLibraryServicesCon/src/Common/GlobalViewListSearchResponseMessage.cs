/*
 * Concrete list-search response message, with a public parameterless constructor and no members
 * beyond those it inherits.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
	
    [System.ServiceModel.MessageContractAttribute()]
	public class GlobalViewListSearchResponseMessage : GlobalViewListSearchResponseMessageGenerated {
		
		public GlobalViewListSearchResponseMessage() {
		}
	}
}
