namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;

    /// <summary>
    /// Initialize Query folder response message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitQueryFolderEditModelResponseMessage : InitQueryFolderEditModelResponseMessageGenerated
    {
    }
}
