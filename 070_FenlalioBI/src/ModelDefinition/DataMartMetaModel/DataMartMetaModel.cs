namespace Fenlalio.BI.ModelDefinition.DataMartMetaModel {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class XmlDataSource : XmlDataSourceGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class GatherFromXmlDataSourceGenerated {
        
        private string nameField;
        
        private string languageField;
        
        private string normField;
        
        private int versionField;
        
        private bool versionFieldSpecified;
        
        private string fromNormField;
        
        private int fromVersionField;
        
        private bool fromVersionFieldSpecified;
        
        private string toNormField;
        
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
        public virtual string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Norm {
            get {
                return this.normField;
            }
            set {
                this.normField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool VersionSpecified {
            get {
                return this.versionFieldSpecified;
            }
            set {
                this.versionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FromNorm {
            get {
                return this.fromNormField;
            }
            set {
                this.fromNormField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int FromVersion {
            get {
                return this.fromVersionField;
            }
            set {
                this.fromVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool FromVersionSpecified {
            get {
                return this.fromVersionFieldSpecified;
            }
            set {
                this.fromVersionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ToNorm {
            get {
                return this.toNormField;
            }
            set {
                this.toNormField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class GatherFromXmlDataSource : GatherFromXmlDataSourceGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class OtherCommandGenerated {
        
        private string commandField;
        
        private string typeField;
        
        private string nameField;
        
        public virtual string Command {
            get {
                return this.commandField;
            }
            set {
                this.commandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    public class OtherCommand : OtherCommandGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=true)]
    public class CopyColumnTypeGenerated {
        
        private string inputColumnField;
        
        private string outputColumnNameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string InputColumn {
            get {
                return this.inputColumnField;
            }
            set {
                this.inputColumnField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string OutputColumnName {
            get {
                return this.outputColumnNameField;
            }
            set {
                this.outputColumnNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=true)]
    public class CopyColumnType : CopyColumnTypeGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public enum Types {
        bigint,
        numeric,
        bit,
        smallint,
        @decimal,
        smallmoney,
        @int,
        tinyint,
        money,
        @float,
        real,
        DateandTime,
        date,
        datetimeoffset,
        datetime2,
        smalldatetime,
        datetime,
        time,
        @char,
        varchar,
        text,
        nchar,
        nvarchar,
        ntext,
        BinaryStrings,
        binary,
        varbinary,
        image,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public enum DevelopmentStatus {
        
        Ready,
        
        NeedsRevision,
        
        InTesting,
        
        InDevelopment,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public enum SortType {
        Ascending,
        Descending,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public enum FrequencyEnum {
        
        Daily,
        
        Weekly,
        
        Monthly,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public enum DailyFrequencyEnum {
        
        [System.Xml.Serialization.XmlEnumAttribute("second(s)")]
        seconds,
        
        [System.Xml.Serialization.XmlEnumAttribute("minute(s)")]
        minutes,
        
        [System.Xml.Serialization.XmlEnumAttribute("hour(s)")]
        hours,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public enum ColumnOperation {
        
        [System.Xml.Serialization.XmlEnumAttribute("Add as new column")]
        Addasnewcolumn,
        
        [System.Xml.Serialization.XmlEnumAttribute("Replace existing column")]
        Replaceexistingcolumn,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public enum OperationType {
        BiggerThan,
        BiggerOrEqualThan,
        SmallerThan,
        SmallerOrEqualThan,
        Equal,
        NotEqual,
        Like,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public enum JoinType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Inner join")]
        Innerjoin,
        
        [System.Xml.Serialization.XmlEnumAttribute("Left outer join")]
        Leftouterjoin,
        
        [System.Xml.Serialization.XmlEnumAttribute("Full outer join")]
        Fullouterjoin,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public enum InputDatasetType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Left Table")]
        LeftTable,
        
        [System.Xml.Serialization.XmlEnumAttribute("Right Table")]
        RightTable,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public enum OutputDatasetType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Lookup Match Output")]
        LookupMatchOutput,
        
        [System.Xml.Serialization.XmlEnumAttribute("Lookup No Match Output")]
        LookupNoMatchOutput,
        
        [System.Xml.Serialization.XmlEnumAttribute("Conditional Split Default Output")]
        ConditionalSplitDefaultOutput,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DataMartModel", IsNullable=false)]
    public enum LookupRowMatchingHandler {
        
        [System.Xml.Serialization.XmlEnumAttribute("Treat as error")]
        Treataserror,
        
        [System.Xml.Serialization.XmlEnumAttribute("Redirect rows to no match output")]
        Redirectrowstonomatchoutput,
    }
}
