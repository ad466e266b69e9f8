/*
 * Response message contract that returns indexed search rows as a single body part.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Messages.Generated
{
    using System;
    using System.Web.Services;
    using System.ServiceModel;
    using System.Xml.Serialization;
    using System.ServiceModel.Channels;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract()]
    public partial class MessageTemplateIndexedSearchResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// A CustomListDataContract of indexed result set rows. It stays null until assigned, and
        /// to a receiver a null list and an empty list are distinct values.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<MessageTemplateIndexedSearchQueryResultSetDataContract> _queryResult;

        /// <summary>
        /// Not a message part: message contract serialization skips members without
        /// MessageBodyMember or MessageHeader.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<MessageTemplateIndexedSearchQueryResultSetDataContract> QueryResult
        {
            get
            {
                return this._queryResult;
            }
            set
            {
                this._queryResult = value;
            }
        }

        public ExtensionDataObject ExtensionData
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

        public MessageTemplateIndexedSearchResponseMessageGenerated()
        {
        }
    }
}
