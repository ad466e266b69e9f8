/*
 * Publishes the selected-column contract under the wire name SelectedColumn in the Querybuilder
 * XML namespace. It adds no members, so every serialized field comes from its base class.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;








namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    [DataContract(Name = "SelectedColumn", Namespace = "http://www.alnedex.example/commonlibrary/Querybuilder")]
    [Serializable]
    public class SelectedColumnDataContract :
        SelectedColumnDataContractGenerated
    {


    }
}
