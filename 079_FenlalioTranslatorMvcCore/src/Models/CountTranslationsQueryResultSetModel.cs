/*
 * Declares the editable concrete classes for one count-translations result row: the model, its
 * value node, its collection node, its value-node collection and its validator. Each adds only
 * constructors over its generated base. The generated model constructor creates
 * CountTranslationsQueryResultSetModelValidator itself, so that class needs a public parameterless
 * constructor.
 */
using System;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable()]
    public partial class CountTranslationsQueryResultSetModel : CountTranslationsQueryResultSetModelGenerated
    {
        /// <summary>
        /// The generated base constructor builds the LanguageName, LanguageCode and
        /// CountTranslations child nodes before the body runs.
        /// </summary>
        public CountTranslationsQueryResultSetModel(){}
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable()]
    public partial class CountTranslationsQueryResultSetModelValueNode : CountTranslationsQueryResultSetModelValueNodeGenerated
    {
        public CountTranslationsQueryResultSetModelValueNode(){}

        /// <summary>
        /// Wraps an existing result-row model, passing it unchanged through the generated base to
        /// MVCModelValueNodeBase.
        /// </summary>
        public CountTranslationsQueryResultSetModelValueNode(CountTranslationsQueryResultSetModel value)
        : base(value)
        {
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable()]
    public partial class CountTranslationsQueryResultSetModelCollection : CountTranslationsQueryResultSetModelCollectionGenerated
    {
        public CountTranslationsQueryResultSetModelCollection(){}
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable()]
    public partial class CountTranslationsQueryResultSetModelValueNodeCollectionValueNode : CountTranslationsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public CountTranslationsQueryResultSetModelValueNodeCollectionValueNode(){}
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable()]
    public partial class CountTranslationsQueryResultSetModelValidator : CountTranslationsQueryResultSetModelValidatorGenerated
    {
        public CountTranslationsQueryResultSetModelValidator(){}
    }
}
