//----------------------------------------------------------------
// Generated from Biggy EACG version 1.2
// This is the first part of the auto-generated class
//----------------------------------------------------------------

using System;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
   /// <summary>
   /// Use the class <see cref="PointActivityDetailSearchQueryParametersModelValidator"/>.
   /// </summary>
   [System.SerializableAttribute()]
   public abstract class PointActivityDetailSearchQueryParametersModelValidatorGenerated : NodeValidator<PointActivityDetailSearchQueryParametersModel>
   {
      protected override bool OnValidate(PointActivityDetailSearchQueryParametersModel node)
      {
         // Validation always passes. Range and date checks on the search filters would need to be
         // added here or in the derived validator.
         bool retval = true;
         return retval;
      }
   }
}
