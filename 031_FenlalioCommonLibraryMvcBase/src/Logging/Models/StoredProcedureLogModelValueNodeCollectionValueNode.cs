/*
 * Concrete collection value node whose items are StoredProcedureLogModelValueNode wrappers around
 * stored-procedure log models. Its behaviour comes from MVCEntityModelValueNodeCollectionBase
 * through the generated base, and this class only adds a public parameterless constructor.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.Caching;
	using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	/// <summary>
	/// StoredProcedureLogModelValueNodeCollectionValueNode.
	/// </summary>
	[Serializable]
	public class StoredProcedureLogModelValueNodeCollectionValueNode : StoredProcedureLogModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		
		public StoredProcedureLogModelValueNodeCollectionValueNode() : base() { }
		#endregion
	}
}
