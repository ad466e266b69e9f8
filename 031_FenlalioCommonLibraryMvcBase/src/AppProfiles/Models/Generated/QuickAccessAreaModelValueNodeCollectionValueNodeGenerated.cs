/*
 * Abstract base for a value node typed by the two generic arguments of
 * MVCEntityModelValueNodeCollectionBase: QuickAccessAreaModelValueNode items wrapping
 * QuickAccessAreaModel. Its protected constructor leaves instantiation to
 * QuickAccessAreaModelValueNodeCollectionValueNode.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    #region QuickAccessAreaModelValueNodeCollectionValueNodeGenerated 

    [Serializable]
    public abstract class QuickAccessAreaModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<QuickAccessAreaModelValueNode, QuickAccessAreaModel>
    {
        #region Constructors 

        protected QuickAccessAreaModelValueNodeCollectionValueNodeGenerated() : base() { }
        #endregion

    #endregion
     }
}
