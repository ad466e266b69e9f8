/*
 * Builds the parameter model for looking up a procedure's starred state from three string value
 * nodes: dossier unique identifier, company code and user code. The constructor creates the three
 * nodes in that order, registers each as a child of the model node and then attaches the
 * validator. IsDirty reports the model as changed when the base or any of the three strings is
 * dirty. The validator accepts every instance. The other abstract classes provide the value-node,
 * collection and value-node-collection bases that the concrete types extend.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
    {

        /// <summary>
        /// The constructor fills all three fields. IsDirty dereferences them directly, so a
        /// subclass that replaces one through a protected setter must not leave it null.
        /// </summary>
        private StringValueNode _dossierUniqueIdentifier;
        private StringValueNode _companyCode;
        private StringValueNode _userCode;

        public virtual StringValueNode DossierUniqueIdentifier
        {
            get { return _dossierUniqueIdentifier; }
            protected set { _dossierUniqueIdentifier = value; }
        }

        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }

        public virtual StringValueNode UserCode
        {
            get { return _userCode; }
            protected set { _userCode = value; }
        }

        /// <summary>
        /// Checks stop at the first dirty part. For example, if only UserCode changed, the result
        /// still comes out true after the first three checks return false.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                  _dossierUniqueIdentifier.IsDirty ||
                  _companyCode.IsDirty ||
                  _userCode.IsDirty;
            }
        }

        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelGenerated()
        {
            // Assigning through the property and then calling AddChildNode keeps the field and the
            // child list pointing at one node object.
            DossierUniqueIdentifier = new StringValueNode();
            this.AddChildNode(DossierUniqueIdentifier);

            CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);

            UserCode = new StringValueNode();
            this.AddChildNode(UserCode);

            // The validator is attached last, after every child node exists.
            this.Validator = new GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValidator();
        }

    }

    [Serializable]
    public abstract class GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModel>
    {
        /// <summary>
        /// No rule is checked, so this returns true for any instance, including one whose strings
        /// were never set.
        /// </summary>
        protected override bool OnValidate(GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

    [Serializable]
    public abstract class GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModel>
    {
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNodeGenerated()
        {
        }
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNodeGenerated(GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModel value) : base(value)
        {
        }
    }

    [Serializable]
    public abstract class GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModel>
    {
    }

    /// <summary>
    /// The first type argument is the value-node wrapper and the second is the model it wraps, so
    /// each element is one wrapped parameter model.
    /// </summary>
    [Serializable]
    public abstract class GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode, GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModel>
    {
    }
}
