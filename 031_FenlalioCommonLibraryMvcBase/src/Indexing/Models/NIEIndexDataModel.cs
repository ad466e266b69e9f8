/*
 * Declares the concrete classes derived from each generated base, adding no behaviour of their
 * own. They are the types actually instantiated, for example by Clone and by the model's
 * constructor when it assigns its validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Indexing.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Indexing.Models
{
	[Serializable]	
	public class NIEIndexDataModel : NIEIndexDataModelGenerated
	{
		public NIEIndexDataModel() 
		{
		}
	}
	
	[Serializable]	
	public class NIEIndexDataModelValueNode : NIEIndexDataModelValueNodeGenerated
	{	
		public NIEIndexDataModelValueNode()
			: base() {}

		public NIEIndexDataModelValueNode(NIEIndexDataModel value)
			: base(value) { }
	}
	
	[Serializable]	
	public class NIEIndexDataModelCollection : NIEIndexDataModelCollectionGenerated
	{
		public NIEIndexDataModelCollection() 
		{
		}
	}
	
	[Serializable]	
	public class NIEIndexDataModelValueNodeCollectionValueNode : NIEIndexDataModelValueNodeCollectionValueNodeGenerated
	{	
		public NIEIndexDataModelValueNodeCollectionValueNode()
			: base()
		{ }	
	}
	
	/// <summary>
	/// Inherits the generated OnValidate, which accepts every model.
	/// </summary>
	[Serializable]	
	public class NIEIndexDataModelValidator : NIEIndexDataModelValidatorGenerated
	{	
		public NIEIndexDataModelValidator()
		{
		}		
	}
}
