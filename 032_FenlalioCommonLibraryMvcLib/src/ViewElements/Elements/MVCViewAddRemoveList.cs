/*
 * Renders a two-list picker for choosing several options. When enabled, it writes a table with a
 * left multi-select of unselected options, four move buttons that call page-side script functions,
 * and a right multi-select of selected options named with ClientName. When disabled, it writes one
 * disabled multi-select showing only the selected options. Options are rebuilt from ItemCreator on
 * every render and split by their Selected flag. Every client id is derived from Id with its first
 * three characters removed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewAddRemoveList : MVCViewEnableElement
    {
        public bool AllowMultiple { get; set; }

        public MVCViewLabel AssociatedLabel { get; set; }

        /// <summary>
        /// Replaced by a new collection on every render when ItemCreator is set, so a value
        /// assigned through the setter is overwritten at that point.
        /// </summary>
        private MVCViewElementCollection<MVCViewOption> _options;
        public MVCViewElementCollection<MVCViewOption> Options
        {
            get { return _options; }
            set { _options = value; }
        }

        /// <summary>
        /// When null, both lists render with no options, but the buttons and script are still
        /// written.
        /// </summary>
        private IMVCViewElementCreator<MVCViewOption> _itemCreator = null;
        public IMVCViewElementCreator<MVCViewOption> ItemCreator
        {
            get { return _itemCreator; }
            set { _itemCreator = value; }
        }

        public override string Id
        {
            get
            {
                return base.Id;
            }
            set
            {
                base.Id = value;
            }
        }

        public MVCViewAddRemoveList(string sentenceCode = null) : base(sentenceCode)
        {
        }

        protected override string TagName
        {
            get
            {
                return "table";
            }
        }

        /// <summary>
        /// Output goes inside a button's onclick attribute, after the widget's own function call
        /// and before the closing quote. The "; " separator makes each onchange trigger run as a
        /// further statement of the same handler. Nothing is written when there are no triggers.
        /// </summary>
        private void RenderOnChangeTriggers(HtmlTextWriter writer)
        {
            if (OnChange != null && OnChange.Count > 0)
            {
                writer.Write("; ");
                foreach (MVCViewElementTrigger onChangeListener in OnChange)
                {
                    onChangeListener.Render(this, writer, "onchange");
                }
            }
        }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            // For example, Id "lstCountries" gives "Countries", so the ids become
            // "selCountriesAddList", "btnCountriesAdd", "selCountriesRemoveList" and so on. An Id
            // shorter than three characters makes Substring throw.
            string cleanedName = Id.Substring(3);
            string addListName = "sel" + cleanedName + "AddList";
            string addButtonName = "btn" + cleanedName + "Add";
            string addAllButtonName = "btn" + cleanedName + "AddAll";
            string removeListName = "sel" + cleanedName + "RemoveList";
            string removeButtonName = "btn" + cleanedName + "Remove";
            string removeAllButtonName = "btn" + cleanedName + "RemoveAll";

            // Each caption is looked up through the controller, and the second argument supplies
            // the text to use as the default.
            string addAllButtonText = Controller.GetGlobalSentenceValue("Global.Actions.AddAll", "Add All");
            string addButtonText = Controller.GetGlobalSentenceValue("Global.Actions.Add", "Add");

            string removeAllButtonText = Controller.GetGlobalSentenceValue("Global.Actions.RemoveAll", "Remove All");
            string removeButtonText = Controller.GetGlobalSentenceValue("Global.Actions.Remove", "Remove");

            // This must come before the IsEnabled check: the chain through MVCViewEnableElement
            // turns IsEnabled off when DisableByResource is true. The chain through
            // MVCViewNamedElement registers the value bind.
            base.RenderInternal(writer);

            if (this.IsEnabled)
            {
                //Render the table that holds the Add/Remove List and their Buttons
                writer.Write("<table id=\"{0}\" name=\"{1}\" class=\"Form\">"
                                + "<tr>"
                                    + "<td class=\"FenlalioAddRemoveListSelectTd\">",
                                        Id, ClientName);

                // Every script hook receives all six ids, so the page script can move options
                // between the lists and toggle any button.
                writer.Write("<select class=\"FenlalioAddRemoveList\" id=\"{0}\" name=\"{0}\" multiple=\"true\" "
                                    + "onclick=\"onAddSelectChange('{0}', '{1}', '{2}', '{3}', '{4}', '{5}')\">",
                                            addListName, removeListName, addAllButtonName, removeAllButtonName, addButtonName, removeButtonName);

                // Render items not selected (left side of the widget)
                // The logic behind when an item is selected is in the page
                if (ItemCreator != null)
                {
                    // A fresh collection stops options from an earlier render from piling up. The
                    // same collection is reused below for the right-hand list.
                    _options = new MVCViewElementCollection<MVCViewOption>();
                    ItemCreator.AddElements(_options);
                    foreach (MVCViewOption op in _options.Where((op) => op.Selected == false))
                    {
                        op.Render(writer);
                    }
                }

                writer.Write("</select></td>");

                writer.Write("<td><table><tr><td>");
                // Add All and Remove All start enabled, while Add and Remove start disabled until
                // something is picked in a list.
                writer.Write("<input class=\"FenlalioAddRemoveListButton\" id=\"{2}\" name=\"{2}\" type=\"button\" value=\"{6} &#62;&#62;\" "
                                + "onclick=\"onAddAllBtnClick('{0}', '{1}', '{2}', '{3}', '{4}', '{5}')", addListName, removeListName, addAllButtonName, removeAllButtonName, addButtonName, removeButtonName, addAllButtonText);

                RenderOnChangeTriggers(writer);

                writer.Write("\"/>");
                writer.Write("</td></tr><tr><td>");
                writer.Write("<input class=\"FenlalioAddRemoveListButton\" id=\"{4}\" name=\"{4}\" type=\"button\" value=\"{6} &#62;&#62;\" disabled=\"disabled\" "
                                + "onclick=\"onAddBtnClick('{0}', '{1}', '{2}', '{3}', '{4}', '{5}')", addListName, removeListName, addAllButtonName, removeAllButtonName, addButtonName, removeButtonName, addButtonText);

                RenderOnChangeTriggers(writer);

                writer.Write("\"/>");
                writer.Write("</td></tr><tr><td>");
                writer.Write("<input class=\"FenlalioAddRemoveListButton\" id=\"{5}\" name=\"{5}\" type=\"button\" value=\"&#60;&#60; {6}\" disabled=\"disabled\" "
                                + "onclick=\"onRemoveBtnClick('{0}', '{1}', '{2}', '{3}', '{4}', '{5}')", addListName, removeListName, addAllButtonName, removeAllButtonName, addButtonName, removeButtonName, removeButtonText);

                RenderOnChangeTriggers(writer);

                writer.Write("\"/>");
                writer.Write("</td></tr><tr><td>");
                writer.Write("<input class=\"FenlalioAddRemoveListButton\" id=\"{3}\" name=\"{3}\" type=\"button\" value=\"&#60;&#60; {6}\" "
                                + "onclick=\"onRemoveAllBtnClick('{0}', '{1}', '{2}', '{3}', '{4}', '{5}')", addListName, removeListName, addAllButtonName, removeAllButtonName, addButtonName, removeButtonName, removeAllButtonText);

                RenderOnChangeTriggers(writer);

                writer.Write("\"/>");
                writer.Write("</td></tr></table></td>");

                // Render the update button state javascript code
                writer.Write("<script type=\"text/javascript\"> $(document).ready(function () { ");
                // Once the page is ready, the page script recalculates the four buttons' disabled
                // states from the lists' real contents, replacing the fixed initial states.
                writer.Write("updateAddRemoveListActionButtonDisabledStates('{0}', '{1}', '{2}', '{3}', '{4}', '{5}');",
                                addListName, removeListName, addAllButtonName, removeAllButtonName, addButtonName, removeButtonName);
                writer.Write("});"); // on document ready
                writer.Write("</script>");

                writer.Write("<td class=\"FenlalioAddRemoveListSelectTd\">");
                // The right list uses the remove-list id, but its name is ClientName rather than
                // an id. It also carries the extra arl="true" attribute.
                writer.Write("<select class=\"FenlalioAddRemoveList\" id=\"{1}\" name=\"{6}\" multiple=\"true\" arl=\"true\" "
                                + "onclick=\"onRemoveSelectChange('{0}', '{1}', '{2}', '{3}', '{4}', '{5}')\">",
                                  addListName, removeListName, addAllButtonName, removeAllButtonName, addButtonName, removeButtonName, ClientName);

                //Render items selected (right side of the widget)
                if (ItemCreator != null)
                {
                    //Render as not selected, but 'selected is true'
                    foreach (MVCViewOption op in _options.Where((op) => op.Selected == true))
                    {
                        // Clearing the flag makes the option render without being preselected in
                        // the list. Restoring it afterwards keeps _options reflecting which items
                        // are chosen.
                        op.Selected = false;

                        op.Render(writer);

                        op.Selected = true;
                    }
                }

                writer.Write("</select></td>");

                writer.Write("</tr></table>");
            }
            else
            {
                //Render the select and the options as Selected="Selected"

                writer.Write("<select class=\"FenlalioDropDownList\" id=\"{0}\" name=\"{0}\" disabled=\"disabled\" multiple=\"true\" >",
                                   addListName);

                //Render items selected
                if (ItemCreator != null)
                {
                    // In read-only display, only the chosen items are listed, in a single disabled
                    // select named with the add-list id.
                    _options = new MVCViewElementCollection<MVCViewOption>();
                    ItemCreator.AddElements(_options);
                    foreach (MVCViewOption op in _options.Where((op) => op.Selected == true))
                    {
                        op.Selected = false;

                        op.Render(writer);
                    }
                }

                writer.Write("</select>");
            }
        }
    }
}
