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
    /// Response half of the versioned list call. It carries the whole result as a single
    /// CustomListDataContract body member. IExtensibleDataObject lets unknown elements from a newer
    /// contract survive a round trip through this type instead of being dropped.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable", Justification="Code Generation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Code Generation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly", Justification="Code Generation")]
    [MessageContract]
    public class CategoryRefDataGetAllVersionedResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Private Fields

        /// <summary>
        /// Null until the service sets it; consumers should not assume an empty list when nothing
        /// was assigned.
        /// </summary>
        private CustomListDataContract<CategoryRefDataDataContract> _queryResult;
        /// <summary>
        /// NonSerialized keeps the extension bag out of binary serialization, which the
        /// Serializable base would otherwise include. The data contract serializer fills it through
        /// ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Contract Properties

        /// <summary>
        /// Gets or sets the query result. {This property has no documentation}.
        /// </summary>
        /// <value>The query result.</value>
        [MessageBodyMember]
        public CustomListDataContract<CategoryRefDataDataContract> QueryResult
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
