//----------------------------------------------------------------
// Generated from Biggy EACG version 1.2
// This is the first part of the auto-generated class
//----------------------------------------------------------------

using System;
using System.Linq;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
   /// <summary>
   /// Use the class <see cref="PointActivityDetailSearchQueryParametersModelValueNode"/>.
   /// </summary>
   [System.SerializableAttribute()]
   public abstract class PointActivityDetailSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<PointActivityDetailSearchQueryParametersModel>
   {
      /// <summary>
      /// Parameterless constructor, usable by serializers and model binders that build the node
      /// first and fill it in afterwards.
      /// </summary>
      public PointActivityDetailSearchQueryParametersModelValueNodeGenerated()
      {
      }

      /// <summary>
      /// Wraps an existing parameters model; the value is handed straight to the base class.
      /// </summary>
      public PointActivityDetailSearchQueryParametersModelValueNodeGenerated(PointActivityDetailSearchQueryParametersModel value) : base(value)
      {
      }
   }
}
