using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	/// <summary>
	///   <para>ValueNode to hold FenlalioReceiptByDocumentSearchQueryResultSetModel</para>
	///   <para>Generated - DO NOT CHANGE.</para>
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiptByDocumentSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<FenlalioReceiptByDocumentSearchQueryResultSetModelValueNode,FenlalioReceiptByDocumentSearchQueryResultSetModel>
    {
        /// <summary>
        ///   <para>Initializes a new instance of the FenlalioReceiptByDocumentSearchQueryResultSetModelValueNodeCollectionValueNode class.</para>
        ///   <para>Generated - DO NOT CHANGE.</para>
        /// </summary>
        protected FenlalioReceiptByDocumentSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
