/*
 * Publishes the generated communication address create contract as CommunicationAddressCreate,
 * adding no members; the attributes are restated because subclasses do not inherit them.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{

	[global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Name="CommunicationAddressCreate", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
	public class CommunicationAddressCreateDataContract : CommunicationAddressCreateDataContractGenerated {
	}
}
