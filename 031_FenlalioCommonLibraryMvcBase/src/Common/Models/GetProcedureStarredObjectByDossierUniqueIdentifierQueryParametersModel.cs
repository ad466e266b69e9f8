/*
 * Makes the procedure starred-object parameter types concrete. The model, value node, collection,
 * value-node collection and validator each extend their abstract generated base without adding
 * members. Building the model therefore creates the DossierUniqueIdentifier, CompanyCode and
 * UserCode nodes in the base, and validation always succeeds.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModel : GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelGenerated
    {
      
        /// <summary>
        /// Relies on the base constructor, which creates the three string nodes and attaches the
        /// validator.
        /// </summary>
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModel()
        {
        }

    }

    [Serializable]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode : GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNodeGenerated
    {
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode()
        {
        }
        /// <summary>
        /// The given model is handed to the base unchanged.
        /// </summary>
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNode(GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelCollection : GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelCollectionGenerated
    {
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelCollection()
        {
        }
    }

    [Serializable]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode()
        {
        }
    }

    [Serializable]
    public class GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValidator : GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// Kept public and parameterless because the generated model base creates the validator
        /// with new.
        /// </summary>
        public GetProcedureStarredObjectByDossierUniqueIdentifierQueryParametersModelValidator()
        {
        }

    }

}
