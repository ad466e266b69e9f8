/*
 * Declares FutureBudgetStateLOVValueNodeCollection, a serializable collection of
 * FutureBudgetStateLOVValueNode items over nullable FutureBudgetStateLOVDataContract values, with
 * all behaviour inherited.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class FutureBudgetStateLOVValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<FutureBudgetStateLOVValueNode, FutureBudgetStateLOVDataContract?>
    {
    }
}
