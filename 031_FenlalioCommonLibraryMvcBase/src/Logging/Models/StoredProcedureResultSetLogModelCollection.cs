/*
 * Concrete collection of result-set log models; its one constructor forwards to the generated
 * base, whose behaviour comes from NodeBase.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.Caching;
	using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	
	/// <summary>
	/// StoredProcedureResultSetLogModelCollection.
	/// </summary>
	[Serializable]
	public class StoredProcedureResultSetLogModelCollection : StoredProcedureResultSetLogModelCollectionGenerated
	{
		#region Constructors
		
		public StoredProcedureResultSetLogModelCollection() : base() { }
		#endregion
	}
}
