namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;

    /// <summary>
    /// Initialize Query builder sample model response message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class InitQueryBuilderSampleModelResponseMessage : InitQueryBuilderSampleModelResponseMessageGenerated
    {
    }
}
