/*
 * Makes the owner-code lookup parameter types concrete. Each of the five classes derives from its
 * abstract generated base and adds nothing. When the model is constructed, its base creates the
 * OwnerCode and GetAuditFields nodes and then creates this validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class GetOwnersByOwnerCodeQueryParametersModel : GetOwnersByOwnerCodeQueryParametersModelGenerated
    {
      
        /// <summary>
        /// The base constructor runs first and builds both child nodes and the validator, so the
        /// model is complete when this body runs.
        /// </summary>
        public GetOwnersByOwnerCodeQueryParametersModel()
        {
        }

    }

    [Serializable]
    public class GetOwnersByOwnerCodeQueryParametersModelValueNode : GetOwnersByOwnerCodeQueryParametersModelValueNodeGenerated
    {
        public GetOwnersByOwnerCodeQueryParametersModelValueNode()
        {
        }
        public GetOwnersByOwnerCodeQueryParametersModelValueNode(GetOwnersByOwnerCodeQueryParametersModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class GetOwnersByOwnerCodeQueryParametersModelCollection : GetOwnersByOwnerCodeQueryParametersModelCollectionGenerated
    {
        public GetOwnersByOwnerCodeQueryParametersModelCollection()
        {
        }
    }

    [Serializable]
    public class GetOwnersByOwnerCodeQueryParametersModelValueNodeCollectionValueNode : GetOwnersByOwnerCodeQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public GetOwnersByOwnerCodeQueryParametersModelValueNodeCollectionValueNode()
        {
        }
    }

    [Serializable]
    public class GetOwnersByOwnerCodeQueryParametersModelValidator : GetOwnersByOwnerCodeQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// The model's base constructor creates this validator with new, so it must keep a public
        /// parameterless constructor.
        /// </summary>
        public GetOwnersByOwnerCodeQueryParametersModelValidator()
        {
        }

    }

}
