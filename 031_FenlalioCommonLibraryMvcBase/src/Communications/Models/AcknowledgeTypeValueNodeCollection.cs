/*
 * Serializable collection of AcknowledgeTypeValueNode items holding nullable
 * AcknowledgeTypeDataContract values. All collection behaviour comes from
 * PrimitiveValueNodeCollectionBase.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class AcknowledgeTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<AcknowledgeTypeValueNode, AcknowledgeTypeDataContract?>
    {
        public AcknowledgeTypeValueNodeCollection() : base()
        {
        }
    }
}
