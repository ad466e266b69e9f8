namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{

    /// <summary>
    /// Response message for the CUDServiceOperationExecutionLog Service Operation
    /// with inserted and updated entities and the complete returned message status.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CUDServiceOperationExecutionLogResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated.CUDServiceOperationExecutionLogResponseMessageGenerated
    {
    }
}
