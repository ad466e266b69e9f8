namespace Fenlalio.CommonLibrary.Common.Settings.Portals {
    using System.Collections.Generic;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Alnedex.com/PortalSettings")]
    [System.Xml.Serialization.XmlRootAttribute("PortalSettings", Namespace="http://www.Alnedex.com/PortalSettings", IsNullable=false)]
    public class PortalSettingsCollectionGenerated {
        
        private System.Collections.Generic.List<PortalSettings> portalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Portal")]
        public virtual System.Collections.Generic.List<PortalSettings> Portal {
            get {
                return this.portalField;
            }
            set {
                this.portalField = value;
            }
        }
    }
}
