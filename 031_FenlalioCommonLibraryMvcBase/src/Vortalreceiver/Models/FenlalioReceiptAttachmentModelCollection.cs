using String = System.String;
using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	/// <summary>
	/// Generated
	/// </summary>
	[Serializable]
	public class FenlalioReceiptAttachmentModelCollection : FenlalioReceiptAttachmentModelCollectionGenerated
    {
        /// <summary>
        /// Generated
        /// </summary>
        public FenlalioReceiptAttachmentModelCollection()
        {
        }
    }
}
