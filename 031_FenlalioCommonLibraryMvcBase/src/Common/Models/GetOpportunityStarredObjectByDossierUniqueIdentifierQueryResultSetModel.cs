/*
 * Gives the opportunity starred-object result-set model and its helper types concrete,
 * instantiable forms. The model, its value-node wrapper, its collection, its value-node collection
 * and its validator each derive from an abstract generated base and add no members. All behavior,
 * including the validator's always-true check, comes from those bases. These classes are the names
 * other code creates and passes around.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModel : GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelGenerated
    {
      
        /// <summary>
        /// Does nothing beyond the base constructor, which runs first and sets up whatever the base
        /// defines.
        /// </summary>
        public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModel()
        {
        }

    }

    [Serializable]
    public class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode : GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNodeGenerated
    {
        public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode()
        {
        }
        /// <summary>
        /// Passes the model straight to the base constructor, which receives it as the wrapped
        /// value.
        /// </summary>
        public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode(GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelCollection : GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelCollectionGenerated
    {
        public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelCollection()
        {
        }
    }

    [Serializable]
    public class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }

    [Serializable]
    public class GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValidator : GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// A public parameterless constructor is needed because the models build their validators
        /// with a plain new expression.
        /// </summary>
        public GetOpportunityStarredObjectByDossierUniqueIdentifierQueryResultSetModelValidator()
        {
        }

    }

}
