/*
 * Concrete, serializable classes for the company card-collection model, built on generated bases
 * that hold all the behaviour. The model's constructor passes its nullable initial action and
 * perspective straight to the generated base, which builds the child nodes and installs the
 * validator declared here. The value-node and collection types let the model be placed inside a
 * larger node tree.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    using Fenlalio.CommonLibrary.Common;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated;

    [System.Serializable]
    public class CompanyBusinessCardsModel : CompanyBusinessCardsModelGenerated
    {
        /// <summary>
        /// Either argument may be null; the generated base then resolves it to a default when its
        /// property is first read.
        /// </summary>
        public CompanyBusinessCardsModel(CompanyBusinessCardsInitActionEnum? initAction, CompanyBusinessCardsPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    [System.Serializable]
    public class CompanyBusinessCardsModelValueNode : CompanyBusinessCardsModelValueNodeGenerated
    {
        public CompanyBusinessCardsModelValueNode() { }
        public CompanyBusinessCardsModelValueNode(CompanyBusinessCardsModel value)
            : base(value)
        {
        }
    }

    [System.Serializable]
    public class CompanyBusinessCardsModelCollection : CompanyBusinessCardsModelCollectionGenerated
    {
    }
    [System.Serializable]
    public class CompanyBusinessCardsModelValueNodeCollectionValueNode : CompanyBusinessCardsModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// The generated model constructor creates an instance of this type, so it needs a
    /// parameterless constructor.
    /// </summary>
    [System.Serializable]
    public class CompanyBusinessCardsModelValidator : CompanyBusinessCardsModelValidatorGenerated
    {
        public CompanyBusinessCardsModelValidator() { }
    }
}
