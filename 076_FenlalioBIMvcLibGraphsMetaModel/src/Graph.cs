using System;
using System.Collections.Generic;
using System.Linq;
namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/graphsModel", IsNullable=false)]
    public class Graph : GraphGenerated {

        public Axe GetYAxe(string name)
        {
            Axe retVal = null;

            if (YAxes != null)
            {
                retVal = YAxes.FirstOrDefault(inAxe => inAxe.Name.Equals(name));
            }

            if (retVal == null)
            {
                throw new KeyNotFoundException(string.Format("The YAxe \"{0}\" was not found!", name));
            }

            return retVal;
        }

        public ParametersGraphConfiguration GetParameter(string name)
        {
            ParametersGraphConfiguration retVal = null;

            if (Parameters != null)
            {
                retVal = Parameters.FirstOrDefault(inPrm => inPrm.Name.Equals(name));
            }

            if (retVal == null)
            {
                throw new KeyNotFoundException(string.Format("The parameter \"{0}\" was not found!", name));
            }

            return retVal;
        }
    }
}
