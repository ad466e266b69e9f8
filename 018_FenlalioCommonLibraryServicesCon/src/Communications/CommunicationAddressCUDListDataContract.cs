/*
 * Names a create/update list over communication address contracts in the Communications contract
 * namespace; with no Name given, the class name is the contract name.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{

    [global::System.Serializable()]
	[global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
	public class CommunicationAddressCUDListDataContract : CUDListDataContract<CommunicationAddressCreateDataContract,CommunicationAddressUpdateDataContract>
	{
	}
}
