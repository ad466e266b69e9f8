/*
 * Declares the generated base layer for the parameters of the all-languages sentence values query.
 * This model has no value fields of its own, so its constructor only installs the validator. The
 * validator adds no checks. The value-node and collection types wrap the model so it can sit
 * inside a larger node tree. The concrete subclasses in the Models namespace derive from these
 * abstract types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract partial class SentenceGetSentenceValuesAllLanguagesQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// No child nodes are declared here, so dirtiness comes only from the base class.
        /// </summary>
        public override bool IsDirty => base.IsDirty;

        public SentenceGetSentenceValuesAllLanguagesQueryParametersModelGenerated()
        {
            // Creates the concrete validator subclass, so every new instance gets its own
            // validator object.
            base.Validator = new SentenceGetSentenceValuesAllLanguagesQueryParametersModelValidator();
        }
    }

    [Serializable]
    public abstract partial class SentenceGetSentenceValuesAllLanguagesQueryParametersModelValidatorGenerated : NodeValidator<SentenceGetSentenceValuesAllLanguagesQueryParametersModel>
    {
        /// <summary>
        /// Returns true for every node; no model-specific rule is checked here.
        /// </summary>
        protected override bool OnValidate(SentenceGetSentenceValuesAllLanguagesQueryParametersModel node)
        {
            bool result = true;
            return result;
        }
    }

    [Serializable]
    public abstract partial class SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SentenceGetSentenceValuesAllLanguagesQueryParametersModel>
    {
        public SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNodeGenerated()
            : base()
        { }

        public SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNodeGenerated(SentenceGetSentenceValuesAllLanguagesQueryParametersModel value)
            : base(value)
        { }
    }

    [Serializable]
    public abstract partial class SentenceGetSentenceValuesAllLanguagesQueryParametersModelCollectionGenerated : NodeBase<SentenceGetSentenceValuesAllLanguagesQueryParametersModel>
    {


    }

    [Serializable]
    public abstract partial class SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNode, SentenceGetSentenceValuesAllLanguagesQueryParametersModel>
    {


    }
}
