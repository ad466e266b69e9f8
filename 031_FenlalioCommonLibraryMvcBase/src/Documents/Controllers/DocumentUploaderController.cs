using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public partial class DocumentUploaderController : DocumentUploaderControllerGenerated
    {
        /// <summary>
        /// Instance field, so it resets with each new controller instance, normally once per
        /// request.
        /// </summary>
    }
}
