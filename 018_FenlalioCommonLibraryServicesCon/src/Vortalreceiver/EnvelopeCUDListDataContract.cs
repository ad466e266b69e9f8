namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Classe que representa uma lista de envelopes para ser criada / atualizada
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.servicehub.example/commonlibrary/Vortalreceiver")]        	
    public class EnvelopeCUDListDataContract : CUDListDataContract<EnvelopeCreateDataContract, EnvelopeUpdateDataContract> 
    { 
    }
}
