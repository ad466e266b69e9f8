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
   /// Use the class <see cref="PointActivityDetailSearchQueryResultSetModelValueNode"/>.
   /// </summary>
   [System.SerializableAttribute()]
   public abstract class PointActivityDetailSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<PointActivityDetailSearchQueryResultSetModel>
   {
      /// <summary>
      /// Parameterless constructor, used by binders and serializers that create the node first and
      /// fill it in afterwards.
      /// </summary>
      public PointActivityDetailSearchQueryResultSetModelValueNodeGenerated()
      {
      }

      /// <summary>
      /// Wraps an existing result-row model; the value is passed straight to the base class.
      /// </summary>
      public PointActivityDetailSearchQueryResultSetModelValueNodeGenerated(PointActivityDetailSearchQueryResultSetModel value) : base(value)
      {
      }
   }
}
