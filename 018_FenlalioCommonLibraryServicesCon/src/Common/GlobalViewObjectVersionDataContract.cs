/*
 * Names the object-version contract GlobalViewObjectVersion. Every member comes unchanged from
 * GlobalViewObjectVersionDataContractGenerated, and the class adds only an empty public
 * constructor.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common {
	using System;
	using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
	
	[System.Runtime.Serialization.DataContractAttribute(Name="GlobalViewObjectVersion", Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [global::System.SerializableAttribute()]
	public class GlobalViewObjectVersionDataContract : GlobalViewObjectVersionDataContractGenerated {
		
		public GlobalViewObjectVersionDataContract() {
		}
    }
}
