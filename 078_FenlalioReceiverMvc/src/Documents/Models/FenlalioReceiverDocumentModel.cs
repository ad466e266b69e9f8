/*
 * Declares the concrete, serializable receiver document model types: the model, its value-node
 * wrapper, a plain collection, a collection of value nodes, and a validator. Each one only
 * forwards its constructors to the matching abstract base in the Generated namespace. Those bases
 * build these concrete types at runtime: the model's base constructor creates
 * FenlalioReceiverDocumentModelValidator, and Clone creates FenlalioReceiverDocumentModel.
 */
using Fenlalio.Receiver.Mvc.Documents.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Receiver.Mvc.Documents.Models
{
	#region FenlalioReceiverDocumentModel

	[Serializable]
	public class FenlalioReceiverDocumentModel : FenlalioReceiverDocumentModelGenerated
	{
		/// <summary>
		/// The base constructor creates and registers every child value node and the validator, so
		/// a new instance already has all of its field nodes set and non-null.
		/// </summary>
		public FenlalioReceiverDocumentModel() : base()
		{

		}

	}

	#endregion

	#region FenlalioReceiverDocumentModelValueNode

	[Serializable]
	public class FenlalioReceiverDocumentModelValueNode : FenlalioReceiverDocumentModelValueNodeGenerated
	{
		public FenlalioReceiverDocumentModelValueNode() : base() { }

		/// <summary>
		/// Wraps an existing model instance, so a model can sit as a single child value inside
		/// another node tree.
		/// </summary>
		public FenlalioReceiverDocumentModelValueNode(FenlalioReceiverDocumentModel value) : base(value) { }
	}

	#endregion

	#region FenlalioReceiverDocumentModelCollection

	[Serializable]
	public class FenlalioReceiverDocumentModelCollection : FenlalioReceiverDocumentModelCollectionGenerated
	{
		public FenlalioReceiverDocumentModelCollection() : base() { }
	}

	#endregion
	#region FenlalioReceiverDocumentModelValueNodeCollectionValueNode

	[Serializable]
	public class FenlalioReceiverDocumentModelValueNodeCollectionValueNode : FenlalioReceiverDocumentModelValueNodeCollectionValueNodeGenerated
	{
		public FenlalioReceiverDocumentModelValueNodeCollectionValueNode() : base() { }
	}

	#endregion

	#region FenlalioReceiverDocumentModelValidator

	[Serializable]
	public class FenlalioReceiverDocumentModelValidator : FenlalioReceiverDocumentModelValidatorGenerated
	{
		public FenlalioReceiverDocumentModelValidator() : base() { }
	}

	#endregion
}
