/*
 * Exposes GlobalViewDataContractGenerated under the contract name GlobalView in the same XML
 * namespace, adding only an empty public constructor.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
	using System;
	using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
	
	[System.Runtime.Serialization.DataContractAttribute(Name="GlobalView", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [global::System.SerializableAttribute()]
	public class GlobalViewDataContract : GlobalViewDataContractGenerated {
		
		public GlobalViewDataContract() {
		}
    }
}
