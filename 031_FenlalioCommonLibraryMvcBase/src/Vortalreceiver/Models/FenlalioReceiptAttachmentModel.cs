using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Generated
    /// </summary>
    [Serializable]
    public class FenlalioReceiptAttachmentModel : FenlalioReceiptAttachmentModelGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FenlalioReceiptAttachmentModel"/> class.</summary>
        public FenlalioReceiptAttachmentModel()
        {
        }
    }
}
