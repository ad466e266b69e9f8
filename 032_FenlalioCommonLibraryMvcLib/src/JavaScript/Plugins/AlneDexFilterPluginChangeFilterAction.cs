/*
 * Renders, as a trigger, a call that switches an AlneDex filter to a given item. Both keys are
 * value wrappers, and their values are read only when the trigger renders, not when it is built.
 */
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins
{
    /// <summary>
    /// Represents an action that changes the AlneDexFilter (trigger) plugin
    /// </summary>
    public class AlneDexFilterPluginChangeFilterAction : MVCViewElementTrigger
    {
        IValueWrapper<string> _filterKey;
        IValueWrapper<string> _filterItemKey;
        
        public AlneDexFilterPluginChangeFilterAction(IValueWrapper<string> filterKey, IValueWrapper<string> filterItemKey)
        {
            _filterKey = filterKey;
            _filterItemKey = filterItemKey;
        }

        protected override void RenderInternal(MVCViewElement elem, HtmlTextWriter writer, string eventName)
        {
            // Example: keys 'region' and 'north' give $.alneDexFilters.changeFilter('region',
            // 'north');. The element and the event name are not used.
            writer.Write("$.alneDexFilters.changeFilter('{0}', '{1}');", _filterKey.Value, _filterItemKey.Value);
        }
    }

}
