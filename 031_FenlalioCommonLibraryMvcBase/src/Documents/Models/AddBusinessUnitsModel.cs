/*
 * Concrete model types for the business-unit adding screen, each layered over a generated base
 * that builds the node tree: the model itself, a value node wrapping one model, a collection, and
 * a collection value node. Each constructor only forwards to its base and adds no state.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{    
	[Serializable]
	public class AddBusinessUnitsModel : AddBusinessUnitsModelGenerated
	{
		#region Constructors
		/// <summary>
		/// Either argument may be null; the generated base then falls back to the Index action and
		/// the Default perspective when they are read.
		/// </summary>
		public AddBusinessUnitsModel(AddBusinessUnitsInitActionEnum? initAction, AddBusinessUnitsPerspectiveEnum? initPerspective) 
			: base(initAction,initPerspective)
		{
		}
		#endregion		
	}	

	[Serializable]
	public class AddBusinessUnitsModelValueNode : AddBusinessUnitsModelValueNodeGenerated
	{
		#region Constructors
		public AddBusinessUnitsModelValueNode() 
			: base()
		{
		}
		public AddBusinessUnitsModelValueNode(AddBusinessUnitsModel value) 
			: base(value)
		{
		}
		#endregion		
	}	
	
	[Serializable]
	public class AddBusinessUnitsModelCollection : AddBusinessUnitsModelCollectionGenerated
	{
		#region Constructors
		public AddBusinessUnitsModelCollection() 
			: base()
		{
		}
		#endregion		
	}	

	[Serializable]
	public class AddBusinessUnitsModelValueNodeCollectionValueNode : AddBusinessUnitsModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		public AddBusinessUnitsModelValueNodeCollectionValueNode() 
			: base()
		{
		}
		#endregion		
	}	

}
