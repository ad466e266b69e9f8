using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;


namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// Node definition for the model class <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelGenerated"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelGenerated"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelGenerated"/> model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<SentenceGetAllByLanguageAndGroupQueryResultSetModel>
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeGenerated"/>.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeGenerated"/>.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeGenerated(SentenceGetAllByLanguageAndGroupQueryResultSetModel value)
            : base(value)
        {
        }
    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// Class definition for the collection class <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelCollectionGenerated"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelCollectionGenerated"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelCollectionGenerated"/> model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetAllByLanguageAndGroupQueryResultSetModelCollectionGenerated : NodeBase<SentenceGetAllByLanguageAndGroupQueryResultSetModel>
    {
        #region Initialize

        /// <summary>
        /// Initialize an instance of node of type <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelCollectionGenerated"/>.
        /// </summary>
        protected SentenceGetAllByLanguageAndGroupQueryResultSetModelCollectionGenerated()
            : base()
        {
        }

        #endregion // Initialize


    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// Class definition for value node collections. The class <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeCollectionValueNodeGenerated"/>
    /// is used when defining properties of complex models holding a list of <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModel"/>
    /// value node model. This class should be used instead of direct usage of the BaseNodeCollection.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModel"/>
    /// model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNode, SentenceGetAllByLanguageAndGroupQueryResultSetModel>
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeCollectionValueNodeGenerated"/>.
        /// </summary>
        protected SentenceGetAllByLanguageAndGroupQueryResultSetModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetAllByLanguageAndGroupQueryResultSetModelGenerated : MVCModelBase
    {
        #region Properties

        /// <summary>
        /// The result-row fields are assigned only in the constructor and are read directly by
        /// IsDirty, so none of them may be replaced by null.
        /// </summary>
        private Int64ValueNode _sentenceId;
        /// <summary>
        /// Gets or sets the sentence id.
        /// </summary>
        public virtual Int64ValueNode SentenceId
        {
            get { return _sentenceId; }
            protected set { _sentenceId = value; }
        }

        private StringValueNode _sentenceCode;
        /// <summary>
        /// Gets or sets the sentence code.
        /// </summary>
        public virtual StringValueNode SentenceCode
        {
            get { return _sentenceCode; }
            protected set { _sentenceCode = value; }
        }

        /// <summary>
        /// SentenceTypeValueNode is a specific node type rather than a plain string or number node.
        /// It is created and registered just like the other fields.
        /// </summary>
        private SentenceTypeValueNode _sentenceType;
        /// <summary>
        /// Gets or sets the sentence type.
        /// </summary>
        public virtual SentenceTypeValueNode SentenceType
        {
            get { return _sentenceType; }
            protected set { _sentenceType = value; }
        }

        /// <summary>
        /// Along with MasterValueText and SentenceValueText, this holds a separate text for the
        /// same row, so one row can carry several texts for a single sentence.
        /// </summary>
        private StringValueNode _masterValueText;
        /// <summary>
        /// Gets or sets the master value text.
        /// </summary>
        public virtual StringValueNode MasterValueText
        {
            get { return _masterValueText; }
            protected set { _masterValueText = value; }
        }

        /// <summary>
        /// Holds the id of the sentence value, which is separate from SentenceId. A row therefore
        /// names both the sentence and one of its values.
        /// </summary>
        private Int64ValueNode _sentenceValueId;
        /// <summary>
        /// Gets or sets the sentence value id.
        /// </summary>
        public virtual Int64ValueNode SentenceValueId
        {
            get { return _sentenceValueId; }
            protected set { _sentenceValueId = value; }
        }

        private StringValueNode _sentenceValueText;
        /// <summary>
        /// Gets or sets the sentence value text.
        /// </summary>
        public virtual StringValueNode SentenceValueText
        {
            get { return _sentenceValueText; }
            protected set { _sentenceValueText = value; }
        }

        private Int64ValueNode _languageId;
        /// <summary>
        /// Gets or sets the language id.
        /// </summary>
        public virtual Int64ValueNode LanguageId
        {
            get { return _languageId; }
            protected set { _languageId = value; }
        }

        /// <summary>
        /// Holds a fallback text next to the sentence value text, so a row can still carry text
        /// when the sentence value text is empty.
        /// </summary>
        private StringValueNode _fallbackValueText;
        /// <summary>
        /// Gets or sets the fallback value text.
        /// </summary>
        public virtual StringValueNode FallbackValueText
        {
            get { return _fallbackValueText; }
            protected set { _fallbackValueText = value; }
        }

        #endregion // Properties

        #region Misc properties

        /// <summary>
        /// Property indicating if the current node is dirty (changes are made to one node of this node decendency tree).
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // All eight child nodes are checked, in the order they are declared. A field added
                // later must also be added here, or changes to it will not mark the row as dirty.
                return base.IsDirty ||
                    _sentenceId.IsDirty ||
                    _sentenceCode.IsDirty ||
                    _sentenceType.IsDirty ||
                    _masterValueText.IsDirty ||
                    _sentenceValueId.IsDirty ||
                    _sentenceValueText.IsDirty ||
                    _languageId.IsDirty ||
                    _fallbackValueText.IsDirty;
            }
        }

        #endregion // Misc properties

        #region Initialize

        /// <summary>
        /// Initialize an instance of node of type <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelGenerated"/>.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryResultSetModelGenerated()
            : base()
        {
            // The child nodes are registered in declaration order. Each one is added right after
            // it is created so that it takes part in the tree's dirty and validation tracking.
            SentenceId = new Int64ValueNode();
            AddChildNode(SentenceId);

            SentenceCode = new StringValueNode();
            AddChildNode(SentenceCode);

            SentenceType = new SentenceTypeValueNode();
            AddChildNode(SentenceType);

            MasterValueText = new StringValueNode();
            AddChildNode(MasterValueText);

            SentenceValueId = new Int64ValueNode();
            AddChildNode(SentenceValueId);

            SentenceValueText = new StringValueNode();
            AddChildNode(SentenceValueText);

            LanguageId = new Int64ValueNode();
            AddChildNode(LanguageId);

            FallbackValueText = new StringValueNode();
            AddChildNode(FallbackValueText);

            // The validator is set once all eight child nodes exist.
            Validator = new SentenceGetAllByLanguageAndGroupQueryResultSetModelValidator();
        }

        #endregion // Initialize


    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetAllByLanguageAndGroupQueryResultSetModelValidatorGenerated : NodeValidator<SentenceGetAllByLanguageAndGroupQueryResultSetModel>
    {
        #region Initialize

        /// <summary>
        /// Initialize an instance of node of type <see cref="SentenceGetAllByLanguageAndGroupQueryResultSetModelValidatorGenerated"/>.
        /// </summary>
        protected SentenceGetAllByLanguageAndGroupQueryResultSetModelValidatorGenerated()
            : base()
        {
        }

        #endregion // Initialize

        #region Validation

        /// <summary>
        /// Validates the current node, and returns true if valid, otherwise false.
        /// Messages about the reasons that the validation failed can be found in the
        /// Messages property. The Valid property is updated with the result from this
        /// method. The method is called when the <see cref="NodeBase.IsValid"/> property is
        /// accessed.
        /// </summary>
        /// <param name="node">The node to be validated.</param>
        /// <returns>True if node validation suceeds.</returns>
        protected override bool OnValidate(SentenceGetAllByLanguageAndGroupQueryResultSetModel node)
        {
            // This validator checks no field, so every result row counts as valid.
            bool result = true;

            return result;
        }

        #endregion // Validation
    }
}
