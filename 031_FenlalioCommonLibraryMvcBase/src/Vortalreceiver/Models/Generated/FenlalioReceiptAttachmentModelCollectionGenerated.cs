using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	/// <summary>
	///   <para>NodeCollection to hold FenlalioReceiptAttachmentModel</para>
	///   <para>Generated - DO NOT CHANGE.</para>
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiptAttachmentModelCollectionGenerated : NodeBase<FenlalioReceiptAttachmentModel>
    {
        /// <summary>
        ///   <para>Initializes a new instance of the FenlalioReceiptAttachmentModelCollection class.</para>
        ///   <para>Generated - DO NOT CHANGE.</para>
        /// </summary>
        protected FenlalioReceiptAttachmentModelCollectionGenerated()
		{
		}
	}
}
