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
   /// Use the class <see cref="PointActivityDetailSearchQueryParametersModelValueNodeCollectionValueNode"/>.
   /// </summary>
   [System.SerializableAttribute()]
   public abstract class PointActivityDetailSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PointActivityDetailSearchQueryParametersModelValueNode, PointActivityDetailSearchQueryParametersModel>
   {
   }
}
