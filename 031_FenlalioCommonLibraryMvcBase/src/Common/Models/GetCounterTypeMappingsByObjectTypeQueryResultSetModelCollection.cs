/*
 * Declares GetCounterTypeMappingsByObjectTypeQueryResultSetModelCollection as a serializable,
 * empty subclass of its generated NodeBase, typed on
 * GetCounterTypeMappingsByObjectTypeQueryResultSetModel.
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
    public class GetCounterTypeMappingsByObjectTypeQueryResultSetModelCollection : Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated.GetCounterTypeMappingsByObjectTypeQueryResultSetModelCollectionGenerated
    {
		
    }
}
