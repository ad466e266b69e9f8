/*
 * Exposes the update contract as GlobalViewUpdate, inheriting every member, including the required
 * VersionNumber, from GlobalViewUpdateDataContractGenerated unchanged.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
	using System;
	using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
	
	[System.Runtime.Serialization.DataContractAttribute(Name="GlobalViewUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [global::System.SerializableAttribute()]
	public class GlobalViewUpdateDataContract : GlobalViewUpdateDataContractGenerated {
		
		public GlobalViewUpdateDataContract() {
		}
    }
}
