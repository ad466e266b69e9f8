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
    /// Node definition for the model class <see cref="SentenceGetAvailableTranslationsQueryResultSetModelGenerated"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetAvailableTranslationsQueryResultSetModelGenerated"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAvailableTranslationsQueryResultSetModelGenerated"/> model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetAvailableTranslationsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<SentenceGetAvailableTranslationsQueryResultSetModel>
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAvailableTranslationsQueryResultSetModelValueNodeGenerated"/>.
        /// </summary>
        public SentenceGetAvailableTranslationsQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAvailableTranslationsQueryResultSetModelValueNodeGenerated"/>.
        /// </summary>
        public SentenceGetAvailableTranslationsQueryResultSetModelValueNodeGenerated(SentenceGetAvailableTranslationsQueryResultSetModel value)
            : base(value)
        {
        }
    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// Class definition for the collection class <see cref="SentenceGetAvailableTranslationsQueryResultSetModelCollectionGenerated"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetAvailableTranslationsQueryResultSetModelCollectionGenerated"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAvailableTranslationsQueryResultSetModelCollectionGenerated"/> model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetAvailableTranslationsQueryResultSetModelCollectionGenerated : NodeBase<SentenceGetAvailableTranslationsQueryResultSetModel>
    {
        #region Initialize

        /// <summary>
        /// Initialize an instance of node of type <see cref="SentenceGetAvailableTranslationsQueryResultSetModelCollectionGenerated"/>.
        /// </summary>
        protected SentenceGetAvailableTranslationsQueryResultSetModelCollectionGenerated()
            : base()
        {
        }

        #endregion // Initialize


    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// Class definition for value node collections. The class <see cref="SentenceGetAvailableTranslationsQueryResultSetModelValueNodeCollectionValueNodeGenerated"/>
    /// is used when defining properties of complex models holding a list of <see cref="SentenceGetAvailableTranslationsQueryResultSetModel"/>
    /// value node model. This class should be used instead of direct usage of the BaseNodeCollection.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAvailableTranslationsQueryResultSetModel"/>
    /// model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetAvailableTranslationsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SentenceGetAvailableTranslationsQueryResultSetModelValueNode, SentenceGetAvailableTranslationsQueryResultSetModel>
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAvailableTranslationsQueryResultSetModelValueNodeCollectionValueNodeGenerated"/>.
        /// </summary>
        protected SentenceGetAvailableTranslationsQueryResultSetModelValueNodeCollectionValueNodeGenerated()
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
    public abstract class SentenceGetAvailableTranslationsQueryResultSetModelGenerated : MVCModelBase
    {
        #region Properties

        /// <summary>
        /// A row pairs a sentence id with one language. Together with the id parameter list, this
        /// lets rows for several sentences come back in one result.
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
        /// Holds the language code next to the numeric language id, so both forms of the language
        /// are in the same row.
        /// </summary>
        private StringValueNode _languageCode;
        /// <summary>
        /// Gets or sets the language code.
        /// </summary>
        public virtual StringValueNode LanguageCode
        {
            get { return _languageCode; }
            protected set { _languageCode = value; }
        }

        /// <summary>
        /// Holds the flag image hash, a text value stored separately from the flag image URI.
        /// </summary>
        private StringValueNode _flagImageHash;
        /// <summary>
        /// Gets or sets the flag image hash.
        /// </summary>
        public virtual StringValueNode FlagImageHash
        {
            get { return _flagImageHash; }
            protected set { _flagImageHash = value; }
        }

        /// <summary>
        /// Holds the address of the flag image as text. This model does nothing to check its
        /// format.
        /// </summary>
        private StringValueNode _flagImageURI;
        /// <summary>
        /// Gets or sets the flag image URI.
        /// </summary>
        public virtual StringValueNode FlagImageURI
        {
            get { return _flagImageURI; }
            protected set { _flagImageURI = value; }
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
                // All five child nodes take part in dirty tracking. A field added later must also
                // be added to this expression.
                return base.IsDirty ||
                    _sentenceId.IsDirty ||
                    _languageId.IsDirty ||
                    _languageCode.IsDirty ||
                    _flagImageHash.IsDirty ||
                    _flagImageURI.IsDirty;
            }
        }

        #endregion // Misc properties

        #region Initialize

        /// <summary>
        /// Initialize an instance of node of type <see cref="SentenceGetAvailableTranslationsQueryResultSetModelGenerated"/>.
        /// </summary>
        public SentenceGetAvailableTranslationsQueryResultSetModelGenerated()
            : base()
        {
            // Each node is created and registered in declaration order before the validator is
            // assigned, so that IsDirty never reads a null field.
            SentenceId = new Int64ValueNode();
            AddChildNode(SentenceId);

            LanguageId = new Int64ValueNode();
            AddChildNode(LanguageId);

            LanguageCode = new StringValueNode();
            AddChildNode(LanguageCode);

            FlagImageHash = new StringValueNode();
            AddChildNode(FlagImageHash);

            FlagImageURI = new StringValueNode();
            AddChildNode(FlagImageURI);

            Validator = new SentenceGetAvailableTranslationsQueryResultSetModelValidator();
        }

        #endregion // Initialize


    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetAvailableTranslationsQueryResultSetModelValidatorGenerated : NodeValidator<SentenceGetAvailableTranslationsQueryResultSetModel>
    {
        #region Initialize

        /// <summary>
        /// Initialize an instance of node of type <see cref="SentenceGetAvailableTranslationsQueryResultSetModelValidatorGenerated"/>.
        /// </summary>
        protected SentenceGetAvailableTranslationsQueryResultSetModelValidatorGenerated()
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
        protected override bool OnValidate(SentenceGetAvailableTranslationsQueryResultSetModel node)
        {
            // No field is checked, so rows with an empty hash or URI still count as valid.
            bool result = true;

            return result;
        }

        #endregion // Validation
    }
}
