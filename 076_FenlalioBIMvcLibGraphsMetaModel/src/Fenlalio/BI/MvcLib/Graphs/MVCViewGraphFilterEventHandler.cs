#region usings


using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

#endregion

namespace Fenlalio.BI.MvcLib.Graphs
{
    /// <summary>
    /// Gere o evento de filtragem de um dado do tipo MVCViewGraphElementData
    /// </summary>
    public class MVCViewGraphFilterEventHandler : MVCViewElementEventHandler
    {
        /// <summary>
        /// Nome do evento
        /// </summary>
        public const string EVENT_NAME = "GraphFilter";
        /// <summary>
        /// Argumento que define o nome do evento a criar no MVCViewElementTrigger
        /// </summary>
        public static readonly MVCViewArgument EVENT_NAME_ARGUMENT = new MVCViewArgument() { Name = "EventName", Value = new StringValueWrapper(EVENT_NAME) };
        /// <summary>
        /// Instancia sigleton deste event handler
        /// </summary>
        public static MVCViewGraphFilterEventHandler INSTANCE = new MVCViewGraphFilterEventHandler();

        /// <summary>
        /// Creating this type registers the singleton with the base controller, so events are
        /// routed to it under EVENT_NAME.
        /// </summary>
        static MVCViewGraphFilterEventHandler()
        {
            // Adicionar o evento ao controlador base
            MVCControllerBase.AddElementEvent(INSTANCE);
        }
        /// <summary>
        /// Protegida para não poder ser instanciada (usar o singleton)
        /// </summary>
        protected MVCViewGraphFilterEventHandler() { }
        /// <summary>
        /// Lê o Nome do evento
        /// </summary>
        /// <returns>Nome do evento</returns>
        public override string GetEventName()
        {
            return EVENT_NAME;
        }
        /// <summary>
        /// Invoca o filtro de um dado do tipo MVCViewGraphElementData
        /// </summary>
        /// <param name="ctrl">Controlador MVC</param>
        /// <param name="eventKey">Key do evento</param>
        /// <param name="dataKey">Key dos dados do elemento</param>
        /// <param name="contextKey"></param>
        /// <returns>ActionResult</returns>
        protected override ActionResult RaiseInternal(MVCControllerBase ctrl, string eventKey, string dataKey, string contextKey)
        {
            // The ajax response carries only the chart markup from Filter, without the common
            // elements.
            ctrl.RenderCommonAjaxElements = false;

            // The cast throws if the data stored under dataKey is not chart data.
            MVCViewGraphElementData data = (MVCViewGraphElementData)ctrl.GetElementData(dataKey);
            data.Filter(ctrl);
            return new EmptyResult();
        }
    }
}
