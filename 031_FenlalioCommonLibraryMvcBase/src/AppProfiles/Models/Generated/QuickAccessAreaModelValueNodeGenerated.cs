/*
 * Abstract base for a value node whose value is a QuickAccessAreaModel, built on
 * MVCEntityModelValueNodeBase. One constructor leaves the value to the base default, and the other
 * passes an initial model straight to the base constructor. QuickAccessAreaModelValueNode is the
 * concrete form.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    #region QuickAccessAreaModelValueNodeGenerated 

    [Serializable]
    public abstract class QuickAccessAreaModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<QuickAccessAreaModel>
    {
        #region Constructors 

        public QuickAccessAreaModelValueNodeGenerated() : base() { }

        public QuickAccessAreaModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.QuickAccessAreaModel value) : base(value) { }
        #endregion

    #endregion
     }
}
