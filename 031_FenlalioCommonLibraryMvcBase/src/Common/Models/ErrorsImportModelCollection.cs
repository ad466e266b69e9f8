/*
 * Concrete collection of ErrorsImportModel nodes, with all behaviour inherited from the generated
 * base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ErrorsImportModelCollection : Generated.ErrorsImportModelCollectionGenerated
    {
    }
}
