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
    /// Validator for DynamicItemParameter. It is used to do basic input validation with help of the ASP MVC controller layer.
    /// </summary>
    public abstract partial class DynamicItemParameterModelValidatorGenerated : NodeValidator<DynamicItemParameterModel>
    {
      /// <summary>
      /// Accepts every node; the field values are not checked here.
      /// </summary>
      override protected bool OnValidate(DynamicItemParameterModel node)
      {
        bool valid = true;
        return valid;
      }
    } //Class_End
} //Namespace_End
