namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Contrato de Dados para Batchinput.ParameterUpdate
    /// </summary>
    [Serializable()]
    [DataContract(Name="ParameterUpdate", Namespace="http://www.alnedex.pt/commonlibrary/Batchinput")]
    public partial class ParameterUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated.ParameterUpdateDataContractGenerated
    {
    }
}
