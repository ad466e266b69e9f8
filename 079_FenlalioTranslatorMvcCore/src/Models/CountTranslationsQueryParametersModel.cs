/*
 * Declares the editable concrete classes for the count-translations query parameters: the model,
 * its value node, its collection node, its value-node collection and its validator. Each derives
 * from a generated abstract base and adds only constructors. The generated model constructor
 * instantiates CountTranslationsQueryParametersModelValidator directly, so that class must stay
 * concrete with a public parameterless constructor.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable()]
    public partial class CountTranslationsQueryParametersModel : CountTranslationsQueryParametersModelGenerated
    {
        /// <summary>
        /// Runs the generated base constructor, which creates and registers the Dummy child node
        /// and attaches the validator.
        /// </summary>
        public CountTranslationsQueryParametersModel(){}
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable()]
    public partial class CountTranslationsQueryParametersModelValueNode : CountTranslationsQueryParametersModelValueNodeGenerated
    {
        public CountTranslationsQueryParametersModelValueNode(){}

        /// <summary>
        /// Hands the model to the generated base, which passes it on to MVCModelValueNodeBase as
        /// the node's value.
        /// </summary>
        public CountTranslationsQueryParametersModelValueNode(CountTranslationsQueryParametersModel value)
        : base(value)
        {
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable()]
    public partial class CountTranslationsQueryParametersModelCollection : CountTranslationsQueryParametersModelCollectionGenerated
    {
        public CountTranslationsQueryParametersModelCollection(){}
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable()]
    public partial class CountTranslationsQueryParametersModelValueNodeCollectionValueNode : CountTranslationsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public CountTranslationsQueryParametersModelValueNodeCollectionValueNode(){}
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable()]
    public partial class CountTranslationsQueryParametersModelValidator : CountTranslationsQueryParametersModelValidatorGenerated
    {
        public CountTranslationsQueryParametersModelValidator(){}
    }
}
