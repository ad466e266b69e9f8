/*
 * Concrete message box owner classes (model, value node, collection, collection value node and
 * validator), each only forwarding its constructors to its generated base.
 */
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	/// <summary>
	/// Created by MessageBoxOwnerModelGenerated.Clone, so it needs a public parameterless
	/// constructor that runs the base one and thereby builds the OwnerCode and CompanyCode nodes.
	/// </summary>
	[Serializable]
	public class MessageBoxOwnerModel : MessageBoxOwnerModelGenerated
	{

		public MessageBoxOwnerModel() : base() 
		{
		}

		
	}

	[Serializable]
	public class MessageBoxOwnerModelValueNode : MessageBoxOwnerModelValueNodeGenerated
	{
		public MessageBoxOwnerModelValueNode() : base() {}
		public MessageBoxOwnerModelValueNode(MessageBoxOwnerModel value) : base(value) {}
	}

	[Serializable]
	public class MessageBoxOwnerModelCollection : MessageBoxOwnerModelCollectionGenerated
	{
		public MessageBoxOwnerModelCollection() : base() {}
	}

	[Serializable]
	public class MessageBoxOwnerModelValueNodeCollectionValueNode : MessageBoxOwnerModelValueNodeCollectionValueNodeGenerated
	{

		public MessageBoxOwnerModelValueNodeCollectionValueNode() : base() {}
	}

	/// <summary>
	/// Instantiated by the generated owner model constructor; the inherited validation accepts
	/// every model.
	/// </summary>
	[Serializable]
	public class MessageBoxOwnerModelValidator : MessageBoxOwnerModelValidatorGenerated
	{
		public MessageBoxOwnerModelValidator() : base() {}
	}

}
