using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    [Serializable]
    public partial class POTSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<POTSearchOrderParamValueNode, POTSearchOrderParamDataContract?>
    {
        
    }
}
