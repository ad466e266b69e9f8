using System;

using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	#region CreditsCountModel class

	/// <summary>
	/// Class representing the CreditsCountModel entity
	/// </summary>
	[Serializable]
	public class CreditsCountModel : CreditsCountModelGenerated
	{
		#region Added extensions

		#endregion
	}

	#endregion

	#region CreditsCountModelValueNode class

	/// <summary>
	/// ValueNode for Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.CreditsCountModel values
	/// </summary>
	[Serializable]
	public class CreditsCountModelValueNode : CreditsCountModelValueNodeGenerated
	{
		#region ctors

		/// <summary>
		/// Default constructor (no parameters)
		/// </summary>
		public CreditsCountModelValueNode() : base()
		{
		}

		/// <summary>
		/// Constructor with initialization parameter value
		/// </summary>
		/// <param name="value">
		/// Initialization value for the CreditsCountModelValueNode
		/// </param>
		public CreditsCountModelValueNode(CreditsCountModel value) : base(value)
		{
		}
		#endregion
	}

	#endregion

	#region CreditsCountModelCollection class

	/// <summary>
	/// Model collection for Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.CreditsCountModel
	/// </summary>
	[Serializable]
	public class CreditsCountModelCollection : CreditsCountModelCollectionGenerated
	{
		#region ctors

		/// <summary>
		/// No parameters constructor
		/// </summary>
		public CreditsCountModelCollection()
		{
		}

		#endregion
		#region Added extensions
		#endregion
	}

	#endregion

	#region CreditsCountModelValueNodeCollectionValueNode class

	/// <summary>
	/// ValueNodeCollection for Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.CreditsCountModelValueNode
	/// </summary>
	[Serializable]
	public class CreditsCountModelValueNodeCollectionValueNode : CreditsCountModelValueNodeCollectionValueNodeGenerated
	{
		#region ctors
		/// <summary>
		/// Default constructor (no parameters)
		/// </summary>
		public CreditsCountModelValueNodeCollectionValueNode()
		: base()
		{
		}

		#endregion
	}

	#endregion

	#region CreditsCountModelValidator class

	/// <summary>
	/// Validator for CreditsCountModel
	/// </summary>
	[Serializable]
	public class CreditsCountModelValidator : CreditsCountModelValidatorGenerated
	{

	}

	#endregion
}
