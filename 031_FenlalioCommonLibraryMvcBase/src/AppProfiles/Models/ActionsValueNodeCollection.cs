/*
 * Declares a serializable collection of actions value nodes holding nullable ActionsDataContract
 * values, inheriting all behavior.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    [Serializable]
    public class ActionsValueNodeCollection : PrimitiveValueNodeCollectionBase<ActionsValueNode, ActionsDataContract?>
    {
    }
}
