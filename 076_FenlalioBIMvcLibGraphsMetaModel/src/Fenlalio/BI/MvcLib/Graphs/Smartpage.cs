/*
 * Loads a smartpage definition from a file when constructed and renders it as a full-width MVC
 * view table. Render creates an empty table bound to the given controller. It then lets each
 * layout row of the definition add its own rows to that table, passing the whole definition along.
 */
using System.Xml.XPath;
using System.Xml.Serialization;
using Fenlalio.BI.MvcLib.Graphs;
using Fenlalio.BI.MvcLib.Graphs.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.BI.MvcLib.Graphs
{
    public class Smartpage
    {
        private Fenlalio.BI.MvcLib.Graphs.MetaModel.Smartpage _definition;
        public Fenlalio.BI.MvcLib.Graphs.MetaModel.Smartpage Definition
        {
            get { return _definition; }
        }

        private Smartpage() { }
        public Smartpage(string definitionFilePath)
        {
            _definition = Fenlalio.BI.MvcLib.Graphs.MetaModel.Smartpage.Deserialize(definitionFilePath);
        }

        public MVCViewTable Render(MVCControllerBase ctrl)
        {
            MVCViewTable smartpage = new MVCViewTable(null);
            smartpage.Controller = ctrl;
            smartpage.CssClass = "Smartpage";
            smartpage.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // Rows start empty, and each layout row's AddRowsToTable call appends to them in
            // layout order.
            smartpage.Rows = new MVCViewTableRowCollection();

            foreach (var row in _definition.Layout.Rows)
            {
                row.AddRowsToTable(_definition, smartpage);
            }

            return smartpage;
        }
    }
}
