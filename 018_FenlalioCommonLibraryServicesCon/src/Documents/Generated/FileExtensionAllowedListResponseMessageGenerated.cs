/*
 * Response message contract whose body is the QueryResult list of FileExtensionDataContract items.
 * ResponseMessageDataContract supplies the rest of the message, and ExtensionData keeps content
 * this type does not declare.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    [MessageContract]
    public class FileExtensionAllowedListResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// Starts null, so a response sent without assigning QueryResult carries no list at all
        /// rather than an empty one. Readers must check for null before enumerating.
        /// </summary>
        private CustomListDataContract<FileExtensionDataContract> _queryResult = null;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        /// <summary>
        /// The only body member; the whole list travels as one body element.
        /// </summary>
        [MessageBodyMember] 
        public CustomListDataContract<FileExtensionDataContract> QueryResult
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
