/*
 * Abstract generated base that binds MVCModelValueNodeCollectionBase to the value node type as its
 * node and the result set model as its model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
	using System;
	using Newtonsoft.Json;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	[System.SerializableAttribute()]
	public abstract partial class VSAGetContractNoticeDocumentsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<VSAGetContractNoticeDocumentsQueryResultSetModelValueNode,VSAGetContractNoticeDocumentsQueryResultSetModel> 
	{
		/// <summary>
		/// Protected, so only derived types can construct it.
		/// </summary>
		protected VSAGetContractNoticeDocumentsQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }
	}
}
