using System; 
using System.Linq; 
using Fenlalio.CommonLibrary.Common; 
using Fenlalio.CommonLibrary.MvcLib; 
using Fenlalio.CommonLibrary.MvcLib.Models; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated 
{ 
	#region HorizontalTimelineItemModelGenerated

    [Serializable]
    public abstract partial class HorizontalTimelineItemModelGenerated 
		: MVCEntityModelBase
    {
        #region Private Vars

		/// <summary>
		/// All four nodes are created in the constructor and registered as children; IsDirty and
		/// Clone depend on none of them being null.
		/// </summary>
		private DateTimeValueNode _date;

		private StringValueNode _textValue;

		private StringValueNode _propertyName;

		private BooleanValueNode _hasCheck;
		#endregion 

        #region Properties

		/// <summary>
		/// The setter is protected so the registered child node stays the one in the tree; callers
		/// change Date.Value instead.
		/// </summary>
		public virtual DateTimeValueNode Date
		{
			get
			{
				return _date; 
			}
			protected set 
			{
			    _date = value;
			}
		}

		public virtual StringValueNode TextValue
		{
			get
			{
				return _textValue; 
			}
			protected set 
			{
			    _textValue = value;
			}
		}

		public virtual StringValueNode PropertyName
		{
			get
			{
				return _propertyName; 
			}
			protected set 
			{
			    _propertyName = value;
			}
		}

		public virtual BooleanValueNode HasCheck
		{
			get
			{
				return _hasCheck; 
			}
			protected set 
			{
			    _hasCheck = value;
			}
		}

		/// <summary>
		/// Checks to see if this object or any of its child nodes are dirty.
		/// A TreeModel is dirty when either:
		/// 1) Objects are added or deleted from a NodeCollection
		/// 2) A ValueNode's value is changed.
		/// </summary>
		public override bool IsDirty
		{
			get 
			{ 
				// Id is not listed here; whether it counts toward dirtiness depends on the entity
				// base.
				return base.IsDirty
					 || _date.IsDirty
					 || _textValue.IsDirty
					 || _propertyName.IsDirty
					 || _hasCheck.IsDirty;
			}
		}
		#endregion 

        #region Methods

		/// <summary>
		/// Constructor
		/// </summary>
        public HorizontalTimelineItemModelGenerated()
        {
			// Each node is created, then added as a child; a new field must also go into IsDirty
			// and Clone, or it is not tracked and not copied.
			Date = new DateTimeValueNode();
            this.AddChildNode(Date);

			TextValue = new StringValueNode();
            this.AddChildNode(TextValue);

			PropertyName = new StringValueNode();
            this.AddChildNode(PropertyName);

			HasCheck = new BooleanValueNode();
            this.AddChildNode(HasCheck);

            Validator = new HorizontalTimelineItemModelValidator();
        } 
		/// <summary>
		/// Clone this instance.
		/// 
		/// The cloned instance is not marked as new, does reuse the existing Id and no children are cloned.
		/// </summary>
		/// <returns>a copy of this instance with the same Id's and no children</returns>
		public override object Clone()
		{
			// The plain clone keeps the same Id and does not mark the copy as new, so it stands
			// for the same entity.
			return Clone(false);
		}

		/// <summary>
		/// Clone this instance.
		/// </summary>
		/// <returns>a copy of this instance</returns>
		public virtual HorizontalTimelineItemModel Clone(bool markAsNew)
		{
			// The copy is built through the public constructor, so it gets fresh child nodes and
			// its own validator before the values are copied.
			HorizontalTimelineItemModel returnValue = new HorizontalTimelineItemModel();
			returnValue.Date.Value = this.Date.Value;
			returnValue.TextValue.Value = this.TextValue.Value;
			returnValue.PropertyName.Value = this.PropertyName.Value;
			returnValue.HasCheck.Value = this.HasCheck.Value;
			// Only values are copied, not nodes, so editing the clone never changes this instance.
			returnValue.Id.Value = this.Id.Value;

			if (markAsNew)
			{
				// Marked new first, then given a random Id, so the copy counts as a separate new
				// entity, distinct from the source.
				returnValue.MarkNew();	
				// This replaces the Id node itself, not just its value, unlike the line that
				// copies Id.Value above.
				returnValue.Id = MVCEntityModelBase.GenerateRandomId();
			}

			return returnValue;
		}
		#endregion 
	}
	#endregion
	#region HorizontalTimelineItemModelValidatorGenerated

    [Serializable]
    public abstract partial class HorizontalTimelineItemModelValidatorGenerated 
		: NodeValidator<HorizontalTimelineItemModel>
    {
        #region Methods

		/// <summary>
        /// Override this method to add validation logic for this model.
        /// This method is called from the Validate() method before any child nodes are validated.
        ///  
        ///  Return true to abort further validation, false to continue validation of child nodes.
        ///  If a necessary field is not valid, your implementation should return false so that the entire model
        ///  is flagged as invalid.
        /// </summary>
        protected override bool OnValidate(HorizontalTimelineItemModel node)
        {
            // Returning true stops validation before child nodes, so Date, TextValue, PropertyName
            // and HasCheck are not validated here.
            bool abortFurtherValidation = true;
            return abortFurtherValidation;
        }
        #endregion 
    }
	#endregion
	#region HorizontalTimelineItemModelValueNodeGenerated

    [Serializable]
    public abstract partial class HorizontalTimelineItemModelValueNodeGenerated 
		: MVCEntityModelValueNodeBase<HorizontalTimelineItemModel>
    {
        #region Methods

        /// <summary>
        /// Parameterless constructor; the entity value node base holds the wrapped timeline item
        /// once it is assigned.
        /// </summary>
        public HorizontalTimelineItemModelValueNodeGenerated()
        {
			
        }
        /// <summary>
        /// Constructor
        /// </summary>
        public HorizontalTimelineItemModelValueNodeGenerated(HorizontalTimelineItemModel value) : base(value)
        {
			
        }
        #endregion 
    }
	#endregion
	#region HorizontalTimelineItemModelCollectionGenerated

    [Serializable]
    public abstract partial class HorizontalTimelineItemModelCollectionGenerated 
		: NodeBase<HorizontalTimelineItemModel>
    {
        #region Methods

		/// <summary>
		/// Constructor
		/// </summary>
        protected HorizontalTimelineItemModelCollectionGenerated()
        { 
        }
        #endregion 
    }
	#endregion
	#region HorizontalTimelineItemModelValueNodeCollectionValueNodeGenerated

    [Serializable]
    public abstract partial class HorizontalTimelineItemModelValueNodeCollectionValueNodeGenerated 
		: MVCEntityModelValueNodeCollectionBase<HorizontalTimelineItemModelValueNode, HorizontalTimelineItemModel>
    {
        #region Methods

		/// <summary>
		/// Constructor
		/// </summary>
        protected HorizontalTimelineItemModelValueNodeCollectionValueNodeGenerated()
        { 
        }
        #endregion 
    }
	#endregion 
}
