/*
 * Hand-written partial counterparts of the generated users, users groups and business units
 * editing model and its value node, collection, collection value node and validator. None adds
 * members. Each constructor only forwards to its generated base, which builds the child nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	[Serializable()]
	public partial class EditUsersUsersGroupsBusinessUnitsModel : EditUsersUsersGroupsBusinessUnitsModelGenerated
	{
		/// <summary>
		/// The nullable arguments fall back in the generated base: the init action to `Index` and
		/// the perspective to `Default`.
		/// </summary>
		public EditUsersUsersGroupsBusinessUnitsModel(EditUsersUsersGroupsBusinessUnitsInitActionEnum? initAction, EditUsersUsersGroupsBusinessUnitsPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
		{
		}


	}

	[Serializable()]
	public partial class EditUsersUsersGroupsBusinessUnitsModelValueNode : EditUsersUsersGroupsBusinessUnitsModelValueNodeGenerated
	{
		public EditUsersUsersGroupsBusinessUnitsModelValueNode() : base()
		{
		}

		/// <summary>
		/// Wraps an existing editing model as the value of a tree node.
		/// </summary>
		public EditUsersUsersGroupsBusinessUnitsModelValueNode(EditUsersUsersGroupsBusinessUnitsModel value):base(value)
		{
		}
	}

	[Serializable()]
	public partial class EditUsersUsersGroupsBusinessUnitsModelCollection : EditUsersUsersGroupsBusinessUnitsModelCollectionGenerated
	{
		public EditUsersUsersGroupsBusinessUnitsModelCollection()
		{
		}
	}

	[Serializable()]
	public partial class EditUsersUsersGroupsBusinessUnitsModelValueNodeCollectionValueNode : EditUsersUsersGroupsBusinessUnitsModelValueNodeCollectionValueNodeGenerated
	{
		public EditUsersUsersGroupsBusinessUnitsModelValueNodeCollectionValueNode() : base()
		{
		}
	}

	[Serializable()]
	public partial class EditUsersUsersGroupsBusinessUnitsModelValidator : EditUsersUsersGroupsBusinessUnitsModelValidatorGenerated
	{
	}
}
