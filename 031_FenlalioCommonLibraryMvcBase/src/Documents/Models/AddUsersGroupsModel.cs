/*
 * Concrete, serializable types for AddUsersGroupsModel and its value node, collection, collection
 * value node and validator. Each one only forwards its constructor to the abstract base it derives
 * from, which holds the fields, child nodes and dirty check. The base model constructor creates an
 * AddUsersGroupsModelValidator itself, so that class must stay constructible without arguments.
 */
using System;
using System.Runtime;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	#region Model

    [Serializable()]
	public class AddUsersGroupsModel : AddUsersGroupsModelGenerated
	{

		/// <summary>
		/// Both arguments may be null; the base then falls back to Index for InitAction and Default
		/// for CurrentPerspective when they are read.
		/// </summary>
		public AddUsersGroupsModel(AddUsersGroupsInitActionEnum? initAction, AddUsersGroupsPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{
		}
	}
	#endregion

	#region Value Node

    [Serializable()]
	public class AddUsersGroupsModelValueNode : AddUsersGroupsModelValueNodeGenerated
	{
		public AddUsersGroupsModelValueNode() : base() { }

		public AddUsersGroupsModelValueNode(AddUsersGroupsModel value) : base(value) { }
	}

	#endregion

	#region Collection

    [Serializable()]
	public class AddUsersGroupsModelCollection : AddUsersGroupsModelCollectionGenerated
	{
		public AddUsersGroupsModelCollection() : base() { }
	}
	#endregion

	#region Collection Value Node

    [Serializable()]
	public class AddUsersGroupsModelValueNodeCollectionValueNode : AddUsersGroupsModelValueNodeCollectionValueNodeGenerated
	{
        public AddUsersGroupsModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
	#endregion

	#region Validator

    [Serializable()]
	public class AddUsersGroupsModelValidator : AddUsersGroupsModelValidatorGenerated
	{
		public AddUsersGroupsModelValidator() : base() { }
	}
	#endregion
}
