using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	/// <summary>
	///   <para>ValueNode to hold FenlalioReceiptByDocumentSearchQueryResultSetModel</para>
	///   <para>Generated - DO NOT CHANGE.</para>
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiptByDocumentSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<FenlalioReceiptByDocumentSearchQueryResultSetModel>
	{
        /// <summary>
        ///   <para>Initializes a new instance of the FenlalioReceiptByDocumentSearchQueryResultSetModelValueNode class.</para>
        ///   <para>Generated - DO NOT CHANGE.</para>
        /// </summary>
        public FenlalioReceiptByDocumentSearchQueryResultSetModelValueNodeGenerated()
		{
		}

        /// <summary>
        ///   <para>Initializes a new instance of the FenlalioReceiptByDocumentSearchQueryResultSetModelValueNode class with
        ///   the specified value.</para>
        ///   <para>Generated - DO NOT CHANGE.</para>
        /// </summary>
        public FenlalioReceiptByDocumentSearchQueryResultSetModelValueNodeGenerated(FenlalioReceiptByDocumentSearchQueryResultSetModel value) 
            : base(value)
		{
		}
	}
}
