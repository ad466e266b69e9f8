namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

    #region Response Class

    /// <summary>
    /// Response View Model (adds to the _Generated version any custom methods)
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitFileExtensionEditModelResponseMessage : InitFileExtensionEditModelResponseMessageGenerated
    {
        /// <summary>
        /// Only forwards to the generated base; custom members belong here so regeneration of the
        /// base does not overwrite them.
        /// </summary>
        public InitFileExtensionEditModelResponseMessage()
            : base()
        {
        }
    }

    #endregion Response Class
}
