using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	/// <summary>
	///   <para>ValueNode to hold FenlalioReceiptAttachmentModel</para>
	///   <para>Generated - DO NOT CHANGE.</para>
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiptAttachmentModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<FenlalioReceiptAttachmentModelValueNode,FenlalioReceiptAttachmentModel>
    {
        /// <summary>
        ///   <para>Initializes a new instance of the FenlalioReceiptAttachmentModelValueNodeCollectionValueNode class.</para>
        ///   <para>Generated - DO NOT CHANGE.</para>
        /// </summary>
        protected FenlalioReceiptAttachmentModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
