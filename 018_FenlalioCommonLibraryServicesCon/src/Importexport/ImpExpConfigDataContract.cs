using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
    /// <summary>
    /// The DataContract created to represent a ImpExpConfig
    /// </summary>
    [Serializable]
    [DataContract(Name = "ImpExpConfig", Namespace = "http://www.alnedex.pt/commonlibrary/Importexport")]
    public partial class ImpExpConfigDataContract : ImpExpConfigDataContractGenerated
    {
    }
}
