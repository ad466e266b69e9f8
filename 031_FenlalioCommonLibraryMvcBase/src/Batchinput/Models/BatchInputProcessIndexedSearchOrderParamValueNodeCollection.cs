using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    /// <summary />
    [Serializable]
    public class BatchInputProcessIndexedSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<BatchInputProcessIndexedSearchOrderParamValueNode, BatchInputProcessIndexedSearchOrderParamDataContract?>
    {
    }
}
