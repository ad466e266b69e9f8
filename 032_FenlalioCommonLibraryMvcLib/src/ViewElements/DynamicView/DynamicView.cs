using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlInclude(typeof(TextBox))]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(NumericBox))]
    [System.Xml.Serialization.XmlInclude(typeof(CompanyBox))]
    [System.Xml.Serialization.XmlInclude(typeof(BooleanBox))]
    [System.Xml.Serialization.XmlInclude(typeof(URLBox))]
    [System.Xml.Serialization.XmlInclude(typeof(CurrencyBox))]
    [System.Xml.Serialization.XmlInclude(typeof(Row))]
    [System.Xml.Serialization.XmlInclude(typeof(Cell))]
    [System.Xml.Serialization.XmlInclude(typeof(DateTimeBox))]
    [System.Xml.Serialization.XmlInclude(typeof(Table))]
    public class ViewElementBaseGenerated
    {

        #region Base Identification
        private string idField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        #endregion

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlInclude(typeof(TextBox))]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(NumericBox))]
    [System.Xml.Serialization.XmlInclude(typeof(CompanyBox))]
    [System.Xml.Serialization.XmlInclude(typeof(BooleanBox))]
    [System.Xml.Serialization.XmlInclude(typeof(URLBox))]
    [System.Xml.Serialization.XmlInclude(typeof(CurrencyBox))]
    [System.Xml.Serialization.XmlInclude(typeof(Row))]
    [System.Xml.Serialization.XmlInclude(typeof(Cell))]
    [System.Xml.Serialization.XmlInclude(typeof(DateTimeBox))]
    [System.Xml.Serialization.XmlInclude(typeof(Table))]
    public class ViewElementBase : ViewElementBaseGenerated
    {
        public virtual IValueWrapper Value { get; set; }

        public virtual IValueWrapper Label { get; set; }

        public virtual IValueWrapper Text { get; set; }

        

        public virtual MVCViewElement GetElement(MVCControllerBase controller, string metActionName, string ContextKey, Func<INode> valueNode, string parentId,BooleanValueNode IsMultiSelection,string limittedValues,BooleanValueNode required,IMVCViewElementCreator<MVCViewOption> itemCreator, string eventAction, string eventLevel, string eventTargets,string assemblyLocation,string assemblyClass,string assemblyMethod,string RefreshDynamicViewName) 
        {
            throw new NotImplementedException("Get element Method not Implemented");
        }

        public static MVCViewDynamicViewElementData GetElementData(MVCControllerBase controller, string ClientId)
        {
            MVCViewDynamicViewElementData elementData;

            if (controller.HasElementData(ClientId))
            {
                elementData = (MVCViewDynamicViewElementData)controller.GetElementData(ClientId);
            }
            else
            {
                elementData = new MVCViewDynamicViewElementData();
            }

            return elementData;
        }        
    }

 


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlType(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class BooleanBoxGenerated : ViewElementBase
    {
    }

}
