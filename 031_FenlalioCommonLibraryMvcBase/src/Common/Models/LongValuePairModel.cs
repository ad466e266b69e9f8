/*
 * Defines the concrete key and string-value pair entity. Its empty constructor relies on
 * LongValuePairModelGenerated to build both child nodes and assign the validator.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class LongValuePairModel : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.LongValuePairModelGenerated
    {
        public LongValuePairModel()
        {
        }
    }
}
