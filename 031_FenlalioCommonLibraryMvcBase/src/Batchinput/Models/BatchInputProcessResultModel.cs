/*
 * Concrete serializable types for the batch input process result model: the entity model, its
 * value node, a model collection, and a collection value node. Each adds only constructors to its
 * generated base, so the child nodes, dirty tracking and cloning all come from that base.
 */
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
	[System.Serializable]
	public class BatchInputProcessResultModel : BatchInputProcessResultModelGenerated
	{
		#region Constructors

		public BatchInputProcessResultModel() {}
		
		#endregion
	}

	[System.Serializable]
	public class BatchInputProcessResultModelValueNode : BatchInputProcessResultModelValueNodeGenerated
	{
		#region Constructors

		public BatchInputProcessResultModelValueNode() {}
		
		/// <summary>
		/// Wraps an existing result model as the value of the new node.
		/// </summary>
		public BatchInputProcessResultModelValueNode(BatchInputProcessResultModel value) : base(value) { }

		#endregion
	}

	[System.Serializable]
	public class BatchInputProcessResultModelCollection : BatchInputProcessResultModelCollectionGenerated
	{
		#region Constructors

		public BatchInputProcessResultModelCollection() { }
		
		#endregion
	}

	[System.Serializable]
	public class BatchInputProcessResultModelValueNodeCollectionValueNode : BatchInputProcessResultModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors

		public BatchInputProcessResultModelValueNodeCollectionValueNode() { }
		
		#endregion
	}
}
