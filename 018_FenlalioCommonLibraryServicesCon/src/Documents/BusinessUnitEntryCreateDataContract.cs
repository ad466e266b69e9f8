/*
 * Publishes the generated business unit entry create contract under the wire name
 * BusinessUnitEntryCreate, repeating both non-inherited serialization attributes.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[Serializable]
	[DataContract(Name = "BusinessUnitEntryCreate", Namespace = "http://www.platform.example/commonlibrary/Documents")]
	public class BusinessUnitEntryCreateDataContract : BusinessUnitEntryCreateDataContractGenerated { }
}
