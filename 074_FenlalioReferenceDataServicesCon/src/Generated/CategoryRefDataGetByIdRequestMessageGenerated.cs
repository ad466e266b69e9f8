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
    /// Request to fetch one category by key. The key is Code, Version and Norm together, so all
    /// three are needed to name a single category version. The protected parameterless constructor
    /// forces callers through the caller or request info overloads.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable", Justification="Code Generation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Code Generation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly", Justification="Code Generation")]
    [MessageContract]
    public class CategoryRefDataGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, IExtensibleDataObject
    {
        #region Private Fields

        /// <summary>
        /// Code, Version and Norm are plain strings with no checks here. Empty or null values
        /// travel as they are, and the service decides how to treat them.
        /// </summary>
        private string _code;
        private string _version;
        private string _norm;
        /// <summary>
        /// Nullable so that "not sent" is different from false. Leaving it null leaves the audit
        /// choice to the service.
        /// </summary>
        private Boolean? _getAuditFields;
        /// <summary>
        /// Kept out of binary serialization. It holds only the unknown elements captured by the
        /// data contract serializer.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryRefDataGetByIdRequestMessage"/> class.
        /// </summary>
        protected CategoryRefDataGetByIdRequestMessageGenerated() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryRefDataGetByIdRequestMessage"/> class with the specified request caller.
        /// </summary>
        /// <param name="reqCaller">The request caller.</param>
        public CategoryRefDataGetByIdRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CategoryRefDataGetByIdRequestMessage"/> class with the specified request info.
        /// </summary>
        /// <param name="reqInfo">The request info.</param>
        public CategoryRefDataGetByIdRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        #endregion

        #region Contract Properties

        /// <summary>
        /// Gets or sets the code. {This property has no documentation}.
        /// </summary>
        /// <value>The code.</value>
        [MessageBodyMember]
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        /// <summary>
        /// Gets or sets the version. {This property has no documentation}.
        /// </summary>
        /// <value>The version.</value>
        [MessageBodyMember]
        public string Version
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
            }
        }

        /// <summary>
        /// Gets or sets the norm. {This property has no documentation}.
        /// </summary>
        /// <value>The norm.</value>
        [MessageBodyMember]
        public string Norm
        {
            get
            {
                return _norm;
            }
            set
            {
                _norm = value;
            }
        }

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
