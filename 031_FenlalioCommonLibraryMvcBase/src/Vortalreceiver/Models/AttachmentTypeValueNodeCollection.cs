/*
 * Declares a serializable collection of attachment-type value nodes, each holding a nullable
 * AttachmentTypeDataContract; all of its behaviour comes from the generic base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    [Serializable]
    public class AttachmentTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<AttachmentTypeValueNode, AttachmentTypeDataContract?>
    {

    }
}
