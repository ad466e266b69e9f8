/*
 * Typed collection of DocumentFormatValueNode items carrying nullable DocumentFormatDataContract
 * values, adding nothing to PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DocumentFormatValueNodeCollection : PrimitiveValueNodeCollectionBase<DocumentFormatValueNode, DocumentFormatDataContract?>
    {
        public DocumentFormatValueNodeCollection()
        {
        }
    }
}
