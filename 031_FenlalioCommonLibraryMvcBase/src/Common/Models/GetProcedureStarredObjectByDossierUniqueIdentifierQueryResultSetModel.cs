/*
 * Makes the procedure starred-object result-set types concrete. Each class extends its abstract
 * generated base and adds no members, so the model holds the one IsStarred node created by the
 * base constructor, and its validator accepts every instance.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModel : GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelGenerated
    {
      
        /// <summary>
        /// All setup happens in the base constructor: the IsStarred node is created and registered,
        /// and then the validator is attached.
        /// </summary>
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModel()
        {
        }

    }

    [Serializable]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode : GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNodeGenerated
    {
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode()
        {
        }
        /// <summary>
        /// The wrapped model is forwarded as is to the base constructor.
        /// </summary>
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNode(GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelCollection : GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelCollectionGenerated
    {
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelCollection()
        {
        }
    }

    [Serializable]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }

    [Serializable]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValidator : GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Needs to stay public and parameterless, since the model base creates it with new during
        /// construction.
        /// </summary>
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryResultSetModelValidator()
        {
        }

    }

}
