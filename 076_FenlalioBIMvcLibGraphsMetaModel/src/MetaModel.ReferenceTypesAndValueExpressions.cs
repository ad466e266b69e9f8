namespace Fenlalio.BI.MvcLib.Graphs.MetaModel {
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIEReferenceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataContractReferenceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceReferenceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIEAttributeReferenceType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class ReferenceTypeBaseGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.TypeBase {
        
        private string nameField;
        
        private string applicationNameField;
        
        private string packageNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ApplicationName {
            get {
                return this.applicationNameField;
            }
            set {
                this.applicationNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string PackageName {
            get {
                return this.packageNameField;
            }
            set {
                this.packageNameField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIEReferenceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIEAttributeReferenceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataContractReferenceType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InterfaceReferenceType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public abstract partial class ReferenceTypeBase : Fenlalio.BI.MvcLib.Graphs.MetaModel.ReferenceTypeBaseGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class DataContractReferenceTypeGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.ReferenceTypeBase {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class DataContractReferenceType : Fenlalio.BI.MvcLib.Graphs.MetaModel.DataContractReferenceTypeGenerated {
        
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class InterfaceReferenceTypeGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.ReferenceTypeBase {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class InterfaceReferenceType : Fenlalio.BI.MvcLib.Graphs.MetaModel.InterfaceReferenceTypeGenerated {
        
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIEAttributeReferenceType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class NIEReferenceTypeGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.ReferenceTypeBase {
        
        private string attributeGroupNameField;
        
        private bool avoidContainsTableField;
        
        public NIEReferenceTypeGenerated() {
            this.avoidContainsTableField = false;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string AttributeGroupName {
            get {
                return this.attributeGroupNameField;
            }
            set {
                this.attributeGroupNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool AvoidContainsTable {
            get {
                return this.avoidContainsTableField;
            }
            set {
                this.avoidContainsTableField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NIEAttributeReferenceType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class NIEReferenceType : Fenlalio.BI.MvcLib.Graphs.MetaModel.NIEReferenceTypeGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class NIEAttributeReferenceTypeGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.NIEReferenceType {
        
        private string attributeNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string AttributeName {
            get {
                return this.attributeNameField;
            }
            set {
                this.attributeNameField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class NIEAttributeReferenceType : Fenlalio.BI.MvcLib.Graphs.MetaModel.NIEAttributeReferenceTypeGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class ListTypeGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.TypeBase {
        
        private TypeChoice itemTypeField;
        
        public virtual TypeChoice ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class ListType : Fenlalio.BI.MvcLib.Graphs.MetaModel.ListTypeGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class ListTableTypeGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.TypeBase {
        
        private TypeChoice itemTypeField;
        
        public virtual TypeChoice ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class ListTableType : Fenlalio.BI.MvcLib.Graphs.MetaModel.ListTableTypeGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class LiteralTypeGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.TypeBase {
        
        private string typeFullNameField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string TypeFullName {
            get {
                return this.typeFullNameField;
            }
            set {
                this.typeFullNameField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class LiteralType : Fenlalio.BI.MvcLib.Graphs.MetaModel.LiteralTypeGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class LongIntPairGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.TypeBase {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class LongIntPair : Fenlalio.BI.MvcLib.Graphs.MetaModel.LongIntPairGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class LongKeyValuePairTypeGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.TypeBase {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class LongKeyValuePairType : Fenlalio.BI.MvcLib.Graphs.MetaModel.LongKeyValuePairTypeGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class LovReferenceTypeGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.TypeBase {
        
        private string lovNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string LovName {
            get {
                return this.lovNameField;
            }
            set {
                this.lovNameField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class LovReferenceType : Fenlalio.BI.MvcLib.Graphs.MetaModel.LovReferenceTypeGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class MVCModelTypeGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.TypeBase {
        
        private string modelTypeNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ModelTypeName {
            get {
                return this.modelTypeNameField;
            }
            set {
                this.modelTypeNameField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class MVCModelType : Fenlalio.BI.MvcLib.Graphs.MetaModel.MVCModelTypeGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class NBIEReferenceTypeGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.TypeBase {
        
        private string fullNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FullName {
            get {
                return this.fullNameField;
            }
            set {
                this.fullNameField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class NBIEReferenceType : Fenlalio.BI.MvcLib.Graphs.MetaModel.NBIEReferenceTypeGenerated {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class QueryCustomResultSetTypeGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.TypeBase {
        
        private string queryNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string QueryName {
            get {
                return this.queryNameField;
            }
            set {
                this.queryNameField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class QueryCustomResultSetType : Fenlalio.BI.MvcLib.Graphs.MetaModel.QueryCustomResultSetTypeGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class QueryParametersReferenceTypeGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.TypeBase {
        
        private QueryReference definitionField;
        
        public virtual QueryReference Definition {
            get {
                return this.definitionField;
            }
            set {
                this.definitionField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class QueryParametersReferenceType : Fenlalio.BI.MvcLib.Graphs.MetaModel.QueryParametersReferenceTypeGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class QueryReferenceGenerated {
        
        private string packageNameField;
        
        private string nIENameField;
        
        private string queryNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string PackageName {
            get {
                return this.packageNameField;
            }
            set {
                this.packageNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string NIEName {
            get {
                return this.nIENameField;
            }
            set {
                this.nIENameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string QueryName {
            get {
                return this.queryNameField;
            }
            set {
                this.queryNameField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class QueryReference : Fenlalio.BI.MvcLib.Graphs.MetaModel.QueryReferenceGenerated {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class QueryResultSetReferenceTypeGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.TypeBase {
        
        private QueryReference definitionField;
        
        public virtual QueryReference Definition {
            get {
                return this.definitionField;
            }
            set {
                this.definitionField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class QueryResultSetReferenceType : Fenlalio.BI.MvcLib.Graphs.MetaModel.QueryResultSetReferenceTypeGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class QueryResultSetItemReferenceTypeGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.TypeBase {
        
        private QueryReference definitionField;
        
        private bool valueNodeField;
        
        public QueryResultSetItemReferenceTypeGenerated() {
            this.valueNodeField = false;
        }

        public virtual QueryReference Definition {
            get {
                return this.definitionField;
            }
            set {
                this.definitionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool ValueNode {
            get {
                return this.valueNodeField;
            }
            set {
                this.valueNodeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class QueryResultSetItemReferenceType : Fenlalio.BI.MvcLib.Graphs.MetaModel.QueryResultSetItemReferenceTypeGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class StringKeyValuePairGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.TypeBase {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/common", IsNullable=true)]
    public partial class StringKeyValuePair : Fenlalio.BI.MvcLib.Graphs.MetaModel.StringKeyValuePairGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class EnumValueExpressionGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.ValueExpression {
        
        private string enumTypeFullNameField;
        
        private string enumValueField;
        
        private bool convertToIntField;
        
        private bool convertToIntFieldSpecified;
        
        private bool createValueNodeField;
        
        private bool createValueWrapperField;
        
        private bool useTranslatorValueWrapperField;
        
        public EnumValueExpressionGenerated() {
            this.createValueNodeField = false;
            this.createValueWrapperField = false;
            this.useTranslatorValueWrapperField = false;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string EnumTypeFullName {
            get {
                return this.enumTypeFullNameField;
            }
            set {
                this.enumTypeFullNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string EnumValue {
            get {
                return this.enumValueField;
            }
            set {
                this.enumValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool ConvertToInt {
            get {
                return this.convertToIntField;
            }
            set {
                this.convertToIntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ConvertToIntSpecified {
            get {
                return this.convertToIntFieldSpecified;
            }
            set {
                this.convertToIntFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool CreateValueNode {
            get {
                return this.createValueNodeField;
            }
            set {
                this.createValueNodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool CreateValueWrapper {
            get {
                return this.createValueWrapperField;
            }
            set {
                this.createValueWrapperField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool UseTranslatorValueWrapper {
            get {
                return this.useTranslatorValueWrapperField;
            }
            set {
                this.useTranslatorValueWrapperField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class EnumValueExpression : Fenlalio.BI.MvcLib.Graphs.MetaModel.EnumValueExpressionGenerated {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class RowIndexExpressionGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.ValueExpression {
        
        private string elementIdField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ElementId {
            get {
                return this.elementIdField;
            }
            set {
                this.elementIdField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class RowIndexExpression : Fenlalio.BI.MvcLib.Graphs.MetaModel.RowIndexExpressionGenerated {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class CurrentItemExpressionGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.ValueExpression {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class CurrentItemExpression : Fenlalio.BI.MvcLib.Graphs.MetaModel.CurrentItemExpressionGenerated {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class IntValueExpressionGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.ValueExpression {
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class IntValueExpression : Fenlalio.BI.MvcLib.Graphs.MetaModel.IntValueExpressionGenerated {
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class BooleanValueExpressionGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.ValueExpression {
        
        private bool valueField;
        
        private bool getValueField;
        
        public BooleanValueExpressionGenerated() {
            this.getValueField = false;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool GetValue {
            get {
                return this.getValueField;
            }
            set {
                this.getValueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class BooleanValueExpression : Fenlalio.BI.MvcLib.Graphs.MetaModel.BooleanValueExpressionGenerated {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class ShortValueExpressionGenerated : Fenlalio.BI.MvcLib.Graphs.MetaModel.ValueExpression {
        
        private short valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual short Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/expressionsModel", IsNullable=true)]
    public partial class ShortValueExpression : Fenlalio.BI.MvcLib.Graphs.MetaModel.ShortValueExpressionGenerated {
    }
}
