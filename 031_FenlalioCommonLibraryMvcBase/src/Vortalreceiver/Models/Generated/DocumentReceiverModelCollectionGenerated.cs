/*
 * Declares the abstract base of the document receiver collection as a NodeBase typed on
 * DocumentReceiverModel, with no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract class DocumentReceiverModelCollectionGenerated : NodeBase<DocumentReceiverModel>
    {
    }
}
