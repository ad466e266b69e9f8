/*
 * Search response message contract whose body is the QueryResult list of
 * FileExtensionSearchQueryResultSetDataContract rows. ResponseMessageDataContract supplies the
 * rest of the message, and ExtensionData keeps undeclared content.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    [MessageContract]
    public class FileExtensionSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Fields
        /// <summary>
        /// Starts null, so a response whose QueryResult was never assigned carries no list rather
        /// than an empty one; check for null before enumerating.
        /// </summary>
        private CustomListDataContract<FileExtensionSearchQueryResultSetDataContract> _queryResult = null;

        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        #endregion

        #region Properties
        /// <summary>
        /// The entire list of rows is sent as a single body element.
        /// </summary>
        [MessageBodyMember] 
        public CustomListDataContract<FileExtensionSearchQueryResultSetDataContract> QueryResult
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
