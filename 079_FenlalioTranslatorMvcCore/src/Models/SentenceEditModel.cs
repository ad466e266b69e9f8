/*
 * Supplies the concrete edit model classes that the generated bases name in their generic
 * arguments and constructor. Every class forwards to its generated parent and adds no members, so
 * state, dirty tracking and validation live there.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Mvc.Core.Models.Generated;


namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable()]
    public class SentenceEditModel : SentenceEditModelGenerated
    {
        /// <summary>
        /// The generated constructor creates all eighteen child nodes and the validator. Null
        /// arguments read back as Update and Default.
        /// </summary>
        public SentenceEditModel(
            SentenceEditInitActionEnum? initAction,
            SentenceEditPerspectiveEnum? initPerspective
            )
            : base(initAction, initPerspective)
        { }

    }

    [Serializable()]
    public class SentenceEditModelValueNode : SentenceEditModelValueNodeGenerated
    {
        public SentenceEditModelValueNode()
            : base()
        { }

        public SentenceEditModelValueNode(SentenceEditModel value)
            : base(value)
        { }

    }

    [Serializable()]
    public class SentenceEditModelCollection : SentenceEditModelCollectionGenerated
    {
        public SentenceEditModelCollection()
        { }

    }

    [Serializable()]
    public class SentenceEditModelValueNodeCollectionValueNode : SentenceEditModelValueNodeCollectionValueNodeGenerated
    {
        public SentenceEditModelValueNodeCollectionValueNode()
        { }

    }

    /// <summary>
    /// The generated edit model constructor creates an instance of this class. Its generated
    /// OnValidate accepts every model.
    /// </summary>
    [Serializable()]
    public class SentenceEditModelValidator : SentenceEditModelValidatorGenerated
    {
        public SentenceEditModelValidator()
        { }
    }
}
