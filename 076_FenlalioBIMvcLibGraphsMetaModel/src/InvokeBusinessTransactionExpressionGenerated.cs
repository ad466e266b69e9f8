using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fenlalio.BI.MvcLib.Graphs.MetaModel
{
    [XmlType(Namespace = "http://www.studio-models.example/mdastudio/models/expressionsModel")]
    [XmlRoot(Namespace = "http://www.studio-models.example/mdastudio/models/expressionsModel", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    public class InvokeBusinessTransactionExpressionGenerated : Expression
    {
        private BusinessTransactionReference businessTransactionToInvokeField;
        
        private List<InvokeBusinessTransactionExpressionInput> inputsField;
        
        public virtual BusinessTransactionReference BusinessTransactionToInvoke
        {
            get
            {
                return this.businessTransactionToInvokeField;
            }
            set
            {
                this.businessTransactionToInvokeField = value;
            }
        }
        
        [XmlArrayItemAttribute("Input", IsNullable=false)]
        public virtual List<InvokeBusinessTransactionExpressionInput> Inputs
        {
            get
            {
                return this.inputsField;
            }
            set
            {
                this.inputsField = value;
            }
        }
    }
}
