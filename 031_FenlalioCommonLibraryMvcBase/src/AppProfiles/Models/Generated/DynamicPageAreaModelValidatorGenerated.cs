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
    /// Validator for DynamicPageArea. It is used to do basic input validation with help of the ASP MVC controller layer.
    /// </summary>
    [Serializable]
    public abstract class DynamicPageAreaModelValidatorGenerated : NodeValidator<DynamicPageAreaModel>
    {
      /// <summary>
      /// Accepts every node; MaxItemCount, the id list and other fields are not checked here.
      /// </summary>
      override protected bool OnValidate(DynamicPageAreaModel node)
      {
        bool valid = true;
        return valid;
      }
    } //Class_End
} //Namespace_End
