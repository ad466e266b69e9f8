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
	public partial class FileExtensionEditModel : FileExtensionEditModelGenerated
	{ 
		/// <summary>
		/// Constructs a new instance
		/// </summary> 
		/// <param name="initAction"></param>	  
		/// <param name="initPerspective"></param>	  
		public FileExtensionEditModel(FileExtensionEditInitActionEnum? initAction, FileExtensionEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
	}	
	
	/// <summary>
	/// Represents a custom value node
	/// </summary>
	[Serializable()]
	public partial class FileExtensionEditModelValueNode : FileExtensionEditModelValueNodeGenerated
	{		
		/// <summary>
		/// Constructs an instance of this value node
		/// </summary>
		public FileExtensionEditModelValueNode() : base() { }
		
		/// <summary>
		/// Constructs an instance of this value node
		/// </summary>
		/// <param name="value">The model that we are holding inside</param>
		public FileExtensionEditModelValueNode(FileExtensionEditModel value) : base(value) { } 
	}
	
	/// <summary>
	/// Represents the type of the model collection
	/// </summary>
	[Serializable()]
	public partial class FileExtensionEditModelCollection : FileExtensionEditModelCollectionGenerated
	{		
		/// <summary>
		/// Constructor
		/// </summary>
		public FileExtensionEditModelCollection() : base() 
		{			
		}		
	}	
	
	/// <summary>
	/// Represents a unit value node
	/// </summary>
	[Serializable()]
	public partial class FileExtensionEditModelValueNodeCollectionValueNode : FileExtensionEditModelValueNodeCollectionValueNodeGenerated
	{		
		/// <summary>
		/// Constructs an instance of this value node type
		/// </summary>
		public FileExtensionEditModelValueNodeCollectionValueNode() : base()
		{			
		}

	}
	
	/// <summary>
	/// Represents the validator responsible for validating instances of this model
	/// </summary>
	[Serializable()]
	public partial class FileExtensionEditModelValidator : FileExtensionEditModelValidatorGenerated
	{		
		/// <summary>
		/// Constructor
		/// </summary>
		public FileExtensionEditModelValidator() : base() 
		{
		}
		
	}	
}
