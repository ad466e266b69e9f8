/*
 * Concrete collection value node whose items are StoredProcedureResultSetLogModelValueNode
 * wrappers around result-set models. Its behaviour comes from
 * MVCEntityModelValueNodeCollectionBase through the generated base, and this class only exposes a
 * public parameterless constructor.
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
	/// StoredProcedureResultSetLogModelValueNodeCollectionValueNode.
	/// </summary>
	[Serializable]
	public class StoredProcedureResultSetLogModelValueNodeCollectionValueNode : StoredProcedureResultSetLogModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		
		public StoredProcedureResultSetLogModelValueNodeCollectionValueNode() : base() { }
		#endregion
	}
}
