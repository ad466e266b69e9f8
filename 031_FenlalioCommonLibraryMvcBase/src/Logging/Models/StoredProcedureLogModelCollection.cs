/*
 * Concrete collection for stored-procedure log models; its one constructor forwards to the
 * generated base, whose behaviour comes from NodeBase.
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
	/// StoredProcedureLogModelCollection.
	/// </summary>
	[Serializable]
	public class StoredProcedureLogModelCollection : StoredProcedureLogModelCollectionGenerated
	{
		#region Constructors
		
		public StoredProcedureLogModelCollection() : base() { }
		#endregion
	}
}
