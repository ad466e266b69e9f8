/*
 * Empty abstract base that gives the result-set collection its NodeBase typing over result-set
 * models.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
    [Serializable()]
    public abstract class AlertGroupSearchQueryResultSetModelCollectionGenerated : NodeBase<AlertGroupSearchQueryResultSetModel>
    { }	
}
