/*
 * Publishes the selected-column update contract under the wire name SelectedColumnUpdate in the
 * Querybuilder namespace. It adds nothing, so its members, required flags and ExtensionData all
 * come from its base.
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
    [DataContract(Name = "SelectedColumnUpdate", Namespace = "http://www.alnedex.example/commonlibrary/Querybuilder")]
    [Serializable]
    public class SelectedColumnUpdateDataContract :
        SelectedColumnUpdateDataContractGenerated
    {


    }
}
