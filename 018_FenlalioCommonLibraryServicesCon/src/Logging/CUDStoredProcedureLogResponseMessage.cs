namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{

    /// <summary>
    /// Response message for the CUDStoredProcedureLog Service Operation with inserted
    /// and updated entities and the complete returned message status.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CUDStoredProcedureLogResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated.CUDStoredProcedureLogResponseMessageGenerated
    {
    }
}
