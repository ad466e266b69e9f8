 using System.Xml.Serialization;
 using System.Collections.Generic;
 using System.Data.SqlClient;
 using System;

namespace Fenlalio.BI.Helpers {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel", IsNullable=false)]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Configuration {
    
    private List<EnvironmentConfig> environmentsField;

	private ToMonitorOnDashboard toMonitorOnDashboardField;
       
	[System.Xml.Serialization.XmlArrayAttribute(Order=0)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Environment", IsNullable=false)]
    public List<EnvironmentConfig> Environments {
        get {
            return this.environmentsField;
        }
        set {
            this.environmentsField = value;
        }
    }

	[System.Xml.Serialization.XmlElementAttribute(Order = 1)]
	public ToMonitorOnDashboard ToMonitorOnDashboard {
		get {
			return this.toMonitorOnDashboardField;
		}
		set {
			this.toMonitorOnDashboardField = value;
		}
	}
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel", IsNullable=true)]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class EnvironmentConfig {
    
    private List<Setting> globalSettingsField;
    
    private List<DataSourceElement> dataSourcesConfigurationField;
    
    private string nameField;
    
    private bool defaultField;
    
    public EnvironmentConfig() {
        this.defaultField = false;
    }

	[System.Xml.Serialization.XmlArrayAttribute(Order=0)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Setting", IsNullable=false)]
    public List<Setting> GlobalSettings {
        get {
            return this.globalSettingsField;
        }
        set {
            this.globalSettingsField = value;
        }
    }

	[System.Xml.Serialization.XmlArrayAttribute(Order=1)]
    [System.Xml.Serialization.XmlArrayItemAttribute("DataSource", IsNullable=false)]
    public List<DataSourceElement> DataSourcesConfiguration {
        get {
            return this.dataSourcesConfigurationField;
        }
        set {
            this.dataSourcesConfigurationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool Default {
        get {
            return this.defaultField;
        }
        set {
            this.defaultField = value;
        }
    }

    public override string ToString() {
        return this.Name;
    }

    public string GetSetting(string settingName) {
        return this.GlobalSettings.Find(inList => inList.Name.Equals(settingName)).Value;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel", IsNullable=false)]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Setting {
    
    private string nameField;
    
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }

    public static Setting NewSetting(string name, string value) {
        return new Setting {
            Name = name,
            Value = value
        };
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel", IsNullable=true)]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class DataSourceElement {
    
    private string nameField;
    
    private string databaseNameField;
    
    private string databaseServerField;
    
    private string userField;
    
    private string passwordField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DatabaseName {
        get {
            return this.databaseNameField;
        }
        set {
            this.databaseNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DatabaseServer {
        get {
            return this.databaseServerField;
        }
        set {
            this.databaseServerField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string User {
        get {
            return this.userField;
        }
        set {
            this.userField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Password {
        get {
            return this.passwordField;
        }
        set {
            this.passwordField = value;
        }
    }

    public override string ToString() {
        return this.Name;
    }

	public static DataSourceElement NewDataSourceElement(string name, string databaseServer, string databaseName, string user, string password) {
		return new DataSourceElement {
			DatabaseName = databaseName,
			DatabaseServer = databaseServer,
			Name = name,
			Password = password,
			User = user
		};
	}
}



#region Monitor Config

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel", IsNullable=false)]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ToMonitorOnDashboard {
    
    private List<MonitorEnvironment> monitorEnvironmentField;

	private int refreshTimeInSecondsField;

	public ToMonitorOnDashboard() {
		this.refreshTimeInSecondsField = -1;
	}

	[System.Xml.Serialization.XmlElementAttribute("MonitorEnvironment", Order=0)]
	public List<MonitorEnvironment> MonitorEnvironment {
        get {
            return this.monitorEnvironmentField;
        }
        set {
            this.monitorEnvironmentField = value;
        }
    }   
	

    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(-1)]
    public int RefreshTimeInSeconds {
        get {
            return this.refreshTimeInSecondsField;
        }
        set {
            this.refreshTimeInSecondsField = value;
        }
    }

}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel", IsNullable=false)]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class MonitorEnvironment {
    
    private List<MonitorCleanCDCJob> monitorCleanCDCJobsField;

	private List<MonitorBIJob> monitorBIJobsField;

	private List<MonitorSmartPageErrors> monitorSmartPagesField;
    
    private string nameField;
       
    private bool enabledField;
    
    private ReportStatusAs reportErrorAsField;
    
    private ReportStatusAs reportWarningAsField;
    
    private ReportStatusAs reportSuccessAsField;
    
    private EnvironmentType environmentTypeField;
    
    public MonitorEnvironment() {
        this.enabledField = true;
        this.reportErrorAsField = ReportStatusAs.Error;
        this.reportWarningAsField = ReportStatusAs.Warning;
        this.reportSuccessAsField = ReportStatusAs.Success;
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
    [System.Xml.Serialization.XmlArrayItemAttribute("MonitorCleanCDCJob", IsNullable=false)]
    public List<MonitorCleanCDCJob> MonitorCleanCDCJobs {
        get {
            return this.monitorCleanCDCJobsField;
        }
        set {
            this.monitorCleanCDCJobsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
    [System.Xml.Serialization.XmlArrayItemAttribute("MonitorBIJob", IsNullable=false)]
    public List<MonitorBIJob> MonitorBIJobs {
        get {
            return this.monitorBIJobsField;
        }
        set {
            this.monitorBIJobsField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
    [System.Xml.Serialization.XmlArrayItemAttribute("MonitorSmartPageErrors", IsNullable=false)]
    public List<MonitorSmartPageErrors> MonitorSmartPages
    {
        get {
            return this.monitorSmartPagesField;
        }
        set {
            this.monitorSmartPagesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(true)]
    public bool Enabled {
        get {
            return this.enabledField;
        }
        set {
            this.enabledField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(ReportStatusAs.Error)]
    public ReportStatusAs ReportErrorAs {
        get {
            return this.reportErrorAsField;
        }
        set {
            this.reportErrorAsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(ReportStatusAs.Warning)]
    public ReportStatusAs ReportWarningAs {
        get {
            return this.reportWarningAsField;
        }
        set {
            this.reportWarningAsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(ReportStatusAs.Success)]
    public ReportStatusAs ReportSuccessAs {
        get {
            return this.reportSuccessAsField;
        }
        set {
            this.reportSuccessAsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public EnvironmentType EnvironmentType {
        get {
            return this.environmentTypeField;
        }
        set {
            this.environmentTypeField = value;
        }
    }

    public bool IsSQLAgentRunning(EnvironmentConfig envConfig) {
        List<Dictionary<string, object>> res = SQLHelper.ExecuteSQLQuery("EXEC master.dbo.xp_servicecontrol 'QueryState', 'SQLServerAgent'", SQLHelper.GetMSDBConnectionString(envConfig));
        if (res.Count == 0 || res[0]["Current Service State"].Equals("Stopped.")) {
            return false;
        }
        else {
            return true;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ConfigurationModel", IsNullable=false)]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class MonitorCleanCDCJob {
    
    private string dataSourceNameField;
    
    private ReportStatusAs reportErrorAsField;
    
    private ReportStatusAs reportWarningAsField;
    
    private ReportStatusAs reportSuccessAsField;
    
    public MonitorCleanCDCJob() {
        this.reportErrorAsField = ReportStatusAs.Error;
        this.reportWarningAsField = ReportStatusAs.Warning;
        this.reportSuccessAsField = ReportStatusAs.Success;
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DataSourceName {
        get {
            return this.dataSourceNameField;
        }
        set {
            this.dataSourceNameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(ReportStatusAs.Error)]
    public ReportStatusAs ReportErrorAs {
        get {
            return this.reportErrorAsField;
        }
        set {
            this.reportErrorAsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(ReportStatusAs.Warning)]
    public ReportStatusAs ReportWarningAs {
        get {
            return this.reportWarningAsField;
        }
        set {
            this.reportWarningAsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(ReportStatusAs.Success)]
    public ReportStatusAs ReportSuccessAs {
        get {
            return this.reportSuccessAsField;
        }
        set {
            this.reportSuccessAsField = value;
        }
    }
}



#endregion

}
