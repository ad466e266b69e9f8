/*
 * Serializable collection of AlertGroupCodesValueNode items whose values are nullable
 * AlertGroupCodesDataContract. PrimitiveValueNodeCollectionBase supplies every behaviour.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class AlertGroupCodesValueNodeCollection : PrimitiveValueNodeCollectionBase<AlertGroupCodesValueNode, AlertGroupCodesDataContract?>
    {
        public AlertGroupCodesValueNodeCollection() : base()
        {
        }
    }
}
