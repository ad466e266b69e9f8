/*
 * Declares a serializable collection type for search query parameters models, adding nothing
 * beyond its generated base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    [Serializable()]
    public class AlertGroupSearchQueryParametersModelCollection : AlertGroupSearchQueryParametersModelCollectionGenerated
    {
        public AlertGroupSearchQueryParametersModelCollection() { }
    }
}
