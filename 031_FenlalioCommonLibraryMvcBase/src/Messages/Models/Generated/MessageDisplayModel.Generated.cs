using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	/// <summary>
	/// This class was auto-generated.
	/// Changes to this code will most likely be discarded if 
	/// the generated code is later updated.
	/// 
	/// MessageDisplayModel model is used for displaying a individual message.
	/// </summary>
	[Serializable]
	public abstract class MessageDisplayModelValidatorGenerated : NodeValidator<MessageDisplayModel>
	{
		/// <summary>
		/// Every message passes this check, so the validator never rejects a MessageDisplayModel
		/// node. Any rule added here changes which display models are accepted.
		/// </summary>
		protected override bool OnValidate(MessageDisplayModel node)
		{
			// The flag starts true and is returned unchanged, so an added check must set it to
			// false to reject a node.
			bool valid = true;

			return valid;
		}
	}

	/// <summary>
	/// This class was auto-generated.
	/// Changes to this code will most likely be discarded if 
	/// the generated code is later updated.
	/// 
	/// MessageDisplayModel model is used for displaying a individual message.
	/// </summary>
	[Serializable]
	public abstract partial class MessageDisplayModelValueNodeGenerated : MVCModelValueNodeBase<MessageDisplayModel>
	{
		/// <summary>
		/// The parameterless constructor lets the value node be created before a model is assigned,
		/// for example by serialization or model binding.
		/// </summary>
		public MessageDisplayModelValueNodeGenerated() : base() { }
		/// <summary>
		/// This wraps an existing MessageDisplayModel without changing it. The value is passed as
		/// it is to the base value node.
		/// </summary>
		public MessageDisplayModelValueNodeGenerated(MessageDisplayModel value) : base(value) { }
	}


	/// <summary>
	/// This class was auto-generated.
	/// Changes to this code will most likely be discarded if 
	/// the generated code is later updated.
	/// 
	/// MessageDisplayModel model is used for displaying a individual message.
	/// </summary>
	[Serializable]
	public abstract partial class MessageDisplayModelCollectionGenerated : NodeBase<MessageDisplayModel>
	{
	}

	/// <summary>
	/// This class was auto-generated.
	/// Changes to this code will most likely be discarded if 
	/// the generated code is later updated.
	/// 
	/// MessageDisplayModel model is used for displaying a individual message.
	/// </summary>
	[Serializable]
 	public abstract partial class MessageDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<MessageDisplayModelValueNode, MessageDisplayModel>
	{
	}
}
