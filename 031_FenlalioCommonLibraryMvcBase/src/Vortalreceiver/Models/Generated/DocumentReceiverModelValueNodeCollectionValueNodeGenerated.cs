/*
 * Binds MVCEntityModelValueNodeCollectionBase to document receiver value nodes and their entity
 * model type, without adding members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract class DocumentReceiverModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DocumentReceiverModelValueNode, DocumentReceiverModel>
    {      
    }
}
