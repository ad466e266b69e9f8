/*
 * Declares the concrete types for the sentence group lookup-by-code parameters, all of which
 * forward to their generated bases. The model inherits the Code, GroupType and GetAuditFields
 * nodes built in its base constructor, and that constructor creates the validator defined below.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace  Fenlalio.Translator.Mvc.Core.Models 
{
    [Serializable]
    public class SentenceGroupGetByCodeQueryParametersModel : Generated.SentenceGroupGetByCodeQueryParametersModelGenerated
    {
        /// <summary>
        /// When this body runs, the three child nodes and the validator already exist.
        /// </summary>
        public SentenceGroupGetByCodeQueryParametersModel() : base()
        {

        }


    }

    [Serializable]
    public class SentenceGroupGetByCodeQueryParametersModelValueNode : Generated.SentenceGroupGetByCodeQueryParametersModelValueNodeGenerated
    {
        public SentenceGroupGetByCodeQueryParametersModelValueNode(): base() {
        }

        public SentenceGroupGetByCodeQueryParametersModelValueNode(SentenceGroupGetByCodeQueryParametersModel value): base(value) {
        }
    }

    [Serializable]
    public class SentenceGroupGetByCodeQueryParametersModelCollection : Generated.SentenceGroupGetByCodeQueryParametersModelCollectionGenerated
    {

    }

    [Serializable]
    public class SentenceGroupGetByCodeQueryParametersModelValueNodeCollectionValueNode: Generated.SentenceGroupGetByCodeQueryParametersModelValueNodeCollectionValueNodeGenerated {

    }

    [Serializable]
    public class SentenceGroupGetByCodeQueryParametersModelValidator : Generated.SentenceGroupGetByCodeQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// Must stay parameterless because the generated model constructor creates it with new.
        /// </summary>
        public SentenceGroupGetByCodeQueryParametersModelValidator(): base() {
        }
    }
}
