/*
 * Abstract base for a tree node whose children are QuickAccessAreaModel entries, built on
 * NodeBase<QuickAccessAreaModel>. It adds only a protected parameterless constructor, so callers
 * create QuickAccessAreaModelCollection instead.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;


namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    #region QuickAccessAreaModelCollectionGenerated 

    [Serializable]
    public abstract class QuickAccessAreaModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<QuickAccessAreaModel>
    {
        #region Constructors 

        protected QuickAccessAreaModelCollectionGenerated() : base()
        {
        }
        #endregion

    #endregion

    }
}
