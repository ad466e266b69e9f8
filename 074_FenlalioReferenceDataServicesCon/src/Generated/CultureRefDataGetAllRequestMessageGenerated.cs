/*
 * Declares the body of a request for all Culture entities. Its only body member is the optional
 * GetAuditFields flag, and the constructors pass caller or request info to
 * RequestMessageDataContract. The matching reply is CultureRefDataGetAllResponseMessageGenerated.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Represents a Culture ReferenceData get all request message
    /// </summary>
    [MessageContract]
    public class CultureRefDataGetAllRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected parameterless constructor, callable only from subclasses.
        /// </summary>
        protected CultureRefDataGetAllRequestMessageGenerated() : base() { }

        public CultureRefDataGetAllRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }

        public CultureRefDataGetAllRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        /// <summary>
        /// A nullable bool has three states, true, false and null when the caller sets nothing;
        /// this class attaches no default meaning to null.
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
        /// ExtensionData is not a body member.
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
