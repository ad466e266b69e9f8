/*
 * Concrete, serializable node configuration collection. It adds nothing to its generated base.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{
    [Serializable]
    public class NodeConfigurationModelCollection : NodeConfigurationModelCollectionGenerated
    {
    }
}
