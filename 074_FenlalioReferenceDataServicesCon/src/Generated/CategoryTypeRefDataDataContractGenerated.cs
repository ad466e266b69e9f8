using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.ReferenceData.Services.Contracts.Core.Generated
{
    /// <summary>
    /// Transfer shape for a category type as returned by the service. It mirrors the create
    /// contract member for member, and the required flags must stay in step with it.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2237:MarkISerializableTypesWithSerializable", Justification="Code Generation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Code Generation")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2240:ImplementISerializableCorrectly", Justification="Code Generation")]
    [Serializable()]
    [DataContract(Namespace="http://www.alnedex.pt/referencedata/Core")]
    public class CategoryTypeRefDataDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, IExtensibleDataObject
    {
        #region Private Fields

        /// <summary>
        /// Name and Scope are required, while Description and HtmlCode may be omitted and then stay
        /// null.
        /// </summary>
        private MultiLanguageDataContractValueCollection<String> _name;
        private MultiLanguageDataContractValueCollection<String> _scope;
        private MultiLanguageDataContractValueCollection<String> _description;
        private String _code;
        /// <summary>
        /// A required plain bool, so it must always be present on the wire.
        /// </summary>
        private Boolean _isActive;
        private MultiLanguageDataContractValueCollection<String> _htmlCode;
        /// <summary>
        /// DefaultLanguage chooses the fallback entry in the multilingual collections.
        /// </summary>
        private String _defaultLanguage;
        /// <summary>
        /// Excluded from binary serialization.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        #endregion

        #region Contract Properties

        /// <summary>
        /// Gets or sets the name for the entity. {This property has no documentation}.
        /// </summary>
        /// <value>The name.</value>
        [DataMember(IsRequired=true)]
        public MultiLanguageDataContractValueCollection<String> Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Gets or sets the scope. {This property has no documentation}.
        /// </summary>
        /// <value>The scope.</value>
        [DataMember(IsRequired=true)]
        public MultiLanguageDataContractValueCollection<String> Scope
        {
            get
            {
                return _scope;
            }
            set
            {
                _scope = value;
            }
        }

        /// <summary>
        /// Gets or sets the description for the entity. {This property has no documentation}.
        /// </summary>
        /// <value>The description.</value>
        [DataMember(IsRequired=false)]
        public MultiLanguageDataContractValueCollection<String> Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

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
        /// Gets or sets the is active. {This property has no documentation}.
        /// </summary>
        /// <value>The is active.</value>
        [DataMember(IsRequired=true)]
        public Boolean IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                _isActive = value;
            }
        }

        /// <summary>
        /// Gets or sets the html code for the entity. {This property has no documentation}.
        /// </summary>
        /// <value>The html code.</value>
        [DataMember(IsRequired=false)]
        public MultiLanguageDataContractValueCollection<String> HtmlCode
        {
            get
            {
                return _htmlCode;
            }
            set
            {
                _htmlCode = value;
            }
        }

        /// <summary>
        /// Gets or sets the default language. {This property has no documentation}.
        /// </summary>
        /// <value>The default language.</value>
        [DataMember(IsRequired=true)]
        public String DefaultLanguage
        {
            get
            {
                return _defaultLanguage;
            }
            set
            {
                _defaultLanguage = value;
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
