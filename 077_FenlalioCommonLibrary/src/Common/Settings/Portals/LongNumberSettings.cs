namespace Fenlalio.CommonLibrary.Common.Settings.Portals {
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Alnedex.com/PortalSettings")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Alnedex.com/PortalSettings", IsNullable=true)]
	public class LongNumberSettings : LongNumberSettingsGenerated {
    }
}
