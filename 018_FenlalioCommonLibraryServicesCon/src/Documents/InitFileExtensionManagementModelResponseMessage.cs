namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

    #region Response Class

    /// <summary>
    /// Response View Model (adds to the _Generated version any custom methods)
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitFileExtensionManagementModelResponseMessage : InitFileExtensionManagementModelResponseMessageGenerated
    {
        /// <summary>
        /// Only forwards to the generated base; custom members go here.
        /// </summary>
        public InitFileExtensionManagementModelResponseMessage()
            : base()
        {
        }
    }

    #endregion Response Class
}
