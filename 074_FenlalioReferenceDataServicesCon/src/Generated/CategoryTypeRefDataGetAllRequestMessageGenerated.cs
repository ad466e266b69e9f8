using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData;
using Fenlalio.ReferenceData.Services.Contracts.Core;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Request for every category type. GetAuditFields is its only filter; the rest comes from the
    /// base request contract.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable", Justification="Code Generation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Code Generation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly", Justification="Code Generation")]
    [MessageContract]
    public class CategoryTypeRefDataGetAllRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        #region Private Fields

        /// <summary>
        /// Null means the caller expressed no preference, which is distinct from an explicit false.
        /// </summary>
        private Boolean? _getAuditFields;
        /// <summary>
        /// Excluded from binary serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataGetAllRequestMessage"/> class.
        /// </summary>
        protected CategoryTypeRefDataGetAllRequestMessageGenerated() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataGetAllRequestMessage"/> class with the specified request caller.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public CategoryTypeRefDataGetAllRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryTypeRefDataGetAllRequestMessage"/> class with the specified request info.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public CategoryTypeRefDataGetAllRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion

        #region Contract Properties

        /// <summary>
        /// Gets or sets the get audit fields. {This property has no documentation}.
        /// </summary>
        /// <value>The get audit fields.</value>
        [MessageBodyMember]
        public Boolean? GetAuditFields
        {
            get
            {
                return _getAuditFields;
            }
            set
            {
                _getAuditFields = value;
            }
        }

        /// <summary>
        /// Gets or sets an <see cref="T:System.Runtime.Serialization.ExtensionDataObject"/> that contains data that is not recognized as belonging to the data contract.
        /// </summary>
        /// <value>The extension data.</value>
        /// <returns>An <see cref="T:System.Runtime.Serialization.ExtensionDataObject"/> that contains data that is not recognized as belonging to the data contract.</returns>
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
