/*
 * Declares GetCompanyCountersToBeUpdatedQueryResultSetModel as a serializable, empty subclass of
 * its generated base, which supplies the NrCountersToUpdate node and validator.
 */
using Newtonsoft.Json;
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable()]
    public class GetCompanyCountersToBeUpdatedQueryResultSetModel : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GetCompanyCountersToBeUpdatedQueryResultSetModelGenerated
    {
		
    }
}
