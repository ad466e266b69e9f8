using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    #region CountryModelGenerated
    /// <summary>
    /// Generated base class that serves as a model of underlying data. Provides helper properties, which are providing an easy value access and additional validation for those values
    /// </summary>
    [Serializable]
    public abstract class CountryModelGenerated : MVCEntityModelBase
    {
        #region Member variables
        private StringValueNode _code;
private StringValueNode _name;

        #endregion

        #region Properties
        /// <summary>
        /// Gets the code.
        /// </summary>
        /// <value>The code.</value>
        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }



        #endregion

        #region Methods
        /// <summary>
        /// Returns information, if node dirty state.
        /// Dirty state means, that value has changed from original value.
        /// </summary>
        /// <returns></returns>
        public override bool IsDirty
        {
            // The model counts as dirty if the base state or either field node changed. Code and
            // Name must be non-null here, which the constructor ensures.
            get { return base.IsDirty || Code.IsDirty||Name.IsDirty; }
        }
         #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CountryModelGenerated"/> class.
        /// </summary>
        public CountryModelGenerated()
            : base()
        {
            // Each field node is registered as a child of this model, so base tree operations see
            // Code and Name as children.
            this.Code = new StringValueNode();
            this.AddChildNode(this.Code);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);

            // Every instance gets a CountryModelValidator, whose generated OnValidate always
            // returns true.
            this.Validator = new CountryModelValidator();
        }




        #endregion

        /// <summary>
        /// Clones this instance. Clone returns a exact copy of model.
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The parameterless Clone keeps the same Id and does not mark the copy as new.
            return Clone(false);
        }

        /// <summary>
        /// Creates a deep copy of current instance
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c> [mark as new].</param>
        /// <returns></returns>
        public virtual CountryModel Clone(bool markAsNew)
        {
            // Field values are copied into fresh nodes, so the clone shares no node instances with
            // this model. Only Code, Name and Id are carried over.
            CountryModel clonedNode = new CountryModel();
            clonedNode.Code.Value = this.Code.Value;
            clonedNode.Name.Value = this.Name.Value;
            clonedNode.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                // When marking as new, the copied Id node is replaced after MarkNew with a
                // generated one. The clone then cannot collide with the source's Id.
                clonedNode.MarkNew();
                clonedNode.Id = GenerateRandomId();
            }
            return clonedNode;
        }
        #endregion
    }
    #endregion
    #region CountryModelValidator

    /// <summary>
    /// Generated validator for type <see cref="CountryModel"/>.
    /// </summary>
    [Serializable]
    public abstract class CountryModelValidatorGenerated : NodeValidator<CountryModel>
    {
        /// <summary>
        /// Called when [validate].
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        protected override bool OnValidate(CountryModel node)
        {
            // No rules are checked here, so validation always succeeds unless a subclass overrides
            // this.
            bool isValid = true;
             return isValid;
        }
    }
    #endregion
    #region CountryModelValueNode
    /// <summary>
    /// Generated value node for type <see cref="CountryModel"/>.
    /// </summary>
    [Serializable]
    public abstract class CountryModelValueNodeGenerated : MVCEntityModelValueNodeBase<CountryModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CountryModelValueNodeGenerated"/> class.
        /// </summary>
        public CountryModelValueNodeGenerated()
            : base()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CountryModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public CountryModelValueNodeGenerated(CountryModel value)
            : base(value)
        {
        }
        #endregion
    }
    #endregion
    #region CountryModelCollection
    /// <summary>
    /// Generated base class that serves as a collection of specific model.
    /// </summary>
    [Serializable]
    public abstract class CountryModelCollectionGenerated : NodeBase<CountryModel>
    {
      #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CountryModelCollectionGenerated"/> class.
        /// </summary>
        protected CountryModelCollectionGenerated()
            : base()
        {
        }
 
        #endregion
    }
    #endregion
    #region CountryModelValueNodeCollection
    /// <summary>
    /// Base class for value node collection of type <see cref="CountryModelCollection"/>.
    /// </summary>
    [Serializable]
    public abstract class CountryModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CountryModelValueNode, CountryModel>
    {
      #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CountryModelValueNodeCollectionValueNodeGenerated"/> class.
        /// </summary>
        protected CountryModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
        #endregion


    }
    #endregion
}
