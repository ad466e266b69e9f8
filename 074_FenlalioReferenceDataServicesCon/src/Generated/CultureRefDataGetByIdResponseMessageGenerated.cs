/*
 * Declares the body of the reply to a Culture lookup by code: a single CultureRefDataDataContract
 * in QueryResult, not a list. The field is stored and returned as is.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Represents a Culture ReferenceData get by id response message
    /// </summary>
    [MessageContract]
    public class CultureRefDataGetByIdResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// One entity rather than a list, unlike the get-all reply; null until assigned.
        /// </summary>
        private CultureRefDataDataContract _queryResult;
        /// <summary>
        /// Gets or sets QueryResult property
        /// </summary>
        [MessageBodyMember]
        public CultureRefDataDataContract QueryResult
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
        /// Parameterless, with no caller information.
        /// </summary>
        public CultureRefDataGetByIdResponseMessageGenerated() : base() { }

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
