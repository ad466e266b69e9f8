using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{

    #region SelectOptionModelModelGenerated

    /// <summary>
    /// Option entity with a display text, an integer value and an icon, each held as a child tree
    /// node.
    /// </summary>
    [Serializable]
    public abstract class SelectOptionModelModelGenerated : MVCEntityModelBase 
    {
        #region Constructors
        /// <summary>
        /// Constructs a new instance of the <see cref="SelectOptionModelModelGenerated"/> class,
        /// meant for building structural trees.
        /// </summary>
        public SelectOptionModelModelGenerated() : base()
        {
            // Each child is created and registered in the constructor. Text, Value and Icon are
            // therefore never null, which IsDirty and Clone depend on.
            Text = new StringValueNode();
            this.AddChildNode(Text);
            Value = new Int32ValueNode();
            this.AddChildNode(Value);
            Icon = new StringValueNode();
            this.AddChildNode(Icon);
            // Assigned after the children exist, so validation can see the complete node.
            Validator = new SelectOptionModelModelValidator();
        }
        #endregion
        
        #region Obtaining related members

        #region Associations

		// Complex Members
		private StringValueNode _text = default(StringValueNode);
		/// <summary>
		/// Holds the option's integer value, kept apart from the entity's own Id.
		/// </summary>
		private Int32ValueNode _value = default(Int32ValueNode);
		private StringValueNode _icon = default(StringValueNode);
		
        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        public virtual StringValueNode Text
        {
            get
            {
                return _text;
            }
            protected set
            {
                _text = value;
            }
        }
		
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public virtual Int32ValueNode Value
        {
            get
            {
                return _value;
            }
            protected set
            {
                _value = value;
            }
        }
		
        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        public virtual StringValueNode Icon
        {
            get
            {
                return _icon;
            }
            protected set
            {
                _icon = value;
            }
        }
		
        #endregion

        #endregion

        
		#region IModel members

        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            // The entity counts as dirty if the base or any of the three child nodes has changed.
            get
            {
                bool isDirty = base.IsDirty;
                isDirty |= this._text.IsDirty;
                isDirty |= this._value.IsDirty;
                isDirty |= this._icon.IsDirty;
                
                return isDirty;
            }
        }
		#endregion
		#region ICloneable

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public override object Clone()
        {
            // A plain clone keeps the same Id and the same new/existing state.
            return this.Clone(false);
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c> the new instance is marked as new.</param>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public virtual SelectOptionModelModel Clone(bool markAsNew)
        {
            // Copies values into fresh child nodes, so changes to the clone never touch this
            // instance's nodes.
            SelectOptionModelModel retI = new SelectOptionModelModel();
            retI.Text.Value = this.Text.Value;
            retI.Value.Value = this.Value.Value;
            retI.Icon.Value = this.Icon.Value;
            // The Id is copied first and replaced below only when markAsNew is set.
            retI.Id.Value = this.Id.Value;

            if (markAsNew)
            {
                // Marking the copy as new and giving it a random Id lets it be saved as a separate
                // entity instead of being treated as this one.
                retI.MarkNew();
                retI.Id = MVCEntityModelBase.GenerateRandomId();
            }

            return retI;
        }
		#endregion
    }

    #endregion

    #region SelectOptionModelModelValidatorGenerated

    /// <summary>
    /// Validator with no rules, so every option passes.
    /// </summary>
    [Serializable]
    public abstract class SelectOptionModelModelValidatorGenerated : NodeValidator<SelectOptionModelModel>
    {
        /// <summary>
        /// Called when an instance of <see cref="SelectOptionModelModel" /> is being validated.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns>
        /// boolean result
        /// </returns>
        protected override bool OnValidate( SelectOptionModelModel node )
        {
            // Always true, since no check follows.
            bool isValid = true;
            return isValid;
        }
    }

    #endregion
}
