/*
 * Declares a serializable collection of order-parameter value nodes whose values are the nullable
 * order-parameter data contract; every behavior comes from the generic base class.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
   [System.SerializableAttribute()]
   public class PointActivityDetailSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<PointActivityDetailSearchOrderParamValueNode, PointActivityDetailSearchOrderParamDataContract?>
   {

   }
}
