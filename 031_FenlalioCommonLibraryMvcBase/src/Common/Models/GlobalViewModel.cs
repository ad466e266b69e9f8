using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	[Serializable]
    public partial class GlobalViewModel : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GlobalViewModelGenerated
    {
        #region Methods

		/// <summary>
		/// Default Constructor for NodeModel
		/// </summary>
        public GlobalViewModel()
		{
		}

        #endregion
    }

	[Serializable]
	public partial class GlobalViewModelValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GlobalViewModelValueNodeGenerated
	{
		/// <summary>
		/// Creates an instance with default/unitialized value
		/// </summary>
		public GlobalViewModelValueNode() : base()
		{

		}

		/// <summary>
		/// Creates and instance with the given value
		/// </summary>
		/// <param name="value">The value to assign to the node</param>
		public GlobalViewModelValueNode(GlobalViewModel value) : base(value)
		{

		}
	}

	[Serializable]
	public partial class GlobalViewModelCollection : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GlobalViewModelCollectionGenerated
	{
		/// <summary>
		/// Default (empty) constructor for collection model construction
		/// </summary>
		public GlobalViewModelCollection() : base()
		{

		}
	}

	[Serializable]
	public partial class GlobalViewModelValueNodeCollectionValueNode : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GlobalViewModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Initializes a new Item Value Node Collection instance
		/// </summary>
		public GlobalViewModelValueNodeCollectionValueNode() : base()
		{
		}
	}

	[Serializable]
	public partial class GlobalViewModelValidator : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GlobalViewModelValidatorGenerated
	{
		/// <summary>
		/// Default node model validator
		/// </summary>
		public GlobalViewModelValidator() : base()
		{

		}
	}

	[Serializable]
    public partial class GlobalViewObjectTypeValueNode : EnumValueNodeBase<GlobalViewObjectTypeDataContract>
	{

		/// <summary>
		/// Default constructor an empty instance
		/// </summary>
		public GlobalViewObjectTypeValueNode() : base()
		{

		}

		/// <summary>
		/// Constructor that assigns a value
		/// </summary>
		/// <param name="value">Value to assign</param>
		public GlobalViewObjectTypeValueNode(GlobalViewObjectTypeDataContract value) : base(value)
		{
		}

        /// <summary>
        /// Compares the enum value with a string holding a member name. Both sides empty count as
        /// equal; a value against an empty string does not.
        /// </summary>
        public static bool operator == (GlobalViewObjectTypeValueNode v1, String v2)
        {
            if(!Object.ReferenceEquals(v1, null))
			{
			   // A node with a null value is treated as empty, so it falls through to the
			   // empty-string check below.
			   if(v1.Value != null)
			   {
					if(!String.IsNullOrWhiteSpace(v2))
					{
    					// Enum.Parse throws on text that names no member of the enum, so an
    					// unknown string raises an error here instead of returning false.
    					return v1.Value.Value.Equals((GlobalViewObjectTypeDataContract)Enum.Parse(typeof(GlobalViewObjectTypeDataContract), v2));
					}
					else
					{
						return false;
					}
				}
			}
			// Reached when the node or its value is null; equal only when the string is also null,
			// empty or whitespace.
			if(String.IsNullOrWhiteSpace(v2))
			{
    			return true;
			}
			return false;
        }

        /// <summary>
        /// Mirrors == case by case, so the two operators always give opposite answers, including on
        /// null and whitespace.
        /// </summary>
        public static bool operator != (GlobalViewObjectTypeValueNode v1, String v2)
        {
			if(!Object.ReferenceEquals(v1, null))
			{
                if(v1.Value != null)
				{
					if(!String.IsNullOrWhiteSpace(v2))
					{
    					// Unknown member names throw here too, just as they do in ==.
    					return !v1.Value.Value.Equals((GlobalViewObjectTypeDataContract)Enum.Parse(typeof(GlobalViewObjectTypeDataContract), v2));
					}
					else
					{
						return true;
					}
				}
			}
			// A null node or value differs from any non-blank string.
			if(!String.IsNullOrWhiteSpace(v2))
			{
    			return true;
			}
			return false;
        }

        /// <summary>
        /// Overridden together with Equals, since C# warns when == and != are defined without them;
        /// both defer to the base.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        
	}

	[Serializable]
	public partial class GlobalViewObjectTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<GlobalViewObjectTypeValueNode, GlobalViewObjectTypeDataContract?>
	{
        /// <summary>
		/// Default empty constructor
		/// </summary>
		public GlobalViewObjectTypeValueNodeCollection()
			: base()
		{
		}
	}
}
