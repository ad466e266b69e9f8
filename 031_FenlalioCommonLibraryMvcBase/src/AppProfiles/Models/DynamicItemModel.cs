using System;

using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	#region DynamicItemModel class

	/// <summary>
	/// Class representing the DynamicItemModel entity
	/// </summary>
	[Serializable]
	public class DynamicItemModel : DynamicItemModelGenerated
	{
		#region Added extensions

		#endregion
	}

	#endregion

	#region DynamicItemModelValueNode class

	/// <summary>
	/// ValueNode for Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.DynamicItemModel values
	/// </summary>
	[Serializable]
	public class DynamicItemModelValueNode : DynamicItemModelValueNodeGenerated
	{
		#region ctors

		/// <summary>
		/// Default constructor (no parameters)
		/// </summary>
		public DynamicItemModelValueNode() : base()
		{
		}

		/// <summary>
		/// Constructor with initialization parameter value
		/// </summary>
		/// <param name="value">
		/// Initialization value for the DynamicItemModelValueNode
		/// </param>
		public DynamicItemModelValueNode(DynamicItemModel value) : base(value)
		{
		}
		#endregion
	}

	#endregion

	#region DynamicItemModelCollection class

	/// <summary>
	/// Model collection for Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.DynamicItemModel
	/// </summary>
	[Serializable]
	public class DynamicItemModelCollection : DynamicItemModelCollectionGenerated
	{
		#region ctors

		/// <summary>
		/// No parameters constructor
		/// </summary>
		public DynamicItemModelCollection()
		{
		}

		#endregion
		#region Added extensions
		#endregion
	}

	#endregion

	#region DynamicItemModelValueNodeCollectionValueNode class

	/// <summary>
	/// ValueNodeCollection for Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.DynamicItemModelValueNode
	/// </summary>
	[Serializable]
	public class DynamicItemModelValueNodeCollectionValueNode : DynamicItemModelValueNodeCollectionValueNodeGenerated
	{
		#region ctors
		/// <summary>
		/// Default constructor (no parameters)
		/// </summary>
		public DynamicItemModelValueNodeCollectionValueNode()
		: base()
		{
		}

		#endregion
	}

	#endregion

	#region DynamicItemModelValidator class

	/// <summary>
	/// Validator for DynamicItemModel
	/// </summary>
	[Serializable]
	public class DynamicItemModelValidator : DynamicItemModelValidatorGenerated
	{

	}

	#endregion
}
