/*
 * Declares the concrete types behind the generated indexed sentence group search parameters, each
 * forwarding to its generated base. The model therefore inherits the search base class plus the
 * Code, GroupType, StartIdx, EndIdx and OrderParam nodes created in the generated constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace  Fenlalio.Translator.Mvc.Core.Models 
{
    [Serializable]
    public class SentenceGroupIndexedSearchQueryParametersModel : Generated.SentenceGroupIndexedSearchQueryParametersModelGenerated
    {
        /// <summary>
        /// The generated constructor has already built the five nodes and attached the validator
        /// when this body runs.
        /// </summary>
        public SentenceGroupIndexedSearchQueryParametersModel() : base()
        {

        }


    }

    [Serializable]
    public class SentenceGroupIndexedSearchQueryParametersModelValueNode : Generated.SentenceGroupIndexedSearchQueryParametersModelValueNodeGenerated
    {
        public SentenceGroupIndexedSearchQueryParametersModelValueNode(): base() {
        }

        public SentenceGroupIndexedSearchQueryParametersModelValueNode(SentenceGroupIndexedSearchQueryParametersModel value): base(value) {
        }
    }

    [Serializable]
    public class SentenceGroupIndexedSearchQueryParametersModelCollection : Generated.SentenceGroupIndexedSearchQueryParametersModelCollectionGenerated
    {

    }

    [Serializable]
    public class SentenceGroupIndexedSearchQueryParametersModelValueNodeCollectionValueNode: Generated.SentenceGroupIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated {

    }

    [Serializable]
    public class SentenceGroupIndexedSearchQueryParametersModelValidator : Generated.SentenceGroupIndexedSearchQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// Created with new by the generated model constructor, so it needs this parameterless
        /// form.
        /// </summary>
        public SentenceGroupIndexedSearchQueryParametersModelValidator(): base() {
        }
    }
}
