/*
 * Serialized as the data contract named BusinessUnitEntry in the Documents namespace; every member
 * comes from BusinessUnitEntryDataContractGenerated, and this class adds no members of its own.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Name = "BusinessUnitEntry", Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
    public class BusinessUnitEntryDataContract : BusinessUnitEntryDataContractGenerated
    {     


    }
}
