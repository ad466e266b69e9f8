using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using System.Linq.Expressions;
using log4net;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;



namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
	/// <summary>
	/// Represents the type of the model
	/// </summary>
	[Serializable()]
	public partial class FileExtensionManagementBulkActionModel : FileExtensionManagementBulkActionModelGenerated
	{ 
		/// <summary>
		/// Constructs a new instance
		/// </summary> 
		/// <param name="initAction"></param>	  
		/// <param name="initPerspective"></param>	  
		public FileExtensionManagementBulkActionModel(FileExtensionManagementBulkActionInitActionEnum? initAction, FileExtensionManagementBulkActionPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
	}	
	
	/// <summary>
	/// Represents a custom value node
	/// </summary>
	[Serializable()]
	public partial class FileExtensionManagementBulkActionModelValueNode : FileExtensionManagementBulkActionModelValueNodeGenerated
	{		
		/// <summary>
		/// Constructs an instance of this value node
		/// </summary>
		public FileExtensionManagementBulkActionModelValueNode() : base() { }
		
		/// <summary>
		/// Constructs an instance of this value node
		/// </summary>
		/// <param name="value">The model that we are holding inside</param>
		public FileExtensionManagementBulkActionModelValueNode(FileExtensionManagementBulkActionModel value) : base(value) { } 
	}
	
	/// <summary>
	/// Represents the type of the model collection
	/// </summary>
	[Serializable()]
	public partial class FileExtensionManagementBulkActionModelCollection : FileExtensionManagementBulkActionModelCollectionGenerated
	{		
		/// <summary>
		/// Constructor
		/// </summary>
		public FileExtensionManagementBulkActionModelCollection() : base() 
		{			
		}		
	}	
	
	/// <summary>
	/// Represents a unit value node
	/// </summary>
	[Serializable()]
	public partial class FileExtensionManagementBulkActionModelValueNodeCollectionValueNode : FileExtensionManagementBulkActionModelValueNodeCollectionValueNodeGenerated
	{		
		/// <summary>
		/// Constructs an instance of this value node type
		/// </summary>
		public FileExtensionManagementBulkActionModelValueNodeCollectionValueNode() : base()
		{			
		}

	}
	
	/// <summary>
	/// Represents the validator responsible for validating instances of this model
	/// </summary>
	[Serializable()]
	public partial class FileExtensionManagementBulkActionModelValidator : FileExtensionManagementBulkActionModelValidatorGenerated
	{		
		/// <summary>
		/// Constructor
		/// </summary>
		public FileExtensionManagementBulkActionModelValidator() : base() 
		{
		}
		
	}	
}
