/*
 * Declares the body of the reply to a get-all Culture request: one list of
 * CultureRefDataDataContract items in QueryResult. The list is stored exactly as set and is null
 * until assigned.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Represents a Culture ReferenceData get all response message
    /// </summary>
    [MessageContract]
    public class CultureRefDataGetAllResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Holds the full read contract type, not the create or update type, and needs no
        /// initialisation beyond the setter.
        /// </summary>
        private CustomListDataContract<CultureRefDataDataContract> _queryResult;
        /// <summary>
        /// Gets or sets QueryResult property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<CultureRefDataDataContract> QueryResult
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

        /// <summary>
        /// Public parameterless constructor; no caller data is involved.
        /// </summary>
        public CultureRefDataGetAllResponseMessageGenerated() : base() { }

        /// <summary>
        /// NonSerialized excludes this field from [Serializable] runtime serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
    }
}
