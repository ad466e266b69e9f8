/*
 * Response body for an export, reporting the outcome through four body members: the exported
 * file's id and name, an error text, and a success flag. The flag and the strings are independent
 * fields, so nothing here forces ErrorMessage to be empty when FinishedSuccessfully is true, or
 * the file fields to be set.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    [System.ServiceModel.MessageContract()]
    public class ExportMessageQuestionsResponseMessageGenerated :
        ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A string id, unlike the Guid and numeric ids of the reply response.
        /// </summary>
        private string _exportedFileId;

        private string _exportedFileName;

        /// <summary>
        /// Null when no error text was set.
        /// </summary>
        private string _errorMessage;

        /// <summary>
        /// Plain bool, so a response where it is never set reports false.
        /// </summary>
        private bool _finishedSuccessfully;

        /// <summary>
        /// Excluded from formatter field serialization.
        /// </summary>
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.ServiceModel.MessageBodyMember()]
        public string ExportedFileId
        {
            get
            {
                return this._exportedFileId;
            }
            set
            {
                this._exportedFileId = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string ExportedFileName
        {
            get
            {
                return this._exportedFileName;
            }
            set
            {
                this._exportedFileName = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
            }
        }

        [System.ServiceModel.MessageBodyMember()]
        public bool FinishedSuccessfully
        {
            get
            {
                return this._finishedSuccessfully;
            }
            set
            {
                this._finishedSuccessfully = value;
            }
        }

        /// <summary>
        /// No MessageBodyMember, so it is not sent as a body part.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
