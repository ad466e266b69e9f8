/*
 * Defines the concrete 64-bit integer entity model. Its empty constructor relies on
 * LongModelGenerated to create and register the Value node and to assign the validator.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class LongModel : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.LongModelGenerated
    {
        public LongModel()
        {
        }
    }
}
