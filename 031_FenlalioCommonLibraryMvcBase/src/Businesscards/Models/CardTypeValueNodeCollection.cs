/*
 * Names a serializable collection of card type nodes over nullable CardTypeDataContract values;
 * its behaviour comes from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    [Serializable]
    public class CardTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CardTypeValueNode, CardTypeDataContract?>
    {
        public CardTypeValueNodeCollection()
            : base()
        {
        }
    }
}
