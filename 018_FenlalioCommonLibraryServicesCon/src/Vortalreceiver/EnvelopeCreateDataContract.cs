namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

    /// <summary>
    /// Classe que representa o DC que contem os dados de um Envelope para criar
    /// </summary>
    [Serializable]
    [DataContract(Name = "EnvelopeCreate", Namespace = "http://www.servicehub.example/commonlibrary/Vortalreceiver")]    
    public class EnvelopeCreateDataContract : EnvelopeCreateDataContractGenerated
    {        
    }
}
