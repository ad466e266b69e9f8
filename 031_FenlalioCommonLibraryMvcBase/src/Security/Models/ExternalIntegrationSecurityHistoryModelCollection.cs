/*
 * Serializable collection of history models, all of whose behaviour comes from the generated base
 * class it extends.
 */
using Fenlalio.CommonLibrary.MvcBase.Security.Models.Generated;
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Security.Models
{
    [Serializable]
    public class ExternalIntegrationSecurityHistoryModelCollection : ExternalIntegrationSecurityHistoryModelCollectionGenerated
    {
        public ExternalIntegrationSecurityHistoryModelCollection() { }
    }
}
