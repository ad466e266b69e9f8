namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
	using LoggingContract = Fenlalio.CommonLibrary.Services.Contracts.Logging;
	using AlneDex.Services.Community.Contracts;
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.STS;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Services.Contracts.Logging;

	/// <summary>
	///	MVC node class BTLogModel.
	/// </summary>
	public abstract partial class BTLogModelGenerated : MVCEntityModelBase
	{
	}

	/// <summary>
	///	MVC node validator class BTLogModelValidator.
	/// </summary>
	[Serializable]
	public abstract class BTLogModelValidatorGenerated : NodeValidator<BTLogModel>
	{
		/// <summary>
		/// No rules are checked yet, so every BTLogModel passes validation.
		/// </summary>
		protected override bool OnValidate(BTLogModel node)
		{
			bool result = true;

			return result;
		}
	}


	/// <summary>
	///	MVC node value node class BTLogModelValueNode.
	/// </summary>
	[Serializable]
	public abstract class BTLogModelValueNodeGenerated : MVCEntityModelValueNodeBase<BTLogModel>
	{
		/// <summary>
		/// Creates a node with no model attached.
		/// </summary>
		public BTLogModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Wraps an existing BTLogModel as the value of this node.
		/// </summary>
		public BTLogModelValueNodeGenerated(BTLogModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	///	MVC node collection class BTLogModelCollection.
	/// </summary>
	[Serializable]
	public abstract class BTLogModelCollectionGenerated : NodeBase<BTLogModel>
	{
		/// <summary>
		/// Initializes a new instance of MVC node class <see cref="BTLogModelCollectionGenerated" />.
		/// </summary>
		protected BTLogModelCollectionGenerated()
		  : base()
		{
		}
	}

	/// <summary>
	///	MVC node value node collection value node class BTLogModelValueNodeCollectionValueNode.
	/// </summary>
	[Serializable]
	public abstract class BTLogModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<BTLogModelValueNode, BTLogModel>
	{
		/// <summary>
		/// Initializes a new instance of MVC node class <see cref="BTLogModelValueNodeCollectionValueNodeGenerated" />.
		/// </summary>
		protected BTLogModelValueNodeCollectionValueNodeGenerated()
			: base()
		{
		}
	}
}
