/*
 * Names a serializable collection of card location nodes over nullable CardLocationDataContract
 * values; all of its behaviour comes from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Businesscards;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models
{
    [Serializable]
    public class CardLocationValueNodeCollection : PrimitiveValueNodeCollectionBase<CardLocationValueNode, CardLocationDataContract?>
    {
        public CardLocationValueNodeCollection()
            : base()
        {
        }
    }
}
