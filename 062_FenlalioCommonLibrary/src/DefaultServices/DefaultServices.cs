#pragma warning disable 419, 1587, 1591

namespace Fenlalio.CommonLibrary.DefaultServices {
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    using System.Configuration ;
    using System.IO ;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema", IsNullable=false)]
    public class DefaultServicesGenerated {
        private ServicesCollection servicesField;
        
        public virtual ServicesCollection Services {
            get {
                return this.servicesField;
            }
            set {
                this.servicesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema", IsNullable=true)]
    public class ServicesCollectionGenerated {
        
        private ServiceType defaultServiceField;
        
        private System.Collections.Generic.List<ServiceType> serviceField;
        
        public virtual ServiceType DefaultService {
            get {
                return this.defaultServiceField;
            }
            set {
                this.defaultServiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public virtual System.Collections.Generic.List<ServiceType> Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema", IsNullable=true)]
    public class ServicesCollection : ServicesCollectionGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema", IsNullable=true)]
    public class ServiceTypeGenerated {
        
        private System.Collections.Generic.List<OffersCollection> offerField;
        
        private CountryCodeType countryCodeField;

        private bool countryCodeFieldSpecified;

        private MarketCodeType marketCodeField;

        private bool marketCodeFieldSpecified;

        private bool redirectToStoreField;
        
        private WantToDoType wantToDoField;

        private bool wantToDoFieldSpecified;

        private string portalField;
        
        public ServiceTypeGenerated() {
            this.redirectToStoreField = true;
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Offer")]
        public virtual System.Collections.Generic.List<OffersCollection> Offer {
            get {
                return this.offerField;
            }
            set {
                this.offerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual CountryCodeType CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool CountryCodeSpecified {
            get {
                return this.countryCodeFieldSpecified;
            }
            set {
                this.countryCodeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual MarketCodeType MarketCode {
            get {
                return this.marketCodeField;
            }
            set {
                this.marketCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool MarketCodeSpecified {
            get {
                return this.marketCodeFieldSpecified;
            }
            set {
                this.marketCodeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(true)]
        public virtual bool RedirectToStore {
            get {
                return this.redirectToStoreField;
            }
            set {
                this.redirectToStoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual WantToDoType WantToDo {
            get {
                return this.wantToDoField;
            }
            set {
                this.wantToDoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool WantToDoSpecified {
            get {
                return this.wantToDoFieldSpecified;
            }
            set {
                this.wantToDoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Portal {
            get {
                return this.portalField;
            }
            set {
                this.portalField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema", IsNullable=true)]
    public class ServiceType : ServiceTypeGenerated {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema", IsNullable=true)]
    public class OffersCollectionGenerated {
        private string referenceField;
        
        private bool createSalesContractAsPendingField;
        
        public OffersCollectionGenerated() {
            this.createSalesContractAsPendingField = false;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Reference {
            get {
                return this.referenceField;
            }
            set {
                this.referenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool CreateSalesContractAsPending {
            get {
                return this.createSalesContractAsPendingField;
            }
            set {
                this.createSalesContractAsPendingField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema", IsNullable=true)]
    public class OffersCollection : OffersCollectionGenerated {
    }





    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/DefaultServicesSchema")]
    public class DefaultServices : DefaultServicesGenerated {
        public static DefaultServices Deserialize(string portalCode) {
            if (string.IsNullOrEmpty(portalCode)) {
                portalCode = CommonSettings.PortalCode;
            }

            DefaultServices deserialized = null;

            string path = $"{ConfigurationManager.AppSettings["ResourcesFolder"]}{portalCode}.DefaultServices";
            if (File.Exists(path)) {
                using (FileStream fStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read)) {
                    var mySerializer = new XmlSerializer(typeof(DefaultServices));
                    deserialized = (DefaultServices)mySerializer.Deserialize(fStream);
                }
            }
            return deserialized;
        }

        public static Dictionary<string, bool> getDefaultOffers(string wantToDo, string portalCode, string countryCode, string marketCode, out bool RedirectToStore) {
            Dictionary<string, bool> result = new Dictionary<string, bool>();
            bool matched = false;

            RedirectToStore = false;

            var defaultServicesSettings = Deserialize(portalCode);
            if (defaultServicesSettings != null) {
                foreach (ServiceType service in defaultServicesSettings.Services.Service) {
                    if (ProvideService(service, wantToDo, marketCode, countryCode)) {
                        matched = true;
                        RedirectToStore = service.RedirectToStore;

                        foreach (OffersCollection offer in service.Offer) {
                            result.Add(offer.Reference, offer.CreateSalesContractAsPending);
                        }

                        break;
                    }
                }

                if (!matched && defaultServicesSettings.Services.DefaultService != null) {
                    if (ProvideService(defaultServicesSettings.Services.DefaultService, wantToDo, marketCode, countryCode)) {
                        matched = true;
                        RedirectToStore = defaultServicesSettings.Services.DefaultService.RedirectToStore;

                        foreach (OffersCollection offer in defaultServicesSettings.Services.DefaultService.Offer) {
                            result.Add(offer.Reference, offer.CreateSalesContractAsPending);
                        }
                    }
                }
            }

            return result;
        }

        private static bool ProvideService(ServiceType service, string wantToDo, string marketCode, string countryCode) {
            if (CompareWantToDo(service.WantToDo, wantToDo)) {
                if (service.MarketCode == MarketCodeType.Any || string.Equals(marketCode, service.MarketCode.ToString())) {
                    if (service.CountryCode == CountryCodeType.Any || string.Equals(countryCode, service.CountryCode.ToString())) {
                        return true;
                    }
                }
            }

            return false;
        }

        private static bool CompareWantToDo(WantToDoType serviceWantToDo, string companyWantToDo) {
            return serviceWantToDo == WantToDoType.Any ||
                   string.Equals(companyWantToDo, WantToDoType.BuySell.ToString()) ||
                   string.Equals(companyWantToDo, serviceWantToDo.ToString());
        }
    }
}
