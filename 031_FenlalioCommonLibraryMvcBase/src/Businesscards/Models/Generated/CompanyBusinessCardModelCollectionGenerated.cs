/*
 * Generated base for the model collection: a tree node whose items are company business card
 * models.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.Generated
{
    [Serializable]
    public abstract class CompanyBusinessCardModelCollectionGenerated : NodeBase<CompanyBusinessCardModel>
    {
    }
}
