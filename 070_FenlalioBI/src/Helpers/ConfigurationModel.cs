namespace Fenlalio.BI.Helpers {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel", IsNullable=false)]
    public class MonitorBIJob {
        public MonitorBIJob() {
            this.reportErrorAsField = ReportStatusAs.Error;
            this.reportWarningAsField = ReportStatusAs.Warning;
            this.reportSuccessAsField = ReportStatusAs.Success;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ReportStatusAs.Error)]
        public ReportStatusAs ReportErrorAs
        {
            get
            {
                return this.reportErrorAsField;
            }
            set
            {
                this.reportErrorAsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ReportStatusAs.Warning)]
        public ReportStatusAs ReportWarningAs
        {
            get
            {
                return this.reportWarningAsField;
            }
            set
            {
                this.reportWarningAsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ReportStatusAs.Success)]
        public ReportStatusAs ReportSuccessAs
        {
            get
            {
                return this.reportSuccessAsField;
            }
            set
            {
                this.reportSuccessAsField = value;
            }
        }
        
        private string nameField;
        
        private ReportStatusAs reportErrorAsField;
        
        private ReportStatusAs reportWarningAsField;
        
        private ReportStatusAs reportSuccessAsField;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel", IsNullable=false)]
    public class MonitorSmartPageErrors {
        public MonitorSmartPageErrors() {
            this.reportErrorAsField = ReportStatusAs.Error;
            this.reportWarningAsField = ReportStatusAs.Warning;
            this.reportSuccessAsField = ReportStatusAs.Success;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MachineName
        {
            get
            {
                return this.machineNameField;
            }
            set
            {
                this.machineNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ReportStatusAs.Error)]
        public ReportStatusAs ReportErrorAs
        {
            get
            {
                return this.reportErrorAsField;
            }
            set
            {
                this.reportErrorAsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ReportStatusAs.Warning)]
        public ReportStatusAs ReportWarningAs
        {
            get
            {
                return this.reportWarningAsField;
            }
            set
            {
                this.reportWarningAsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ReportStatusAs.Success)]
        public ReportStatusAs ReportSuccessAs
        {
            get
            {
                return this.reportSuccessAsField;
            }
            set
            {
                this.reportSuccessAsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TypeOfError TypeOfError
        {
            get
            {
                return this.typeOfErrorField;
            }
            set
            {
                this.typeOfErrorField = value;
            }
        }
        
        private string machineNameField;
        
        private ReportStatusAs reportErrorAsField;
        
        private ReportStatusAs reportWarningAsField;
        
        private ReportStatusAs reportSuccessAsField;
        
        private TypeOfError typeOfErrorField;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel", IsNullable=false)]
    public class GlobalSettings {
        
        private System.Collections.Generic.List<Setting> settingField;
        
        [System.Xml.Serialization.XmlElementAttribute("Setting", Order=0)]
        public System.Collections.Generic.List<Setting> Setting {
            get {
                return this.settingField;
            }
            set {
                this.settingField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel", IsNullable=false)]
    public class Environments {
        
        private System.Collections.Generic.List<EnvironmentConfig> environmentField;
        
        [System.Xml.Serialization.XmlElementAttribute("Environment", Order=0)]
        public System.Collections.Generic.List<EnvironmentConfig> Environment {
            get {
                return this.environmentField;
            }
            set {
                this.environmentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel", IsNullable=false)]
    public class DataSourcesConfiguration {
        
        private System.Collections.Generic.List<DataSourceElement> dataSourceField;
        
        [System.Xml.Serialization.XmlElementAttribute("DataSource", Order=0)]
        public System.Collections.Generic.List<DataSourceElement> DataSource {
            get {
                return this.dataSourceField;
            }
            set {
                this.dataSourceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel", IsNullable=false)]
    public class MonitorCleanCDCJobs {
        
        private System.Collections.Generic.List<MonitorCleanCDCJob> monitorCleanCDCJobField;
        
        [System.Xml.Serialization.XmlElementAttribute("MonitorCleanCDCJob", Order=0)]
        public System.Collections.Generic.List<MonitorCleanCDCJob> MonitorCleanCDCJob {
            get {
                return this.monitorCleanCDCJobField;
            }
            set {
                this.monitorCleanCDCJobField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel", IsNullable=false)]
    public class MonitorBIJobs {
        
        private System.Collections.Generic.List<MonitorBIJob> monitorBIJobField;
        
        [System.Xml.Serialization.XmlElementAttribute("MonitorBIJob", Order=0)]
        public System.Collections.Generic.List<MonitorBIJob> MonitorBIJob {
            get {
                return this.monitorBIJobField;
            }
            set {
                this.monitorBIJobField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel", IsNullable=false)]
    public class MonitorSmartPages {
        
        private System.Collections.Generic.List<MonitorSmartPageErrors> monitorSmartPageErrorsField;
        
        [System.Xml.Serialization.XmlElementAttribute("MonitorSmartPageErrors", Order=0)]
        public System.Collections.Generic.List<MonitorSmartPageErrors> MonitorSmartPageErrors {
            get {
                return this.monitorSmartPageErrorsField;
            }
            set {
                this.monitorSmartPageErrorsField = value;
            }
        }
    }
}
