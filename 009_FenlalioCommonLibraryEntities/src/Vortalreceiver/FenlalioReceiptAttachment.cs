/*
 * Serializable attachment entity whose constructor only calls the base, so every field and
 * behavior comes from its generated base class.
 */
using System;
using System.Data.Sql;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
    [Serializable]
    public class FenlalioReceiptAttachment : FenlalioReceiptAttachmentGenerated
    {
        public FenlalioReceiptAttachment() : base()
        {

        }
    }
}
