using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.BI.MvcLib.Graphs
{
    /// <summary>
    /// Gere o evento de navegação para o Gestor de relatórios a partir da página dinâmica de um gráfico.
    /// </summary>
    public class MVCViewGraphGoToReportEventHandler : MVCViewElementEventHandler
    {
        /// <summary>
        /// Nome do evento
        /// </summary>
        public const string EVENT_NAME = "GraphGoToReport";
        /// <summary>
        /// Argumento que define o nome do evento a criar no MVCViewElementTrigger
        /// </summary>
        public static readonly MVCViewArgument EVENT_NAME_ARGUMENT = new MVCViewArgument() { Name = "EventName", Value = new StringValueWrapper(EVENT_NAME) };
        /// <summary>
        /// Instancia sigleton deste event handler
        /// </summary>
        public static MVCViewGraphGoToReportEventHandler INSTANCE = new MVCViewGraphGoToReportEventHandler();

        static MVCViewGraphGoToReportEventHandler()
        {
            // Adicionar o evento ao controlador base
            MVCControllerBase.AddElementEvent(INSTANCE);
        }
        /// <summary>
        /// Protegida para não poder ser instanciada (usar o singleton)
        /// </summary>
        protected MVCViewGraphGoToReportEventHandler() { }
        /// <summary>
        /// Lê o Nome do evento
        /// </summary>
        /// <returns>Nome do evento</returns>
        public override string GetEventName()
        {
            return EVENT_NAME;
        }
        /// <summary>
        /// Invoca o elemento ReportingParameters. 
        /// </summary>
        /// <param name="ctrl">Controlador MVC</param>
        /// <param name="eventKey">Key do evento</param>
        /// <param name="dataKey">Key dos dados do elemento</param>
        /// <param name="contextKey">Key do contexto</param>
        /// <returns>ActionResult</returns>
        protected override ActionResult RaiseInternal(MVCControllerBase ctrl, string eventKey, string dataKey, string contextKey)
        {

            // This placeholder button exists only to give the trigger an element to render
            // against; it is not written to the response.
            MVCViewElement btn = new MVCViewButton((string)null)
            {
                Controller = ctrl
            };

            // The dialog opens the common reporting-parameters page, 600 by 500, with the report
            // values forwarded as query arguments.
            MVCViewElementOpenPageInModalDialogBoxTrigger trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                AreaName = "Common",
                ControllerName = "ReportingParametersEdit",
                ActionName = "Index",
                DialogWidth = 600,
                DialogHeight = 500,
                IframeScrollBar = true,
                ShowTitle = true,
                ModalClose = true,
                ModalDialogId = "ReportingParameters",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
                {
                    new MVCViewArgument()
                    {
                        // Form field names are the data key followed by a suffix. A missing field
                        // gives a null value.
                        Name = "reportPath",
                        Value = new StringValueWrapper(ctrl.Request.Form[$"{dataKey}ReportPath"])
                    },
                    new MVCViewArgument()
                    {
                        Name = "reportLabel",
                        Value = new StringValueWrapper(ctrl.Request.Form[$"{dataKey}ReportLabel"])
                    },
                    new MVCViewArgument()
                    {
                        Name = "reportDescription",
                        Value = new StringValueWrapper(ctrl.Request.Form[$"{dataKey}ReportDescription"])
                    }
                })
            };
            // Executa 
            using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
            {
                // The trigger writes script, so it is wrapped in a script block to run when the
                // ajax response is inserted.
                writer.Write(@"<script language=""javascript"" type=""text/javascript""> ");

                trigger.Render(btn, writer, (string)null);

                writer.Write("</script>");
            }
            return new EmptyResult();
        }
    }
}
