using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    public static class DynamicViewFactory
    {
        /// <summary>
        /// Creates a list of <see cref="MVCViewElement"/> for a view config file path; the list is returned empty
        /// </summary>
        /// <param name="viewConfigPath">The path for the xml file that contains the config</param>
        /// <param name="controller">The <see cref="MVCControllerBase"/> of the view</param>
        /// <returns><see cref="CustomList{MVCViewElement}"/></returns>
        public static CustomList<MVCViewElement> CreateElementsBasedOnView(string viewConfigPath, MVCControllerBase controller)
        {
            CustomList<MVCViewElement> elements = new CustomList<MVCViewElement>();

            return elements;
        }
    }

    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = false)]
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    public class DynamicViewGenerated
    {

        private System.Collections.Generic.List<ViewElementBase> elementsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(BooleanBox), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(CurrencyBox), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(CompanyBox), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(DateTimeBox), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(URLBox), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(NumericBox), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(Table), IsNullable = false)]
        [System.Xml.Serialization.XmlArrayItemAttribute(typeof(TextBox), IsNullable = false)]
        public virtual System.Collections.Generic.List<ViewElementBase> Elements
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = false)]
    public class DynamicView : DynamicViewGenerated
    {
        public static DynamicView Deserialize(string filePath)
        {
            DynamicView dv = null;

            if (string.IsNullOrEmpty(filePath))
            {
                throw new System.ArgumentNullException("filePath");
            }

            using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(DynamicView));
                dv = (DynamicView)serializer.Deserialize(fs);
            }

            return dv;
        }
    }
}
