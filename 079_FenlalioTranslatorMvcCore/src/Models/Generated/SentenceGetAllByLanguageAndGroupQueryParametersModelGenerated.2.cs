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
    /// Node definition for the model class <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelGenerated"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelGenerated"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelGenerated"/> model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SentenceGetAllByLanguageAndGroupQueryParametersModel>
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeGenerated"/>.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeGenerated"/>.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeGenerated(SentenceGetAllByLanguageAndGroupQueryParametersModel value)
            : base(value)
        {
        }
    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// Class definition for the collection class <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelCollectionGenerated"/>.
    /// This class should be used when defining properties of complex models holding an instance of <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelCollectionGenerated"/>.
    /// This class should be used instead of the model.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelCollectionGenerated"/> model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetAllByLanguageAndGroupQueryParametersModelCollectionGenerated : NodeBase<SentenceGetAllByLanguageAndGroupQueryParametersModel>
    {
        #region Initialize

        /// <summary>
        /// Initialize an instance of node of type <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelCollectionGenerated"/>.
        /// </summary>
        protected SentenceGetAllByLanguageAndGroupQueryParametersModelCollectionGenerated()
            : base()
        {
        }

        #endregion // Initialize


    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// Class definition for value node collections. The class <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeCollectionValueNodeGenerated"/>
    /// is used when defining properties of complex models holding a list of <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModel"/>
    /// value node model. This class should be used instead of direct usage of the BaseNodeCollection.
    /// It is recommended not inheriting from this class, but add any required extensions to the <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModel"/>
    /// model.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SentenceGetAllByLanguageAndGroupQueryParametersModelValueNode, SentenceGetAllByLanguageAndGroupQueryParametersModel>
    {
        /// <summary>
        /// Initialize an instance of type <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeCollectionValueNodeGenerated"/>.
        /// </summary>
        protected SentenceGetAllByLanguageAndGroupQueryParametersModelValueNodeCollectionValueNodeGenerated()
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
    public abstract class SentenceGetAllByLanguageAndGroupQueryParametersModelGenerated : MVCModelBase
    {
        #region Properties

        /// <summary>
        /// Holds the group code used to pick the sentences returned by the lookup. The field is
        /// assigned once in the constructor and is read directly by IsDirty, so it must never be
        /// left null.
        /// </summary>
        private StringValueNode _groupCode;
        /// <summary>
        /// Gets or sets the group code.
        /// </summary>
        public virtual StringValueNode GroupCode
        {
            // The getter returns the same node instance that was registered as a child, so values
            // written through it are part of the model's tree.
            get { return _groupCode; }
            // The setter is protected so that callers change the value inside the node rather than
            // swap the node. A new node assigned here would not be added as a child and would
            // break the link with the tree.
            protected set { _groupCode = value; }
        }

        /// <summary>
        /// Holds the language id of the lookup. It is paired with the group code, and both are
        /// created in the constructor before any other member can read them.
        /// </summary>
        private Int64ValueNode _languageId;
        /// <summary>
        /// Gets or sets the language id.
        /// </summary>
        public virtual Int64ValueNode LanguageId
        {
            get { return _languageId; }
            protected set { _languageId = value; }
        }

        #endregion // Properties

        #region Misc properties

        /// <summary>
        /// Property indicating if the current node is dirty (changes are made to one node of this node decendency tree).
        /// </summary>
        public override bool IsDirty
        {
            // The model counts as dirty when its own state or either child value has changed.
            get
            {
                // Each field is read without a null check, so this relies on the constructor
                // having assigned every node. A property added later must also be added to this
                // expression, or its changes will not mark the model as dirty.
                return base.IsDirty ||
                    _groupCode.IsDirty ||
                    _languageId.IsDirty;
            }
        }

        #endregion // Misc properties

        #region Initialize

        /// <summary>
        /// Initialize an instance of node of type <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelGenerated"/>.
        /// </summary>
        public SentenceGetAllByLanguageAndGroupQueryParametersModelGenerated()
            : base()
        {
            // Each node is created and then registered with AddChildNode in the same step, so that
            // it belongs to this model's tree. The order of the calls sets the order of the child
            // nodes.
            GroupCode = new StringValueNode();
            AddChildNode(GroupCode);

            LanguageId = new Int64ValueNode();
            AddChildNode(LanguageId);

            // The validator is assigned last, after the child nodes it may inspect already exist.
            Validator = new SentenceGetAllByLanguageAndGroupQueryParametersModelValidator();
        }

        #endregion // Initialize


    }


    /// <summary>
    /// Model class for any complex node model. This is a generated code,
    /// and should not be edited directly. It is generated on every build
    /// and changes will be lost between code generation.
    /// </summary>
    [Serializable]
    public abstract class SentenceGetAllByLanguageAndGroupQueryParametersModelValidatorGenerated : NodeValidator<SentenceGetAllByLanguageAndGroupQueryParametersModel>
    {
        #region Initialize

        /// <summary>
        /// Initialize an instance of node of type <see cref="SentenceGetAllByLanguageAndGroupQueryParametersModelValidatorGenerated"/>.
        /// </summary>
        protected SentenceGetAllByLanguageAndGroupQueryParametersModelValidatorGenerated()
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
        protected override bool OnValidate(SentenceGetAllByLanguageAndGroupQueryParametersModel node)
        {
            // No rule is checked here, so any group code and language id, including empty or zero
            // values, pass validation.
            bool result = true;

            return result;
        }

        #endregion // Validation
    }
}
