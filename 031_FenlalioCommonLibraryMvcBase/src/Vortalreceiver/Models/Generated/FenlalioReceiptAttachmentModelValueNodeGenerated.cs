using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	/// <summary>
	///   <para>ValueNode to hold FenlalioReceiptAttachmentModel</para>
	///   <para>Generated - DO NOT CHANGE.</para>
	/// </summary>
	[Serializable]
	public abstract class FenlalioReceiptAttachmentModelValueNodeGenerated : MVCEntityModelValueNodeBase<FenlalioReceiptAttachmentModel>
	{
        /// <summary>
        ///   <para>Initializes a new instance of the FenlalioReceiptAttachmentModelValueNode class.</para>
        ///   <para>Generated - DO NOT CHANGE.</para>
        /// </summary>
        public FenlalioReceiptAttachmentModelValueNodeGenerated()
		{
		}

        /// <summary>
        ///   <para>Initializes a new instance of the FenlalioReceiptAttachmentModelValueNode class with the specified
        ///   value.</para>
        ///   <para>Generated - DO NOT CHANGE.</para>
        /// </summary>
        public FenlalioReceiptAttachmentModelValueNodeGenerated(FenlalioReceiptAttachmentModel value) 
            : base(value)
		{
		}
	}
}
