/*
 * Concrete, serializable types for AddUsersModel and its value node, collection, collection value
 * node and validator. Each only passes its constructor arguments to the abstract base, which
 * builds the child nodes and computes IsDirty. AddUsersModelGenerated's constructor creates an
 * AddUsersModelValidator directly, so that class needs its parameterless constructor.
 */
using System;
using System.Runtime;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	#region Model

    [Serializable()]
	public class AddUsersModel : AddUsersModelGenerated
	{

		public AddUsersModel(AddUsersInitActionEnum? initAction, AddUsersPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{
		}
	}
	#endregion

	#region Value Node

    [Serializable()]
	public class AddUsersModelValueNode : AddUsersModelValueNodeGenerated
	{
		public AddUsersModelValueNode() : base() { }

		/// <summary>
		/// Hands value to the base constructor; the parameterless form lets the base start without
		/// one.
		/// </summary>
		public AddUsersModelValueNode(AddUsersModel value) : base(value) { }
	}

	#endregion

	#region Collection

    [Serializable()]
	public class AddUsersModelCollection : AddUsersModelCollectionGenerated
	{
		public AddUsersModelCollection() : base() { }
	}
	#endregion

	#region Collection Value Node

    [Serializable()]
	public class AddUsersModelValueNodeCollectionValueNode : AddUsersModelValueNodeCollectionValueNodeGenerated
	{
        public AddUsersModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
	#endregion

	#region Validator

    [Serializable()]
	public class AddUsersModelValidator : AddUsersModelValidatorGenerated
	{
		public AddUsersModelValidator() : base() { }
	}
	#endregion
}
