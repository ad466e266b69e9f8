/*
 * Abstract base for the contact model collection: a NodeBase typed on CustomMailContactModel with
 * no members of its own, extended by CustomMailContactModelCollection.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;



using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class CustomMailContactModelCollectionGenerated : NodeBase<CustomMailContactModel>
    {

    }
}
