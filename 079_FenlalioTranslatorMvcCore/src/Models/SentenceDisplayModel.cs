/*
 * Supplies the concrete, instantiable display model classes named by the generated bases' generic
 * arguments and constructor. Each class only forwards its constructors to the generated parent, so
 * all state, dirty tracking and validation come from there.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models.Generated;


namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable()]
    public class SentenceDisplayModel : SentenceDisplayModelGenerated
    {
        /// <summary>
        /// The generated constructor builds every child node and installs a
        /// SentenceDisplayModelValidator. Both arguments may be null and then read back as their
        /// defaults.
        /// </summary>
        public SentenceDisplayModel(
            SentenceDisplayInitActionEnum? initAction,
            SentenceDisplayPerspectiveEnum? initPerspective
            )
            : base(initAction, initPerspective)
        { }

    }

    [Serializable()]
    public class SentenceDisplayModelValueNode : SentenceDisplayModelValueNodeGenerated
    {
        public SentenceDisplayModelValueNode()
            : base()
        { }

        public SentenceDisplayModelValueNode(SentenceDisplayModel value)
            : base(value)
        { }

    }

    [Serializable()]
    public class SentenceDisplayModelCollection : SentenceDisplayModelCollectionGenerated
    {
        public SentenceDisplayModelCollection()
        { }

    }

    [Serializable()]
    public class SentenceDisplayModelValueNodeCollectionValueNode : SentenceDisplayModelValueNodeCollectionValueNodeGenerated
    {
        public SentenceDisplayModelValueNodeCollectionValueNode()
        { }

    }

    /// <summary>
    /// The generated display model constructor creates an instance of this class. Its checks come
    /// from the generated OnValidate, which accepts every model.
    /// </summary>
    [Serializable()]
    public class SentenceDisplayModelValidator : SentenceDisplayModelValidatorGenerated
    {
        public SentenceDisplayModelValidator()
        { }
    }
}
