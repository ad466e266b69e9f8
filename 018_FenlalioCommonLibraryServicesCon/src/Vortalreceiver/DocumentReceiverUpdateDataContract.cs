namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;

    /// <summary>
    /// Classe que representa o DC que contem os dados de um DocumentReceiver para atualizar
    /// </summary>
    [Serializable]
    [DataContract(Name = "DocumentReceiverUpdate", Namespace = "http://www.servicehub.example/commonlibrary/Vortalreceiver")]    
    public class DocumentReceiverUpdateDataContract : DocumentReceiverUpdateDataContractGenerated
    {        
    }
}
