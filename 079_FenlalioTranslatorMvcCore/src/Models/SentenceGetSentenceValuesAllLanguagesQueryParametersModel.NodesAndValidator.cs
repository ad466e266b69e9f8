/*
 * Gives the concrete types behind the generated all-languages sentence values parameter bases: the
 * model, its value-node wrapper, its collections and its validator. Each type only forwards to its
 * generated base. The model's base constructor creates the validator declared here, so the
 * validator must keep a parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace  Fenlalio.Translator.Mvc.Core.Models 
{
    [Serializable]
    public partial class SentenceGetSentenceValuesAllLanguagesQueryParametersModel : Generated.SentenceGetSentenceValuesAllLanguagesQueryParametersModelGenerated
    {
        public SentenceGetSentenceValuesAllLanguagesQueryParametersModel() : base()
        {

        }


    }

    [Serializable]
    public partial class SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNode : Generated.SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNodeGenerated
    {
        public SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNode(): base() {
        }

        /// <summary>
        /// Passes the model on to the generated base, which hands it to MVCModelValueNodeBase.
        /// </summary>
        public SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNode(SentenceGetSentenceValuesAllLanguagesQueryParametersModel value): base(value) {
        }
    }

    [Serializable]
    public class SentenceGetSentenceValuesAllLanguagesQueryParametersModelCollection : Generated.SentenceGetSentenceValuesAllLanguagesQueryParametersModelCollectionGenerated
    {

    }

    [Serializable]
    public class SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNodeCollectionValueNode: Generated.SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNodeCollectionValueNodeGenerated {

    }

    /// <summary>
    /// Created by the generated model constructor; it adds nothing beyond its base, whose
    /// OnValidate returns true.
    /// </summary>
    [Serializable]
    public class SentenceGetSentenceValuesAllLanguagesQueryParametersModelValidator : Generated.SentenceGetSentenceValuesAllLanguagesQueryParametersModelValidatorGenerated
    {
        public SentenceGetSentenceValuesAllLanguagesQueryParametersModelValidator(): base() {
        }
    }
}
