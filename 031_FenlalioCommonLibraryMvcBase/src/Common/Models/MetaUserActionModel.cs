/*
 * Supplies the concrete, instantiable classes for the user-action model family. Each one only
 * forwards to its generated abstract base, so all node setup, change tracking, cloning and
 * validation come from those bases.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
	/// <summary>
	/// Concrete model created by Clone and used as the node type in the related collections.
	/// </summary>
	[Serializable]
	public class MetaUserActionModel : MetaUserActionModelGenerated
	{
		public MetaUserActionModel() : base()
		{
		}
	}

	[Serializable]
	public class MetaUserActionModelValueNode : MetaUserActionModelValueNodeGenerated
	{
		public MetaUserActionModelValueNode() : base() { }

		public MetaUserActionModelValueNode(MetaUserActionModel value) : base(value) { }
	}

	[Serializable]
	public class MetaUserActionModelCollection : MetaUserActionModelCollectionGenerated
	{
	}

	[Serializable]
	public class MetaUserActionModelValueNodeCollectionValueNode : MetaUserActionModelValueNodeCollectionValueNodeGenerated
	{
		public MetaUserActionModelValueNodeCollectionValueNode() : base() { }
	}

	/// <summary>
	/// Validator instantiated by the model's constructor; it adds no rules, so OnValidate accepts
	/// every node.
	/// </summary>
	[Serializable]
	public class MetaUserActionModelValidator : MetaUserActionModelValidatorGenerated
	{
		public MetaUserActionModelValidator() : base()
		{
		}

	}


}
