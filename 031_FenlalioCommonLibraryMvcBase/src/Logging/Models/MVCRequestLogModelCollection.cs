/*
 * Serializable collection type for request log models that adds nothing to its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    [Serializable]
    public class MVCRequestLogModelCollection : MVCRequestLogModelCollectionGenerated
    {
    }
}
