/*
 * Empty generated base binding the collection of result-set value nodes to
 * MVCModelValueNodeCollectionBase with both node and model types.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    [Serializable()]
    public abstract class AlertGroupSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlertGroupSearchQueryResultSetModelValueNode, AlertGroupSearchQueryResultSetModel>
    { }	
}
