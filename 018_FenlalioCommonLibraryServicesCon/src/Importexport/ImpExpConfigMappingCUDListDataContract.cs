using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
    /// <summary>
    /// The DataContract created to represent a ImpExpConfigMapping List CUD
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Importexport")]
    public partial class ImpExpConfigMappingCUDListDataContract : CUDListDataContract<ImpExpConfigMappingCreateDataContract, ImpExpConfigMappingUpdateDataContract>
    {
    }
}
