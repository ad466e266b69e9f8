using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// One row of the get-all-codes result, carrying only the category type code.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable", Justification="Code Generation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Code Generation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly", Justification="Code Generation")]
    [Serializable()]
    [DataContract(Namespace="http://www.alnedex.pt/referencedata/Core")]
    public class CategoryTypeRefDataGetAllCodesQueryResultSetDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        #region Private Fields

        /// <summary>
        /// Required, so every row sent must include a Code element.
        /// </summary>
        private String _code;
        /// <summary>
        /// Excluded from binary serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Contract Properties

        /// <summary>
        /// Gets or sets the code. {This property has no documentation}.
        /// </summary>
        /// <value>The code.</value>
        [DataMember(IsRequired=true)]
        public String Code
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
