/*
 * Response message contract whose body holds one FileDataContract in QueryResult.
 * ResponseMessageDataContract supplies the rest of the message, and ExtensionData preserves
 * undeclared content.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    [MessageContract]
    public class FileGetByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// Starts null, so a response sent without assigning a file carries null; callers must
        /// check it before reading any file member.
        /// </summary>
        private FileDataContract _queryResult = null;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        /// <summary>
        /// The whole file record travels as one body element.
        /// </summary>
        [MessageBodyMember] 
        public FileDataContract QueryResult
        {
            get
            {
                return _queryResult;
            }
            set
            {
                _queryResult = value;
            }
        }

        #endregion

        #region IExtensibleDataObject

        public ExtensionDataObject ExtensionData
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

        #endregion
    }
}
