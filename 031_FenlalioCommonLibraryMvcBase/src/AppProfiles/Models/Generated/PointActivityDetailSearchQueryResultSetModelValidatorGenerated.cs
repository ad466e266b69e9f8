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
   /// Use the class <see cref="PointActivityDetailSearchQueryResultSetModelValidator"/>.
   /// </summary>
   [System.SerializableAttribute()]
   public abstract class PointActivityDetailSearchQueryResultSetModelValidatorGenerated : NodeValidator<PointActivityDetailSearchQueryResultSetModel>
   {
      protected override bool OnValidate(PointActivityDetailSearchQueryResultSetModel node)
      {
         // Always returns true, so result rows are never rejected by this validator.
         bool retval = true;
         return retval;
      }
   }
}
