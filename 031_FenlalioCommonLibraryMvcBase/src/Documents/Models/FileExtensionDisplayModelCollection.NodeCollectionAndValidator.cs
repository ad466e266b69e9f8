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
	public partial class FileExtensionDisplayModelCollection : FileExtensionDisplayModelCollectionGenerated
	{		
		/// <summary>
		/// Constructor
		/// </summary>
		public FileExtensionDisplayModelCollection() : base() 
		{			
		}		
	}	
	
	/// <summary>
	/// Represents a unit value node
	/// </summary>
	[Serializable()]
	public partial class FileExtensionDisplayModelValueNodeCollectionValueNode : FileExtensionDisplayModelValueNodeCollectionValueNodeGenerated
	{		
		/// <summary>
		/// Constructs an instance of this value node type
		/// </summary>
		public FileExtensionDisplayModelValueNodeCollectionValueNode() : base()
		{			
		}

	}
	
	/// <summary>
	/// Represents the validator responsible for validating instances of this model
	/// </summary>
	[Serializable()]
	public partial class FileExtensionDisplayModelValidator : FileExtensionDisplayModelValidatorGenerated
	{		
		/// <summary>
		/// Constructor
		/// </summary>
		public FileExtensionDisplayModelValidator() : base() 
		{
		}
		
	}	
}
