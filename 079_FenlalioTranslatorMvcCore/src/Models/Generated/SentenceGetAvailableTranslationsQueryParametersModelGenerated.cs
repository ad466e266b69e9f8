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
    /// Node definition for the model class <see cref="SentenceGetAvailableTranslationsQueryParametersModelGenerated"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetAvailableTranslationsQueryParametersModelGenerated"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAvailableTranslationsQueryParametersModelGenerated"/> model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetAvailableTranslationsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SentenceGetAvailableTranslationsQueryParametersModel>
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAvailableTranslationsQueryParametersModelValueNodeGenerated"/>.
        /// </summary>
        public SentenceGetAvailableTranslationsQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAvailableTranslationsQueryParametersModelValueNodeGenerated"/>.
        /// </summary>
        public SentenceGetAvailableTranslationsQueryParametersModelValueNodeGenerated(SentenceGetAvailableTranslationsQueryParametersModel value)
            : base(value)
        {
        }
    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// Class definition for the collection class <see cref="SentenceGetAvailableTranslationsQueryParametersModelCollectionGenerated"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetAvailableTranslationsQueryParametersModelCollectionGenerated"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAvailableTranslationsQueryParametersModelCollectionGenerated"/> model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetAvailableTranslationsQueryParametersModelCollectionGenerated : NodeBase<SentenceGetAvailableTranslationsQueryParametersModel>
    {
        #region Initialize

        /// <summary>
        /// Initialize an instance of node of type <see cref="SentenceGetAvailableTranslationsQueryParametersModelCollectionGenerated"/>.
        /// </summary>
        protected SentenceGetAvailableTranslationsQueryParametersModelCollectionGenerated()
            : base()
        {
        }

        #endregion // Initialize


    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// Class definition for value node collections. The class <see cref="SentenceGetAvailableTranslationsQueryParametersModelValueNodeCollectionValueNodeGenerated"/>
    /// is used when defining properties of complex models holding a list of <see cref="SentenceGetAvailableTranslationsQueryParametersModel"/>
    /// value node model. This class should be used instead of direct usage of the BaseNodeCollection.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAvailableTranslationsQueryParametersModel"/>
    /// model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetAvailableTranslationsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SentenceGetAvailableTranslationsQueryParametersModelValueNode, SentenceGetAvailableTranslationsQueryParametersModel>
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAvailableTranslationsQueryParametersModelValueNodeCollectionValueNodeGenerated"/>.
        /// </summary>
        protected SentenceGetAvailableTranslationsQueryParametersModelValueNodeCollectionValueNodeGenerated()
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
    public abstract class SentenceGetAvailableTranslationsQueryParametersModelGenerated : MVCModelBase
    {
        #region Properties

        /// <summary>
        /// The parameter is a collection of ids, so a single query can ask about several sentences
        /// at once. An empty collection is allowed, because validation checks nothing.
        /// </summary>
        private Int64ValueNodeCollection _sentenceIds;
        /// <summary>
        /// Gets or sets the sentence ids.
        /// </summary>
        public virtual Int64ValueNodeCollection SentenceIds
        {
            // The same collection instance is always returned, so ids are added to it directly
            // rather than by assigning a new collection.
            get { return _sentenceIds; }
            // The setter is protected because a replaced collection would not be registered as a
            // child node, and IsDirty and validation would then follow the old one.
            protected set { _sentenceIds = value; }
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
                // Dirty tracking covers changes inside the id collection as well as this model's
                // own state.
                return base.IsDirty ||
                    _sentenceIds.IsDirty;
            }
        }

        #endregion // Misc properties

        #region Initialize

        /// <summary>
        /// Initialize an instance of node of type <see cref="SentenceGetAvailableTranslationsQueryParametersModelGenerated"/>.
        /// </summary>
        public SentenceGetAvailableTranslationsQueryParametersModelGenerated()
            : base()
        {
            // The collection is created empty and registered as a child in the constructor, so it
            // is never null when IsDirty reads it.
            SentenceIds = new Int64ValueNodeCollection();
            AddChildNode(SentenceIds);

            // The validator is assigned after the collection it would validate has been created.
            Validator = new SentenceGetAvailableTranslationsQueryParametersModelValidator();
        }

        #endregion // Initialize


    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetAvailableTranslationsQueryParametersModelValidatorGenerated : NodeValidator<SentenceGetAvailableTranslationsQueryParametersModel>
    {
        #region Initialize

        /// <summary>
        /// Initialize an instance of node of type <see cref="SentenceGetAvailableTranslationsQueryParametersModelValidatorGenerated"/>.
        /// </summary>
        protected SentenceGetAvailableTranslationsQueryParametersModelValidatorGenerated()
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
        protected override bool OnValidate(SentenceGetAvailableTranslationsQueryParametersModel node)
        {
            // No rule is checked here, so an empty or duplicate list of ids still passes
            // validation.
            bool result = true;

            return result;
        }

        #endregion // Validation
    }
}
