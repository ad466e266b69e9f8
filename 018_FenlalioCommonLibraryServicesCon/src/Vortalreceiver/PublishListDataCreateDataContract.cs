namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Classe que representa o DC que contem os dados de um PublishListData para criar
    /// </summary>
    [Serializable]
    [DataContract(Name = "PublishListDataCreate", Namespace = "http://www.servicehub.example/commonlibrary/Vortalreceiver")]    
    public class PublishListDataCreateDataContract : PublishListDataCreateDataContractGenerated
    {        
    }
}
