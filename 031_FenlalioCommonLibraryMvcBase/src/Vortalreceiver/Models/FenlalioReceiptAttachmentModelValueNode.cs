using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Generated
    /// </summary>
    [Serializable]
    public class FenlalioReceiptAttachmentModelValueNode : FenlalioReceiptAttachmentModelValueNodeGenerated
    {
        /// <summary>
        /// Generated
        /// </summary>
        public FenlalioReceiptAttachmentModelValueNode()
        {
        }

        /// <summary>
        /// Generated
        /// </summary>
        public FenlalioReceiptAttachmentModelValueNode(FenlalioReceiptAttachmentModel value) 
            : base(value)
        {
        }
    }

}
