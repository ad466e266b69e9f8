/*
 * Serializable collection of AddressFieldNameValueNode items with nullable
 * AddressFieldNameDataContract values. Its behaviour comes from PrimitiveValueNodeCollectionBase.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class AddressFieldNameValueNodeCollection : PrimitiveValueNodeCollectionBase<AddressFieldNameValueNode, AddressFieldNameDataContract?>
    {
        public AddressFieldNameValueNodeCollection() : base()
        {
        }
    }
}
