/*
 * Declares the concrete result-row types for the all-languages sentence values query. The row
 * model, wrapper, collections and validator add nothing to their generated bases. The row's four
 * value nodes are built by the base constructor, which runs before this one's empty body.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace  Fenlalio.Translator.Mvc.Core.Models 
{
    [Serializable]
    public class SentenceGetSentenceValuesAllLanguagesQueryResultSetModel : Generated.SentenceGetSentenceValuesAllLanguagesQueryResultSetModelGenerated
    {
        /// <summary>
        /// By the time this body runs, SentenceValueId, SentenceValueText, LanguageId and
        /// LanguageName exist and the validator is attached.
        /// </summary>
        public SentenceGetSentenceValuesAllLanguagesQueryResultSetModel() : base()
        {

        }


    }

    [Serializable]
    public class SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode : Generated.SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeGenerated
    {
        public SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode(): base() {
        }

        public SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode(SentenceGetSentenceValuesAllLanguagesQueryResultSetModel value): base(value) {
        }
    }

    [Serializable]
    public class SentenceGetSentenceValuesAllLanguagesQueryResultSetModelCollection : Generated.SentenceGetSentenceValuesAllLanguagesQueryResultSetModelCollectionGenerated
    {

    }

    [Serializable]
    public class SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeCollectionValueNode: Generated.SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeCollectionValueNodeGenerated {

    }

    [Serializable]
    public class SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValidator : Generated.SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Needs a parameterless constructor because the generated row constructor calls it
        /// directly with new.
        /// </summary>
        public SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValidator(): base() {
        }
    }
}
