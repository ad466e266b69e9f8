/*
 * Concrete error page model whose constructor passes the optional start action and perspective to
 * the generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class ErrorPageModel : Generated.ErrorPageModelGenerated
    {
        public ErrorPageModel(ErrorPageInitActionEnum? initAction, ErrorPagePerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }
}
