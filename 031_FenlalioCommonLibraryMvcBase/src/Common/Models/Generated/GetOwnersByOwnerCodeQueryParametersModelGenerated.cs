/*
 * Builds the parameter model for an owner-code lookup from two child value nodes, a string owner
 * code and a boolean audit-fields flag. The constructor creates both nodes, registers them as
 * children of the model node and attaches a validator whose check always passes. IsDirty combines
 * the children's state with the model's own, so editing either value marks the whole model dirty.
 * The remaining abstract classes are the value-node, collection and value-node-collection bases
 * for the concrete classes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class GetOwnersByOwnerCodeQueryParametersModelGenerated : MVCModelBase
    {

        /// <summary>
        /// Both fields are assigned in the constructor, and IsDirty reads them with no null check,
        /// so they must stay non-null.
        /// </summary>
        private StringValueNode _ownerCode;
        private BooleanValueNode _getAuditFields;

        public virtual StringValueNode OwnerCode
        {
            get { return _ownerCode; }
            protected set { _ownerCode = value; }
        }

        public virtual BooleanValueNode GetAuditFields
        {
            get { return _getAuditFields; }
            protected set { _getAuditFields = value; }
        }

        /// <summary>
        /// Evaluates left to right and stops at the first true. For example, with base and
        /// OwnerCode clean but GetAuditFields dirty, the result is true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                  _ownerCode.IsDirty ||
                  _getAuditFields.IsDirty;
            }
        }

        public GetOwnersByOwnerCodeQueryParametersModelGenerated()
        {
            // Each node is set through its property and then passed to AddChildNode, so the field
            // and the registered child are the same instance.
            OwnerCode = new StringValueNode();
            this.AddChildNode(OwnerCode);

            GetAuditFields = new BooleanValueNode();
            this.AddChildNode(GetAuditFields);

            // Creates the concrete validator, whose inherited OnValidate returns true.
            this.Validator = new GetOwnersByOwnerCodeQueryParametersModelValidator();
        }

    }

    [Serializable]
    public abstract class GetOwnersByOwnerCodeQueryParametersModelValidatorGenerated : NodeValidator<GetOwnersByOwnerCodeQueryParametersModel>
    {
        protected override bool OnValidate(GetOwnersByOwnerCodeQueryParametersModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

    [Serializable]
    public abstract class GetOwnersByOwnerCodeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetOwnersByOwnerCodeQueryParametersModel>
    {
        public GetOwnersByOwnerCodeQueryParametersModelValueNodeGenerated()
        {
        }
        public GetOwnersByOwnerCodeQueryParametersModelValueNodeGenerated(GetOwnersByOwnerCodeQueryParametersModel value) : base(value)
        {
        }
    }

    [Serializable]
    public abstract class GetOwnersByOwnerCodeQueryParametersModelCollectionGenerated : NodeBase<GetOwnersByOwnerCodeQueryParametersModel>
    {
    }

    [Serializable]
    public abstract class GetOwnersByOwnerCodeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetOwnersByOwnerCodeQueryParametersModelValueNode, GetOwnersByOwnerCodeQueryParametersModel>
    {
    }
}
