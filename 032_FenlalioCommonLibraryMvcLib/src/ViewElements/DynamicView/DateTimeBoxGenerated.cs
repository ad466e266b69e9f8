using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    #region DateTimeBox
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/DynamicViewModel", IsNullable = true)]
    public class DateTimeBoxGenerated : ViewElementBase
    {
        public DateTimeBoxGenerated() { }
    }
    #endregion
}
