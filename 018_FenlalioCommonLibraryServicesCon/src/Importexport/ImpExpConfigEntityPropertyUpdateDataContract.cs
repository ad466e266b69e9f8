using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
    /// <summary>
    /// The DataContract created to represent a ImpExpConfigEntityPropertyUpdate
    /// </summary>
    [Serializable]
    [DataContract(Name = "ImpExpConfigEntityPropertyUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Importexport")]
    public partial class ImpExpConfigEntityPropertyUpdateDataContract : ImpExpConfigEntityPropertyUpdateDataContractGenerated
    {
    }
}
