/*
 * Concrete serializable types for the batch input process parameter model: the entity model, a
 * value node wrapping one model, a model collection, and a collection value node of model value
 * nodes. Each adds only constructors to its generated base. Creating the model runs the generated
 * constructor, which builds its child value nodes and attaches the validator.
 */
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
	[System.Serializable]
	public class BatchInputProcessParameterModel : BatchInputProcessParameterModelGenerated
	{
		#region Constructors

		public BatchInputProcessParameterModel() {}
		
		#endregion
	}

	[System.Serializable]
	public class BatchInputProcessParameterModelValueNode : BatchInputProcessParameterModelValueNodeGenerated
	{
		#region Constructors

		public BatchInputProcessParameterModelValueNode() {}
		
		/// <summary>
		/// Hands the given model to the base constructor, so this node holds it as its value.
		/// </summary>
		public BatchInputProcessParameterModelValueNode(BatchInputProcessParameterModel value) : base(value) { }

		#endregion
	}

	[System.Serializable]
	public class BatchInputProcessParameterModelCollection : BatchInputProcessParameterModelCollectionGenerated
	{
		#region Constructors

		public BatchInputProcessParameterModelCollection() { }
		
		#endregion
	}

	[System.Serializable]
	public class BatchInputProcessParameterModelValueNodeCollectionValueNode : BatchInputProcessParameterModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors

		public BatchInputProcessParameterModelValueNodeCollectionValueNode() { }
		
		#endregion
	}
}
