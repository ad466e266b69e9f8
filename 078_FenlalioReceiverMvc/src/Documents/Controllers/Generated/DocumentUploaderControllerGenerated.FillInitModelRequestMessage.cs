/*
 * Part of an abstract controller base for the document uploader model, adding an overridable hook
 * for filling the init-model request message and a protected constructor.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.Receiver.Mvc.Documents.Models;
using Fenlalio.Receiver.Services.Contracts.Documents;
namespace Fenlalio.Receiver.Mvc.Documents.Controllers.Generated
{    /// <summary>
    /// Classe base para o controller!
    /// </summary>
    public abstract partial class DocumentUploaderControllerGenerated : FenlalioReceiverControllerBase<Fenlalio.Receiver.Mvc.Documents.Models.DocumentUploaderModel>
    {
        /// <summary>
        /// Does nothing here, so the request stays as passed in unless a derived controller
        /// overrides this.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(Fenlalio.Receiver.Services.Contracts.Documents.InitDocumentUploaderModelRequestMessage req)
        {
        }

        /// <summary>
        /// Protected and empty, so only derived controllers construct this class.
        /// </summary>
        protected DocumentUploaderControllerGenerated()
        {
        }
    }
}
