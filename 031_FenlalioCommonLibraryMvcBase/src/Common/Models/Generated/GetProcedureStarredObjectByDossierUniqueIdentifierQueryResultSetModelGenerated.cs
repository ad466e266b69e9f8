/*
 * Builds the result-set model for a procedure's starred state as a single boolean value node,
 * IsStarred. The constructor creates that node, registers it as the model's only child and
 * attaches a validator that always passes. IsDirty reports true when either the base model or
 * IsStarred is dirty. The other abstract classes are the value-node, collection and
 * value-node-collection bases for the concrete types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelGenerated : MVCModelBase
    {

        /// <summary>
        /// Set only in the constructor or by a subclass through the protected setter. IsDirty reads
        /// it without a null check.
        /// </summary>
        private BooleanValueNode _isStarred;

        public virtual BooleanValueNode IsStarred
        {
            get { return _isStarred; }
            protected set { _isStarred = value; }
        }

        /// <summary>
        /// If the base is clean and IsStarred has been edited, the base check returns false and the
        /// IsStarred check returns true, so the result is true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                  _isStarred.IsDirty;
            }
        }

        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelGenerated()
        {
            IsStarred = new BooleanValueNode();
            // Registering the node as a child ties it into the model's tree, and the property
            // keeps direct access to the same instance.
            this.AddChildNode(IsStarred);

            // Creates the concrete validator, which inherits an OnValidate that returns true.
            this.Validator = new GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValidator();
        }

    }

    [Serializable]
    public abstract class GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModel>
    {
        /// <summary>
        /// Returns true for every node, whatever IsStarred holds.
        /// </summary>
        protected override bool OnValidate(GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

    [Serializable]
    public abstract class GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModel>
    {
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNodeGenerated()
        {
        }
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModel value) : base(value)
        {
        }
    }

    [Serializable]
    public abstract class GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModel>
    {
    }

    [Serializable]
    public abstract class GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode, GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModel>
    {
    }
}
