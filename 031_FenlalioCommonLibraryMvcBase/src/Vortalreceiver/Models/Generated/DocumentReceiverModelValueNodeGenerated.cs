/*
 * Declares an abstract value node over a DocumentReceiverModel on MVCEntityModelValueNodeBase. The
 * parameterless constructor starts from the base default, and the other passes the given model to
 * the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract class DocumentReceiverModelValueNodeGenerated : MVCEntityModelValueNodeBase<DocumentReceiverModel>
    {
        public DocumentReceiverModelValueNodeGenerated()
            : base()
        {
        }

        public DocumentReceiverModelValueNodeGenerated(DocumentReceiverModel value) : base(value)
        {
        }
    }
}
