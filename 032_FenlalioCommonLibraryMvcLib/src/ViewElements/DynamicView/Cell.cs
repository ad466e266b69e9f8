using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    #region CellGenerated
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class CellGenerated : ViewElementBase
    {
        private List<ViewElementBase> elementsField;

        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(URLBox), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(Table), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(DateTimeBox), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(CompanyBox), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(BooleanBox), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(CurrencyBox), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(NumericBox), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(TextBox), IsNullable = false)]
        public virtual List<ViewElementBase> Elements
        {
            get
            {
                return this.elementsField;
            }
            set
            {
                this.elementsField = value;
            }
        }

        public CellGenerated() { }
    }
    #endregion

    #region Cell
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class Cell : CellGenerated
    {
        public override MVCViewElement GetElement(MVCControllerBase controller, string metActionName, string ContextKey, Func<INode> valueNode, string parentId, BooleanValueNode IsMultiSelection, string limittedValues, BooleanValueNode required, IMVCViewElementCreator<MVCViewOption> itemCreator, string eventAction, string eventLevel, string eventTargets, string assemblyLocation, string assemblyClass, string assemblyMethod, string RefreshDynamicViewName)
        {
            MVCViewTableCell  cell = new MVCViewTableCell(null);
            cell.Id = string.Format("{0}{1}", parentId, this.Id.Replace(" ", string.Empty));
            cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            cell.Controller = controller;
            foreach (var item in this.Elements)
            {
                cell.ChildElements.Add(item.GetElement(controller, metActionName, ContextKey, valueNode, cell.Id, IsMultiSelection, limittedValues, required, itemCreator, eventAction, eventLevel, eventTargets, assemblyLocation, assemblyClass, assemblyMethod, RefreshDynamicViewName));
            }
            return cell;
        }
    }
    #endregion
}
