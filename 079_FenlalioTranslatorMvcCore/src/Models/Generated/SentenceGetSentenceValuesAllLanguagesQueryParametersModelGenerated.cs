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
    /// Node definition for the model class <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModelGenerated"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModelGenerated"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModelGenerated"/> model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SentenceGetSentenceValuesAllLanguagesQueryParametersModel>
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNodeGenerated"/>.
        /// </summary>
        public SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNodeGenerated"/>.
        /// </summary>
        public SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNodeGenerated(SentenceGetSentenceValuesAllLanguagesQueryParametersModel value)
            : base(value)
        {
        }
    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// Class definition for the collection class <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModelCollectionGenerated"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModelCollectionGenerated"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModelCollectionGenerated"/> model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetSentenceValuesAllLanguagesQueryParametersModelCollectionGenerated : NodeBase<SentenceGetSentenceValuesAllLanguagesQueryParametersModel>
    {
        #region Initialize

        /// <summary>
        /// Initialize an instance of node of type <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModelCollectionGenerated"/>.
        /// </summary>
        protected SentenceGetSentenceValuesAllLanguagesQueryParametersModelCollectionGenerated()
            : base()
        {
        }

        #endregion // Initialize


    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// Class definition for value node collections. The class <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNodeCollectionValueNodeGenerated"/>
    /// is used when defining properties of complex models holding a list of <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModel"/>
    /// value node model. This class should be used instead of direct usage of the BaseNodeCollection.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModel"/>
    /// model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNode, SentenceGetSentenceValuesAllLanguagesQueryParametersModel>
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNodeCollectionValueNodeGenerated"/>.
        /// </summary>
        protected SentenceGetSentenceValuesAllLanguagesQueryParametersModelValueNodeCollectionValueNodeGenerated()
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
    public abstract class SentenceGetSentenceValuesAllLanguagesQueryParametersModelGenerated : MVCModelBase
    {
        #region Properties

        /// <summary>
        /// Holds the id of the single sentence whose values are requested for every language.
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

        /// <summary>
        /// Holds the language code that goes with the horizontal option of the query, stored as
        /// text rather than as a language id.
        /// </summary>
        private StringValueNode _horizontalLanguageCode;
        /// <summary>
        /// Gets or sets the horizontal language code.
        /// </summary>
        public virtual StringValueNode HorizontalLanguageCode
        {
            get { return _horizontalLanguageCode; }
            protected set { _horizontalLanguageCode = value; }
        }

        /// <summary>
        /// Holds a Boolean flag on the query, separate from the sentence and language parameters.
        /// </summary>
        private BooleanValueNode _activeLanguages;
        /// <summary>
        /// Gets or sets the active languages.
        /// </summary>
        public virtual BooleanValueNode ActiveLanguages
        {
            get { return _activeLanguages; }
            protected set { _activeLanguages = value; }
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
                // All three parameter nodes are checked. A new parameter must also be added here,
                // or changes to it will not mark the model as dirty.
                return base.IsDirty ||
                    _sentenceId.IsDirty ||
                    _horizontalLanguageCode.IsDirty ||
                    _activeLanguages.IsDirty;
            }
        }

        #endregion // Misc properties

        #region Initialize

        /// <summary>
        /// Initialize an instance of node of type <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModelGenerated"/>.
        /// </summary>
        public SentenceGetSentenceValuesAllLanguagesQueryParametersModelGenerated()
            : base()
        {
            // The nodes are created and registered in declaration order. Because the setters are
            // protected, these are the only instances the model ever holds.
            SentenceId = new Int64ValueNode();
            AddChildNode(SentenceId);

            HorizontalLanguageCode = new StringValueNode();
            AddChildNode(HorizontalLanguageCode);

            ActiveLanguages = new BooleanValueNode();
            AddChildNode(ActiveLanguages);

            // The validator is assigned last, once the three parameter nodes exist.
            Validator = new SentenceGetSentenceValuesAllLanguagesQueryParametersModelValidator();
        }

        #endregion // Initialize


    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetSentenceValuesAllLanguagesQueryParametersModelValidatorGenerated : NodeValidator<SentenceGetSentenceValuesAllLanguagesQueryParametersModel>
    {
        #region Initialize

        /// <summary>
        /// Initialize an instance of node of type <see cref="SentenceGetSentenceValuesAllLanguagesQueryParametersModelValidatorGenerated"/>.
        /// </summary>
        protected SentenceGetSentenceValuesAllLanguagesQueryParametersModelValidatorGenerated()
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
        protected override bool OnValidate(SentenceGetSentenceValuesAllLanguagesQueryParametersModel node)
        {
            // No rule is checked, so a zero sentence id or an empty language code still passes
            // validation.
            bool result = true;

            return result;
        }

        #endregion // Validation
    }
}
