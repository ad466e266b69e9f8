/*
 * Publishes the single-object search filter as GlobalViewSearchQueryParameters.
 * GlobalViewSearchRequestMessageGenerated carries this type as QueryParameters, and the class adds
 * no members of its own.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
	using System;
	using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
	
	[System.Runtime.Serialization.DataContractAttribute(Name="GlobalViewSearchQueryParameters", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [global::System.SerializableAttribute()]
	public class GlobalViewSearchQueryParametersDataContract : GlobalViewSearchQueryParametersDataContractGenerated {
		
		public GlobalViewSearchQueryParametersDataContract() {
		}
    }
}
