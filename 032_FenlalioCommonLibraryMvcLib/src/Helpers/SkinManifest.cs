/*
 * XmlSerializer mapping types for a skin manifest document. The root SkinManifest element holds
 * wrapped MetaTags and WidgetRenderers lists and a single LogoWidget. Attribute properties have no
 * explicit name, so the lowercase property names are the XML attribute names, such as
 * browserPattern, widgetName and majorVersion. These names match the attributes SkinHelper reads
 * by hand.
 */
namespace Fenlalio.CommonLibrary.MvcLib.Helpers {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// AnonymousType means the type is not emitted as a named type in a generated schema.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SkinManifest {
        
        /// <summary>
        /// Serialized as a MetaTags wrapper element with MetaTag children. IsNullable=false means
        /// null array entries are written as no element at all.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("MetaTag", IsNullable=false)]
        public MetaTag[] MetaTags {
            get;
            set;
        }
        
        public LogoWidget LogoWidget {
            get;
            set;
        }
        
        /// <summary>
        /// A WidgetRenderers wrapper containing Renderer elements. Each Renderer's type attribute
        /// holds "TypeName, AssemblyName".
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Renderer", IsNullable=false)]
        public Renderer[] WidgetRenderers {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class MetaTag {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string browserPattern {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string content {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class LogoWidget {
        
        /// <summary>
        /// XmlElement without a wrapper: Alternative elements repeat directly inside LogoWidget,
        /// and each carries a company code and two logo sources.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Alternative")]
        public Alternative[] Alternative {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string image {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string imageHighContrast {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string alt {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string url {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Alternative {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string companyCode {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string companyLogo {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string companyLogoHighContrast {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Renderer {
        
        /// <summary>
        /// An AllowedBrowsers wrapper with Browser children. Each child pairs a browser name with a
        /// major version.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Browser", IsNullable=false)]
        public Browser[] AllowedBrowsers {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string widgetName {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get;
            set;
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class Browser {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get;
            set;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string majorVersion {
            get;
            set;
        }
    }
}
