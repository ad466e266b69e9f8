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

    } //Class_End
} //Namespace_End
