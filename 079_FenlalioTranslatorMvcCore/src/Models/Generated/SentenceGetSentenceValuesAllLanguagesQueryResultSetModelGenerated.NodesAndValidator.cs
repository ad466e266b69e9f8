/*
 * Holds the generated base for one row of the all-languages sentence values query result: a
 * sentence value id and text plus a language id and name. Each of the four is kept as a value node
 * in the model's child tree. The constructor builds and registers the four nodes and then attaches
 * the validator. IsDirty reports a change when the base or any of the four nodes does. The
 * validator, value-node wrapper and collection types let the row be validated and nested in other
 * trees.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class SentenceGetSentenceValuesAllLanguagesQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// IsDirty reads these backing fields directly, so they must be non-null; the constructor
        /// assigns all four.
        /// </summary>
        private Int64ValueNode _sentenceValueId;
        public virtual Int64ValueNode SentenceValueId
        {
            get { return this._sentenceValueId; }
            protected set { _sentenceValueId = value; }
        }

        private StringValueNode _sentenceValueText;
        public virtual StringValueNode SentenceValueText
        {
            get { return this._sentenceValueText; }
            protected set { _sentenceValueText = value; }
        }

        private Int64ValueNode _languageId;
        public virtual Int64ValueNode LanguageId
        {
            get { return this._languageId; }
            protected set { _languageId = value; }
        }

        private StringValueNode _languageName;
        public virtual StringValueNode LanguageName
        {
            get { return this._languageName; }
            protected set { _languageName = value; }
        }
        /// <summary>
        /// Short-circuits left to right: if base.IsDirty is true, the child nodes are not
        /// consulted; otherwise an edited LanguageName alone, for example, makes the row dirty.
        /// </summary>
        public override bool IsDirty => base.IsDirty || this._sentenceValueId.IsDirty || this._sentenceValueText.IsDirty || this._languageId.IsDirty || this._languageName.IsDirty;

        public SentenceGetSentenceValuesAllLanguagesQueryResultSetModelGenerated()
        {
            // Each node is assigned through the property first because the following AddChildNode
            // reads it back through the getter; swapping the two lines would register null.
            this.SentenceValueId = new Int64ValueNode();
            this.AddChildNode(this.SentenceValueId);
            this.SentenceValueText = new StringValueNode();
            this.AddChildNode(this.SentenceValueText);
            this.LanguageId = new Int64ValueNode();
            this.AddChildNode(this.LanguageId);
            this.LanguageName = new StringValueNode();
            this.AddChildNode(this.LanguageName);
            // The validator is attached last, after all four children are in place.
            base.Validator = new SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValidator();
        }
    }

    [Serializable]
    public abstract class SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValidatorGenerated : NodeValidator<SentenceGetSentenceValuesAllLanguagesQueryResultSetModel>
    {
        protected override bool OnValidate(SentenceGetSentenceValuesAllLanguagesQueryResultSetModel node)
        {
            bool result = true;
            return result;
        }
    }

    [Serializable]
    public abstract class SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<SentenceGetSentenceValuesAllLanguagesQueryResultSetModel>
    {
        public SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeGenerated()
            : base()
        { }

        public SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeGenerated(SentenceGetSentenceValuesAllLanguagesQueryResultSetModel value)
            : base(value)
        { }
    }

    [Serializable]
    public abstract class SentenceGetSentenceValuesAllLanguagesQueryResultSetModelCollectionGenerated : NodeBase<SentenceGetSentenceValuesAllLanguagesQueryResultSetModel>
    {


    }

    [Serializable]
    public abstract class SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SentenceGetSentenceValuesAllLanguagesQueryResultSetModelValueNode, SentenceGetSentenceValuesAllLanguagesQueryResultSetModel>
    {


    }
}
