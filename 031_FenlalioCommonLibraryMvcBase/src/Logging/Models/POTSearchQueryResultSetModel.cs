/*
 * Concrete result-row model; its empty constructor relies on the generated base constructor, which
 * has already created all seventeen value nodes and the validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    [Serializable]
    public partial class POTSearchQueryResultSetModel : POTSearchQueryResultSetModelGenerated
    {
        public POTSearchQueryResultSetModel()
        {

        }
    }
}
