using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class URLBoxGenerated : ViewElementBase
    {

    }

    [XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class URLBox : Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView.URLBoxGenerated
    {
        #region IWrappers

        public new IValueWrapper<string> Value
        {
            get { return (IValueWrapper<string>)base.Value; }
            set { base.Value = value; }
        }

        public new IValueWrapper<string> Label
        {
            get { return (IValueWrapper<string>)base.Label; }
            set { base.Label = value; }
        }

        public new ValueNodeBase<string> Text
        {
            get { return (ValueNodeBase<string>)base.Text; }
            set { base.Text = value; }
        }

        #endregion IWrappers

        public override MVCViewElement GetElement(MVCControllerBase controller, string metActionName, string ContextKey,
            Func<INode> valueNode, string parentId, BooleanValueNode IsMultiSelection, string limittedValues,
            BooleanValueNode required, IMVCViewElementCreator<MVCViewOption> itemCreator, string eventAction,
            string eventLevel, string eventTargets, string assemblyLocation, string assemblyClass, string assemblyMethod,
            string RefreshDynamicViewName)
        {
            var container = new MVCViewTable
            {
                CssClass = "Form",
                Rows = new MVCViewTableRowCollection(),
            };

            // create row and cells structure
            var row = new MVCViewTableRow();
            row.Cells = new MVCViewTableCellCollection();

            var labelCell = new MVCViewTableCell() { CssClass = "Label" };
            var fieldCell = new MVCViewTableCell() { CssClass = "Field" };
            var validationCell = new MVCViewTableCell() { CssClass = "Validation" };

            // add label element
            var label = new MVCViewLabel
            {
                Text = Label,
                Controller = controller,
            };

            labelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            labelCell.ChildElements.Add(label);

            fieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            //create element
            string ControlID = this.Id;
            label.Id = ControlID + "Label";
            label.AssociatedElementId = ControlID;

            EventActionEnum? eventActionEnum = null;

            MVCViewElementTrigger trigg = null;

            if (!string.IsNullOrWhiteSpace(eventAction))
            {
                eventActionEnum = (EventActionEnum)Enum.Parse(typeof(EventActionEnum), eventAction);

                trigg = MetaUserActionTriggerHelper.CreateTrigger(controller, ContextKey, eventActionEnum.Value,
                    ControlID, metActionName, eventLevel, eventTargets, assemblyLocation, assemblyClass, assemblyMethod);
            }

            if (itemCreator == null)
            {
                var cmp = new MVCViewTextBox();
                cmp.Id = cmp.ClientId = ControlID;
                cmp.Controller = controller;
                cmp.Value = Value;

                cmp.ValueNode = valueNode;

                if (valueNode != null && valueNode() is IValueNode)
                {
                    if (required != null)
                    {
                        if (required.HasValue && required.Value.Value)
                        {
                            ((IValueNode)valueNode()).IsRequiredAttribute =
                                new DelegateValueWrapper<bool>(() => { return true; });
                        }
                    }
                }

                if (trigg != null && eventActionEnum != null)
                {
                    switch (eventActionEnum.Value)
                    {
                        case EventActionEnum.Click:
                            cmp.OnClick.Add(trigg);
                            break;
                        case EventActionEnum.Change:
                            cmp.OnChange.Add(trigg);
                            break;
                    }
                }

                fieldCell.ChildElements.Add(cmp);
            }
            else
            {
                var select = new MVCViewSelect();
                select.Id = select.ClientId = ControlID;
                select.Controller = controller;
                select.ValueNode = valueNode;

                if (valueNode != null && valueNode() is IValueNode)
                {
                    if (required != null)
                    {
                        if (required.HasValue && required.Value.Value)
                        {
                            ((IValueNode)valueNode()).IsRequiredAttribute =
                                new DelegateValueWrapper<bool>(() => { return true; });
                        }
                    }
                }

                select.ItemCreator = itemCreator;

                if (trigg != null && eventActionEnum != null)
                {
                    switch (eventActionEnum.Value)
                    {
                        case EventActionEnum.Click:
                            select.OnClick.Add(trigg);
                            break;
                        case EventActionEnum.Change:
                            select.OnChange.Add(trigg);
                            break;
                    }
                }

                fieldCell.ChildElements.Add(select);
            }

            row.Cells.Add(labelCell);
            row.Cells.Add(fieldCell);
            row.Cells.Add(validationCell);
            container.Rows.Add(row);

            return container;
        }
    }
}
