namespace Fenlalio.CommonLibrary.Common.Settings.Portals {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Alnedex.com/PortalSettings")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Alnedex.com/PortalSettings", IsNullable=true)]
    public class PortalSettings : PortalSettingsGenerated {
		internal PortalNumberSettingItem GetNumberSettings(NumberDataMask type, bool enabled) {
			PortalNumberSettings settings = GetNumberSettings(type);
			PortalNumberSettingItem result = null;
			if (settings != null) {
				result = enabled ? settings.Enabled : settings.Disabled;
			}
			return result;
		}

		internal PortalNumberSettings GetNumberSettings(NumberDataMask type) {
			switch (type) {
				case NumberDataMask.SHORT:
					return this.ShortSettings;
				case NumberDataMask.INTEGER:
					return this.IntegerSettings;
				case NumberDataMask.LONG:
					return this.LongSettings;
				case NumberDataMask.FLOAT:
					return this.FloatSettings;
				case NumberDataMask.DOUBLE:
					return this.DoubleSettings;
				case NumberDataMask.DECIMAL:
					return this.DecimalSettings;
				default:
					return null;
			}
		}
    }
}
