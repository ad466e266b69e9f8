/*
 * Gives the update contract its wire name, BusinessUnitEntryUpdate, in the Documents namespace;
 * all fields come from BusinessUnitEntryUpdateDataContractGenerated, and this class adds none.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [System.Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Name = "BusinessUnitEntryUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Documents")]
    public class BusinessUnitEntryUpdateDataContract : BusinessUnitEntryUpdateDataContractGenerated
    {
        
               

    }
}
