/*
 * Concrete, serializable classes for the single-user card model and its wrappers, each forwarding
 * to a generated base. The model constructor passes its nullable action and perspective unchanged.
 * The validator here is the one the generated constructor attaches to each new model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    using Fenlalio.CommonLibrary.Common;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated;

    [System.Serializable]
    public class UserBusinessCardModel : UserBusinessCardModelGenerated
    {
        /// <summary>
        /// Null for either argument is accepted; the base getters then resolve it to a default when
        /// the property is read.
        /// </summary>
        public UserBusinessCardModel(UserBusinessCardInitActionEnum? initAction, UserBusinessCardPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    [System.Serializable]
    public class UserBusinessCardModelValueNode : UserBusinessCardModelValueNodeGenerated
    {
        public UserBusinessCardModelValueNode() { }
        public UserBusinessCardModelValueNode(UserBusinessCardModel value)
            : base(value)
        {
        }
    }

    [System.Serializable]
    public class UserBusinessCardModelCollection : UserBusinessCardModelCollectionGenerated
    {
    }
    [System.Serializable]
    public class UserBusinessCardModelValueNodeCollectionValueNode : UserBusinessCardModelValueNodeCollectionValueNodeGenerated
    {
    }

    [System.Serializable]
    public class UserBusinessCardModelValidator : UserBusinessCardModelValidatorGenerated
    {
        /// <summary>
        /// The generated model constructor instantiates this type, so it keeps a public
        /// parameterless constructor.
        /// </summary>
        public UserBusinessCardModelValidator() { }
    }
}
