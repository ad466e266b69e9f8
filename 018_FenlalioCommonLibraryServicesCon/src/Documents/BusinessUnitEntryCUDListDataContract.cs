/*
 * Closes CUDListDataContract over the business unit entry create and update contracts, producing a
 * concrete type in the documents namespace.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[Serializable]
	[DataContract(Namespace = "http://www.platform.example/commonlibrary/Documents")]
	public class BusinessUnitEntryCUDListDataContract : CUDListDataContract<BusinessUnitEntryCreateDataContract, BusinessUnitEntryUpdateDataContract> { }
}
