/*
 * Supplies the abstract bases for the opportunity starred-object result-set model's helper types:
 * a validator, a value node that wraps one model instance, a collection node typed on the model,
 * and a collection of such value nodes. The concrete classes in the Models namespace derive from
 * each of these and add no members, so the behavior defined here is the behavior callers get.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModel>
    {
        /// <summary>
        /// Accepts every node: isValid starts true and nothing changes it, so no instance of this
        /// model fails validation at this level.
        /// </summary>
        protected override bool OnValidate(GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModel node)
        {
            bool isValid = true;
            return isValid;
        }
    }

    [Serializable]
    public abstract class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModel>
    {
        public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Forwards the wrapped model to the base value node, so wrapping happens at construction
        /// instead of by a later assignment.
        /// </summary>
        public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModel value) : base(value)
        {
        }
    }

    [Serializable]
    public abstract class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModel>
    {
    }

    [Serializable]
    public abstract class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode, GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModel>
    {
    }
}
