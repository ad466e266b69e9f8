namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

    #region Response Class

    /// <summary>
    /// Response View Model (adds to the _Generated version any custom methods)
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitProcedureDocumentsConfidentialityManagementModelResponseMessage : InitProcedureDocumentsConfidentialityManagementModelResponseMessageGenerated
    {
        /// <summary>
        /// Only forwards to the generated base; custom members go here.
        /// </summary>
        public InitProcedureDocumentsConfidentialityManagementModelResponseMessage()
            : base()
        {
        }
    }

    #endregion Response Class
}
