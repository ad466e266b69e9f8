/*
 * Concrete entity model whose nodes, cloning and validator all come from the generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ErrorsImportModel : Generated.ErrorsImportModelGenerated
    {
    }
}
