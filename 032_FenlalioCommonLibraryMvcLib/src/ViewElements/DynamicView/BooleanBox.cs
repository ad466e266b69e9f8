using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    #region BooleanBox
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class BooleanBox : BooleanBoxGenerated
    {
        /// <summary>
        /// Returns the value
        /// </summary>
        public new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> Value
        {
            get
            {
                return (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String>)(object)base.Value;
            }
            set
            {
                base.Value = value;
            }
        }

        /// <summary>
        /// Returns the label
        /// </summary>
        public new Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String> Label
        {
            get
            {
                return (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<String>)(object)base.Label;
            }
            set
            {
                base.Label = value;
            }
        }

        public new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<String> Text
        {
            get
            {
                return (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<String>)(object)base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        public override MVCViewElement GetElement(MVCControllerBase controller, string metActionName, string ContextKey, Func<INode> valueNode, string parentId, BooleanValueNode IsMultiSelection, string limittedValues, BooleanValueNode required, IMVCViewElementCreator<MVCViewOption> itemCreator, string eventAction, string eventLevel, string eventTargets, string assemblyLocation, string assemblyClass, string assemblyMethod, string RefreshDynamicViewName)
        {
            MVCViewTable table = new MVCViewTable(null);
            table.CssClass = "Form";
            table.Rows = new MVCViewTableRowCollection();

            MVCViewTableRow tableRow = new MVCViewTableRow(null);
            tableRow.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell labelCell = new MVCViewTableCell(null);
            labelCell.CssClass = "Label";

            MVCViewTableCell fieldCell = new MVCViewTableCell(null);
            fieldCell.CssClass = "Field";

            MVCViewTableCell validationCell = new MVCViewTableCell(null);
            validationCell.CssClass = "Validation";

            var label = new MVCViewLabel(null);
            label.Text = this.Label;
            label.Controller = controller;
            fieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            string ControlId = this.Id;

            label.Id = ControlId + "Label";
            label.AssociatedElementId = ControlId;

            Fenlalio.CommonLibrary.Entities.Common.EventActionEnum? metaEventAction = null;
            MVCViewElementTrigger trigger = null;
            if (!string.IsNullOrWhiteSpace(eventAction))
            {
                metaEventAction = (Fenlalio.CommonLibrary.Entities.Common.EventActionEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.EventActionEnum), eventAction);
                trigger = MetaUserActionTriggerHelper.CreateTrigger(controller, ContextKey, metaEventAction.Value, ControlId, metActionName, eventLevel, eventTargets, assemblyLocation, assemblyClass, assemblyMethod);
            }

            labelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            labelCell.ChildElements.Add(label);

            

            var select = new MVCViewSelect(null);
            select.AddDefaultOption = true;
            select.Id = select.ClientId = ControlId;
            select.Controller = controller;
            select.ValueNode = valueNode;
            if (valueNode != null && valueNode.Invoke() is IValueNode && required != null && required.HasValue)
            {
                if (required.Value.Value == true)
                {
                    ((IValueNode)valueNode.Invoke()).IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
                }
            }


            select.Options = new MVCViewElementCollection<MVCViewOption>();
            var option = new MVCViewOption(null);
            var option2 = new MVCViewOption(null);
            option.Value = new StringValueWrapper("true");
            option.Text = new StringValueWrapper("true");
            option2.Value = new StringValueWrapper("false");
            option2.Text = new StringValueWrapper("false");


            select.Options.Add(option);

            select.Options.Add(option2);

            bool booleanRes;
            if (this.Value != null)
            {
                if (bool.TryParse(this.Value.Value, out booleanRes))
                {
                    if (booleanRes == true)
                    {
                        option.Selected = true;
                    }
                    else
                    {
                        option2.Selected = true;
                    }
                }
                else
                {
                    option.Selected = true;
                }
            }

            if (trigger != null && metaEventAction.HasValue)
            {
                switch (metaEventAction.Value)
                {
                    case Fenlalio.CommonLibrary.Entities.Common.EventActionEnum.Change:
                        select.OnChange.Add(trigger);
                        break;
                    case Fenlalio.CommonLibrary.Entities.Common.EventActionEnum.Selection:
                        select.OnClick.Add(trigger);
                        break;
                    default:
                        break;
                }
            }



            fieldCell.ChildElements.Add(select);

            tableRow.Cells.Add(labelCell);
            tableRow.Cells.Add(fieldCell);
            tableRow.Cells.Add(validationCell);
            table.Rows.Add(tableRow);

            return table;
        }
    }
    #endregion
}
