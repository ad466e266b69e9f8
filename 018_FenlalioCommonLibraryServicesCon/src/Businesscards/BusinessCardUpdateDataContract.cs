/*
 * Gives BusinessCardUpdateDataContractGenerated the serialized contract name BusinessCardUpdate,
 * while it keeps the generated base class's namespace, members and required-field rules.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Businesscards
{
	[Serializable]
	[DataContract(Name="BusinessCardUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Businesscards")]
	public class BusinessCardUpdateDataContract : BusinessCardUpdateDataContractGenerated
	{
	}
}
