namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

    #region Response Class

    /// <summary>
    /// Response View Model (adds to the _Generated version any custom methods)
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitFileExtensionManagementBulkActionModelResponseMessage : InitFileExtensionManagementBulkActionModelResponseMessageGenerated
    {
        /// <summary>
        /// Only forwards to the generated base; custom members go here so regeneration leaves them
        /// alone.
        /// </summary>
        public InitFileExtensionManagementBulkActionModelResponseMessage()
            : base()
        {
        }
    }

    #endregion Response Class
}
