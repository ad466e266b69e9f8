using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    #region CurrencyBoxGenerated
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class CurrencyBoxGenerated : ViewElementBase
    {
        public CurrencyBoxGenerated() { }
    }
    #endregion

    #region CurrencyBox
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class CurrencyBox : CurrencyBoxGenerated
    {
        /// <summary>
        /// Returns the value
        /// </summary>
        public new Fenlalio.CommonLibrary.MvcLib.Expressions.INumericValueWrapper Value
        {
            get
            {
                return (Fenlalio.CommonLibrary.MvcLib.Expressions.INumericValueWrapper)(object)base.Value;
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

            EventActionEnum? metaEventAction = null;
            MVCViewElementTrigger trigger = null;
            if (!string.IsNullOrWhiteSpace(eventAction))
            {
                metaEventAction = (Fenlalio.CommonLibrary.Entities.Common.EventActionEnum)Enum.Parse(typeof(Fenlalio.CommonLibrary.Entities.Common.EventActionEnum), eventAction);
                trigger = MetaUserActionTriggerHelper.CreateTrigger(controller, ContextKey, metaEventAction.Value, ControlId, metActionName, eventLevel, eventTargets, assemblyLocation, assemblyClass, assemblyMethod);
            }

            MVCViewElement select;
            if (itemCreator == null)
            {
                select = new MvcViewCurrencyBox(null);
                select.Id = select.ClientId = ControlId;
                select.Controller = controller;
                ((MvcViewCurrencyBox)select).Value = this.Value;
                ((MvcViewCurrencyBox)select).ValueNode = valueNode;
                if (valueNode != null && valueNode.Invoke() is IValueNode && required != null && required.HasValue)
                {
                    if (required.Value.Value == true)
                    {
                        ((IValueNode)valueNode.Invoke()).IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
                    }
                }
                if (trigger != null && metaEventAction.HasValue)
                {
                    switch (metaEventAction.Value)
                    {
                        case Fenlalio.CommonLibrary.Entities.Common.EventActionEnum.Change:
                            ((MvcViewCurrencyBox)select).OnChange.Add(trigger);
                            break;
                        case Fenlalio.CommonLibrary.Entities.Common.EventActionEnum.Selection:
                            ((MvcViewCurrencyBox)select).OnClick.Add(trigger);
                            break;
                        default:
                            break;
                    }
                }
                fieldCell.ChildElements.Add(select);
            }
            else
            {

                select = new MVCViewSelect(null);
                select.Id = select.ClientId = ControlId;
                select.Controller = controller;
                ((MVCViewSelect)select).ValueNode = valueNode;
                if (valueNode != null && valueNode.Invoke() is IValueNode && required != null && required.HasValue)
                {
                    if (required.Value.Value == true)
                    {
                        ((IValueNode)valueNode.Invoke()).IsRequiredAttribute = new DelegateValueWrapper<bool>(() => { return true; });
                    }
                }
                if (itemCreator != null)
                {
                    ((MVCViewSelect)select).ItemCreator = itemCreator;
                }
                else
                {
                    ((MVCViewSelect)select).Options = new MVCViewElementCollection<MVCViewOption>();

                    var option = new MVCViewOption(null);
                    option.Text = new StringValueWrapper(((MVCViewSelect)select).DefaultFirstOptionText);
                    option.Value = new StringValueWrapper("");
                    ((MVCViewSelect)select).Options.Add(option);


                    string[] options = limittedValues.Split(';');
                    foreach (var item in options)
                    {
                        var opt = new MVCViewOption(null);
                        opt.Value = opt.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(item);
                        opt.Selected = this.Value.HasValue && this.Value.Value.ToString().Equals(item);
                        ((MVCViewSelect)select).Options.Add(opt);
                    }
                }
                if (trigger != null && metaEventAction.HasValue)
                {
                    switch (metaEventAction.Value)
                    {
                        case Fenlalio.CommonLibrary.Entities.Common.EventActionEnum.Change:
                            ((MVCViewSelect)select).OnChange.Add(trigger);
                            break;
                        case Fenlalio.CommonLibrary.Entities.Common.EventActionEnum.Selection:
                            ((MVCViewSelect)select).OnClick.Add(trigger);
                            break;
                        default:
                            break;
                    }
                }
                fieldCell.ChildElements.Add(select);
            }
            
            labelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            labelCell.ChildElements.Add(label);

            tableRow.Cells.Add(labelCell);
            tableRow.Cells.Add(fieldCell);
            tableRow.Cells.Add(validationCell);
            table.Rows.Add(tableRow);

            return table;
        }
    }
    #endregion
}
