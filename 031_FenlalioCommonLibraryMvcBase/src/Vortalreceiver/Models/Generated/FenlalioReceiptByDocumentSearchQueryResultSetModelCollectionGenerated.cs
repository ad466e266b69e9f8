using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	/// <summary>
	///   <para>NodeCollection to hold FenlalioReceiptByDocumentSearchQueryResultSetModel</para>
	///   <para>Generated - DO NOT CHANGE.</para>
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiptByDocumentSearchQueryResultSetModelCollectionGenerated : NodeBase<FenlalioReceiptByDocumentSearchQueryResultSetModel>
    {
        /// <summary>
        ///   <para>Initializes a new instance of the FenlalioReceiptByDocumentSearchQueryResultSetModelCollection class.</para>
        ///   <para>Generated - DO NOT CHANGE.</para>
        /// </summary>
        protected FenlalioReceiptByDocumentSearchQueryResultSetModelCollectionGenerated()
		{
		}
	}
}
