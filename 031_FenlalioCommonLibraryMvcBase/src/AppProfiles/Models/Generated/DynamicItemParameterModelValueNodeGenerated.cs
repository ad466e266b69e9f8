using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
    /// Value node holding a DynamicItemParameterModel.
    /// </summary>
    public abstract partial class DynamicItemParameterModelValueNodeGenerated : MVCEntityModelValueNodeBase<DynamicItemParameterModel>
    {
        /// <summary>
        /// Empty default constructor, just to make serialization happy...
        /// </summary>
        public DynamicItemParameterModelValueNodeGenerated() : base() { }


        /// <summary>
        /// Construct a Value Node for given value.
        /// </summary>
        /// <param name="value">The value that should be held by the new instance.</param>
        public DynamicItemParameterModelValueNodeGenerated(DynamicItemParameterModel value) : base(value) { }

    } //Class_End
} //Namespace_End
