/*
 * Declares the body of a single-Culture lookup request. Despite the message name, the key it
 * carries is the string Code, not a numeric identifier. The optional GetAuditFields flag travels
 * beside it. The constructors forward caller or request info to RequestMessageDataContract, and
 * the reply, CultureRefDataGetByIdResponseMessageGenerated, holds at most one entity in
 * QueryResult.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Represents a Culture ReferenceData get by id request message
    /// </summary>
    [MessageContract]
    public class CultureRefDataGetByIdRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so outside code must use the caller-based or request-info-based overload.
        /// </summary>
        protected CultureRefDataGetByIdRequestMessageGenerated() : base() { }

        public CultureRefDataGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public CultureRefDataGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        /// <summary>
        /// Lookup key sent as a string; the setter accepts null or empty values without complaint.
        /// </summary>
        private string _code;
        /// <summary>
        /// Gets or sets Code property
        /// </summary>
        [MessageBodyMember]
        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }

        /// <summary>
        /// Three-state flag: true, false, or null when the caller sets nothing; no default is
        /// applied here.
        /// </summary>
        private Nullable<bool> _getAuditFields;
        /// <summary>
        /// Gets or sets GetAuditFields property
        /// </summary>
        [MessageBodyMember]
        public Nullable<bool> GetAuditFields
        {
            get
            {
                return this._getAuditFields;
            }
            set
            {
                this._getAuditFields = value;
            }
        }

        /// <summary>
        /// NonSerialized excludes this field from [Serializable] runtime serialization;
        /// ExtensionData is not a message body member.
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
