/*
 * Concrete message box classes layered over their generated bases; none adds members, and each
 * only forwards its constructors.
 */
using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
	/// <summary>
	/// MessageBoxModelGenerated.Clone instantiates this type, so it must keep a parameterless
	/// constructor that calls the base, which is where the child nodes get built.
	/// </summary>
	[Serializable]
	public class MessageBoxModel : MessageBoxModelGenerated
	{

		public MessageBoxModel() : base() 
		{
		}

		
	}

	[Serializable]
	public class MessageBoxModelValueNode : MessageBoxModelValueNodeGenerated
	{
		public MessageBoxModelValueNode() : base() {}
		public MessageBoxModelValueNode(MessageBoxModel value) : base(value) {}
	}

	[Serializable]
	public class MessageBoxModelCollection : MessageBoxModelCollectionGenerated
	{
		public MessageBoxModelCollection() : base() {}
	}

	[Serializable]
	public class MessageBoxModelValueNodeCollectionValueNode : MessageBoxModelValueNodeCollectionValueNodeGenerated
	{

		public MessageBoxModelValueNodeCollectionValueNode() : base() {}
	}

	/// <summary>
	/// The generated model constructor creates this validator; it inherits an OnValidate that
	/// accepts every model.
	/// </summary>
	[Serializable]
	public class MessageBoxModelValidator : MessageBoxModelValidatorGenerated
	{
		public MessageBoxModelValidator() : base() {}
	}

}
