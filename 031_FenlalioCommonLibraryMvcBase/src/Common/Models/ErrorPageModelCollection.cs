/*
 * Concrete collection of ErrorPageModel nodes, with all behaviour in the generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ErrorPageModelCollection : Generated.ErrorPageModelCollectionGenerated
    {
    }
}
