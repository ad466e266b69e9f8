using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
    /// <summary>
    /// The DataContract created to represent a ImpExpConfigEntityProperty
    /// </summary>
    [Serializable]
    [DataContract(Name = "ImpExpConfigEntityProperty", Namespace = "http://www.alnedex.pt/commonlibrary/Importexport")]
    public partial class ImpExpConfigEntityPropertyDataContract : ImpExpConfigEntityPropertyDataContractGenerated
    {
    }
}
