/*
 * Concrete classes that complete the generated hierarchy for the contract documents
 * confidentiality model. The model, its value node wrapper, a collection, a collection value node
 * and a validator each add only constructors that forward to their generated bases. The generated
 * model constructor creates the validator class declared here, so the two must stay in step.
 */
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models {

    /// <summary>
    /// Model wrapper for the ContractDocumentsConfidentialityManagementModel
    /// </summary>
    [System.Serializable]
    public class ContractDocumentsConfidentialityManagementModel : ContractDocumentsConfidentialityManagementModelGenerated
    {
        /// <summary>
        /// Either argument may be null. The base stores the nullable values, and afterwards
        /// InitAction falls back to Index while CurrentPerspective reports Default.
        /// </summary>
        public ContractDocumentsConfidentialityManagementModel(ContractDocumentsConfidentialityManagementInitActionEnum? initAction, ContractDocumentsConfidentialityManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }

    /// <summary>
    /// Model wrapper value node for the ContractDocumentsConfidentialityManagementModelValueNode
    /// </summary>
    [System.Serializable]
    public class ContractDocumentsConfidentialityManagementModelValueNode : ContractDocumentsConfidentialityManagementModelValueNodeGenerated
    {
        public ContractDocumentsConfidentialityManagementModelValueNode()
        {
        }

        /// <summary>
        /// Passes an existing model to the generated value node base, which hands it on unchanged
        /// to MVCModelValueNodeBase.
        /// </summary>
        public ContractDocumentsConfidentialityManagementModelValueNode(ContractDocumentsConfidentialityManagementModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Model wrapper value node collection for the ContractDocumentsConfidentialityManagementModelCollection
    /// </summary>
    [System.Serializable]
    public class ContractDocumentsConfidentialityManagementModelCollection : ContractDocumentsConfidentialityManagementModelCollectionGenerated
    {
        public ContractDocumentsConfidentialityManagementModelCollection()
        {
        }
    }

    /// <summary>
    /// Model wrapper value node collection for the ContractDocumentsConfidentialityManagementModelValueNodeCollectionValueNode
    /// </summary>
    [System.Serializable]
    public class ContractDocumentsConfidentialityManagementModelValueNodeCollectionValueNode : ContractDocumentsConfidentialityManagementModelValueNodeCollectionValueNodeGenerated
    {
        public ContractDocumentsConfidentialityManagementModelValueNodeCollectionValueNode()
        {
        }
    }
    /// <summary>
    /// Model wrapper validator for the ContractDocumentsConfidentialityManagementModelValidator
    /// </summary>
    [System.Serializable]
    public class ContractDocumentsConfidentialityManagementModelValidator : ContractDocumentsConfidentialityManagementModelValidatorGenerated
    {
        /// <summary>
        /// The generated model constructor creates this as its Validator. It inherits OnValidate,
        /// which returns true for every model without checking any field.
        /// </summary>
        public ContractDocumentsConfidentialityManagementModelValidator()
        {
        }
    }
}
