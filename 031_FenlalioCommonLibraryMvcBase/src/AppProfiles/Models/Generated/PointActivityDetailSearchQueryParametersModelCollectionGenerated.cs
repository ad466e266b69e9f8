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
   /// Typed node base for a collection of parameters models. It declares no members of its own, so
   /// all behaviour comes from NodeBase.
   /// </summary>
   [System.SerializableAttribute()]
   public abstract class PointActivityDetailSearchQueryParametersModelCollectionGenerated : NodeBase<PointActivityDetailSearchQueryParametersModel>
   {
   }
}
