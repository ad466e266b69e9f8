/*
 * Concrete serializable types for the parameter input model: a value node wrapping one model, a
 * model collection, and a collection value node. Each derives from its generated base and adds
 * only constructors.
 */
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
	[System.Serializable]
	public class BatchInputProcessParameterInputModelValueNode : BatchInputProcessParameterInputModelValueNodeGenerated
	{
		#region Constructors

		public BatchInputProcessParameterInputModelValueNode() {}
		
		/// <summary>
		/// Hands the given model to the base constructor, so the new node holds it as its value.
		/// </summary>
		public BatchInputProcessParameterInputModelValueNode(BatchInputProcessParameterInputModel value) : base(value) { }

		#endregion
	}

	[System.Serializable]
	public class BatchInputProcessParameterInputModelCollection : BatchInputProcessParameterInputModelCollectionGenerated
	{
		#region Constructors

		public BatchInputProcessParameterInputModelCollection() { }
		
		#endregion
	}

	[System.Serializable]
	public class BatchInputProcessParameterInputModelValueNodeCollectionValueNode : BatchInputProcessParameterInputModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors

		public BatchInputProcessParameterInputModelValueNodeCollectionValueNode() { }
		
		#endregion
	}
}
