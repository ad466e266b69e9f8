/*
 * Carries the response to the file extension edit init call as a WCF message contract with one
 * body member, the FileExtensionToEdit data contract. ExtensionData sits beside it to satisfy
 * IExtensibleDataObject and is not a body member.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    #region Record Class

    /// <summary>
    /// Response View Model
    /// </summary>
    [System.ServiceModel.MessageContract()]
    public class InitFileExtensionEditModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Private Fields
        private Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionDataContract _fileExtensionToEdit;

        /// <summary>
        /// NonSerialized keeps this field out of field-based serialization, and the only code shown
        /// that reads or writes it is the ExtensionData property.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        #endregion

        #region Public Properties	

        /// <summary>
        /// File extension being edited
        /// </summary>
        [System.ServiceModel.MessageBodyMember()]
        public Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionDataContract FileExtensionToEdit
        {
            get
            {
                return _fileExtensionToEdit;
            }
            set
            {
                _fileExtensionToEdit = value;
            }
        }

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }

        #endregion Public Properties

        /// <summary>
        /// The constructor is public and empty, so a new response starts with FileExtensionToEdit
        /// null until a setter runs.
        /// </summary>
        public InitFileExtensionEditModelResponseMessageGenerated()
        {
        }
    }

    #endregion Record Class
}
