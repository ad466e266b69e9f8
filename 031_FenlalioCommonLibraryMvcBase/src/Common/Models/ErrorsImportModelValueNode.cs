/*
 * Value node carrying one ErrorsImportModel, either empty or wrapping a model passed through to
 * the generated entity value node base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ErrorsImportModelValueNode : Generated.ErrorsImportModelValueNodeGenerated
    {
        public ErrorsImportModelValueNode()
        {
        }

        public ErrorsImportModelValueNode(ErrorsImportModel value)
            : base(value)
        {
        }
    }
}
