namespace Fenlalio.CommonLibrary.ServiceMappings
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=true)]
    public class ResourceElementGenerated {
        
        private string nameField;
        
        private PeriodTypeAttribute periodTypeField;
        
        private int periodValueField;
        
        public ResourceElementGenerated() {
            this.periodTypeField = PeriodTypeAttribute.Year;
            this.periodValueField = 100;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(PeriodTypeAttribute.Year)]
        public virtual PeriodTypeAttribute PeriodType {
            get {
                return this.periodTypeField;
            }
            set {
                this.periodTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(100)]
        public virtual int PeriodValue {
            get {
                return this.periodValueField;
            }
            set {
                this.periodValueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=true)]
    public class ResourceElement : ResourceElementGenerated {

        private global::System.Nullable<global::System.DateTime> endDate;

        public global::System.DateTime EndDate {
            get {
                if (!this.endDate.HasValue) {
                    switch (PeriodType) {
                        case PeriodTypeAttribute.Day:
                            this.endDate = global::System.DateTime.UtcNow.AddDays(PeriodValue);
                            break;
                        case PeriodTypeAttribute.Month:
                            this.endDate = global::System.DateTime.UtcNow.AddMonths(PeriodValue);
                            break;
                        case PeriodTypeAttribute.Year:
                            this.endDate = global::System.DateTime.UtcNow.AddYears(PeriodValue);
                            break;
                        default:
                            this.endDate = global::System.DateTime.UtcNow.AddYears(100);
                            break;
                    }
                }
                return this.endDate.Value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=false)]
    public class ServiceMappingGenerated {
        private List<OfferElement> productsMappingField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Offer", IsNullable=false)]
        public virtual List<OfferElement> ProductsMapping {
            get {
                return this.productsMappingField;
            }
            set {
                this.productsMappingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=false)]
    public class ServiceMapping : ServiceMappingGenerated {

        public static ServiceMapping Deserialize(string filePath) {
            ServiceMapping deserialized = null;
            if (string.IsNullOrEmpty(filePath)) {
                throw new ArgumentNullException(nameof(filePath));
            }

            using (FileStream fStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read)) {
                var mySerializer = new XmlSerializer(typeof(ServiceMapping));
                deserialized = (ServiceMapping) mySerializer.Deserialize(fStream);
            }

            return deserialized;
        }

        public List<string> GetDefaultResourceNames(bool hasCompany, string portalCode) {
            return hasCompany ? GetResourceNames(ConfigurationManager.AppSettings["GetStartedCompanyResourceName"], portalCode) :
                                GetResourceNames(ConfigurationManager.AppSettings["GetStartedResourceName"], portalCode);
        }

        public List<string> GetResourceNames(string offerReference, string portalCode) {
            var names = new List<string>();

            if (ProductsMapping != null) {
                OfferElement offer = ProductsMapping.FirstOrDefault(inList => inList.Reference.Equals(offerReference));
                if (offer != null) {
                    PortalElement portal = offer.PortalConfigurations.FirstOrDefault(inList => inList.Code.ToString().Equals(portalCode));
                    if (portal != null) {
                        foreach (ResourceElement resource in portal.Resources.Resource) {
                            names.Add(resource.Name);
                        }
                    }
                }
            }

            return names;
        }

        public List<ResourceElement> GetResources(string offerReference, string portalCode) {
            var resources = new List<ResourceElement>();

            if (ProductsMapping != null) {
                OfferElement offer = ProductsMapping.FirstOrDefault(inList => inList.Reference.Equals(offerReference));
                if (offer != null) {
                    PortalElement portal = offer.PortalConfigurations.FirstOrDefault(inList => inList.Code.ToString().Equals(portalCode));
                    if (portal != null) {
                        foreach (ResourceElement resource in portal.Resources.Resource) {
                            resources.Add(resource);
                        }
                    }
                }
            }

            return resources;
        }

        public List<CreditElement> GetCredits(string offerReference, string portalCode) {
            var credits = new List<CreditElement>();

            if (ProductsMapping != null) {
                OfferElement offer = ProductsMapping.FirstOrDefault(inList => inList.Reference.Equals(offerReference));
                if (offer != null) {
                    PortalElement portal = offer.PortalConfigurations.FirstOrDefault(inList => inList.Code.ToString().Equals(portalCode));
                    if (portal != null) {
                        foreach (CreditElement credit in portal.Resources.Credit) {
                            credits.Add(credit);
                        }
                    }
                }
            }

            return credits;
        }

        public List<TimestampElement> GetTimestamps(string offerReference, string portalCode) {
            var timestamps = new List<TimestampElement>();

            if (ProductsMapping != null) {
                OfferElement offer = ProductsMapping.FirstOrDefault(inList => inList.Reference.Equals(offerReference));
                if (offer != null) {
                    PortalElement portal = offer.PortalConfigurations.FirstOrDefault(inList => inList.Code.ToString().Equals(portalCode));
                    if (portal != null) {
                        foreach (TimestampElement timestamp in portal.Resources.Timestamp) {
                            timestamps.Add(timestamp);
                        }
                    }
                }
            }

            return timestamps;
        }
    }
}
