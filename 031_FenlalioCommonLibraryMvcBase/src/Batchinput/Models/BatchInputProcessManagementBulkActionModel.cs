using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models {
	/// <Summary>
	/// Model for the BatchInputProcessManagementBulkAction Url action.
	/// </Summary>
	[Serializable]
	public class BatchInputProcessManagementBulkActionModel : BatchInputProcessManagementBulkActionModelGenerated
	{

		///<Summary>
		/// Public constructor of the model that should be used instead of constructing and initializing the base class.
		///</summary>
		public BatchInputProcessManagementBulkActionModel(BatchInputProcessManagementBulkActionInitActionEnum? initAction, BatchInputProcessManagementBulkActionPerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{}
	}

	
	/// <Summary>
	/// Model value node for the BatchInputProcessManagementBulkActionModel model. 
	/// </Summary>
	[Serializable]
	public class BatchInputProcessManagementBulkActionModelValueNode : BatchInputProcessManagementBulkActionModelValueNodeGenerated
	{
        /// <summary>
        /// The parameterless constructor passes nothing to the base class.
        /// </summary>
        public BatchInputProcessManagementBulkActionModelValueNode()
        {
        }
		/// <summary>
		/// Passes the given model to the generated base, which wraps it.
		/// </summary>
		public BatchInputProcessManagementBulkActionModelValueNode(BatchInputProcessManagementBulkActionModel value)
			: base(value)
		{
			
		}
	}

	/// <Summary>
	/// Model collection for the BatchInputProcessManagementBulkActionModel model. 
	/// </Summary>
	[Serializable]
	public class BatchInputProcessManagementBulkActionModelCollection : BatchInputProcessManagementBulkActionModelCollectionGenerated
	{
        /// <summary>
        /// Adds nothing to the generated collection; it exists so the collection can be created by
        /// name.
        /// </summary>
        public BatchInputProcessManagementBulkActionModelCollection()
        {
            
        }
		
	}

	/// <Summary>
	/// Model collection value node for the BatchInputProcessManagementBulkActionModel model. 
	/// </Summary>
	[Serializable]
	public class BatchInputProcessManagementBulkActionModelValueNodeCollectionValueNode : BatchInputProcessManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{

		/// <summary>
		/// Holds value nodes for bulk action models; it adds no members of its own.
		/// </summary>
		public BatchInputProcessManagementBulkActionModelValueNodeCollectionValueNode()
		{

		}
	}

	/// <Summary>
	/// Model validator for the BatchInputProcessManagementBulkActionModel model. 
	/// </Summary>
	[Serializable]
    public class BatchInputProcessManagementBulkActionModelValidator : BatchInputProcessManagementBulkActionModelValidatorGenerated
	{
		/// <summary>
		/// All validation comes from the generated base, which accepts every model.
		/// </summary>
		public BatchInputProcessManagementBulkActionModelValidator()
		{
		}
	}
}
