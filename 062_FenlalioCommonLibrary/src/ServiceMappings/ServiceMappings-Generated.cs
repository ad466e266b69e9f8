namespace Fenlalio.CommonLibrary.ServiceMappings
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=true)]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    public class OfferElementGenerated
    {
        
        private System.Collections.Generic.List<PortalElement> portalConfigurationsField;
        
        private string referenceField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Portal", IsNullable=false)]
        public virtual System.Collections.Generic.List<PortalElement> PortalConfigurations
        {
            get
            {
                return this.portalConfigurationsField;
            }
            set
            {
                this.portalConfigurationsField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Reference
        {
            get
            {
                return this.referenceField;
            }
            set
            {
                this.referenceField = value;
            }
        }
    }
    
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    public class OfferElement : OfferElementGenerated
    {
        
    }
    
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=true)]
    public class PortalElementGenerated
    {
        
        private ResourcesCollection resourcesField;
        
        private PortalCodeAttribute codeField;
        
        public virtual ResourcesCollection Resources
        {
            get
            {
                return this.resourcesField;
            }
            set
            {
                this.resourcesField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual PortalCodeAttribute Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }
    }
    
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=true)]
    public class PortalElement : PortalElementGenerated
    {
        

    }
    
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=true)]
    public class ResourcesCollectionGenerated
    {
        
        private System.Collections.Generic.List<ResourceElement> resourceField;
        
        private System.Collections.Generic.List<CreditElement> creditField;
        
        private System.Collections.Generic.List<TimestampElement> timestampField;
        
        [System.Xml.Serialization.XmlElementAttribute("Resource")]
        public virtual System.Collections.Generic.List<ResourceElement> Resource
        {
            get
            {
                return this.resourceField;
            }
            set
            {
                this.resourceField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute("Credit")]
        public virtual System.Collections.Generic.List<CreditElement> Credit
        {
            get
            {
                return this.creditField;
            }
            set
            {
                this.creditField = value;
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute("Timestamp")]
        public virtual System.Collections.Generic.List<TimestampElement> Timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }
    }
    
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=true)]
    public class ResourcesCollection : ResourcesCollectionGenerated
    {
        

    }
    
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=true)]
    public class TimestampElementGenerated
    {
        
        private string productNameField;
        
        private string paymentValueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ProductName
        {
            get
            {
                return this.productNameField;
            }
            set
            {
                this.productNameField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string PaymentValue
        {
            get
            {
                return this.paymentValueField;
            }
            set
            {
                this.paymentValueField = value;
            }
        }
    }
    
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    public class TimestampElement : TimestampElementGenerated
    {
        
    }
    
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    public class CreditElementGenerated
    {
        
        private string mappedCreditNameField;
        
        private int mappedCreditValueField;
        
        private int periodField;
        
        private bool periodFieldSpecified;
        
        private int expirationPeriodField;
        
        private bool expirationPeriodFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string MappedCreditName
        {
            get
            {
                return this.mappedCreditNameField;
            }
            set
            {
                this.mappedCreditNameField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int MappedCreditValue
        {
            get
            {
                return this.mappedCreditValueField;
            }
            set
            {
                this.mappedCreditValueField = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int Period
        {
            get
            {
                return this.periodField;
            }
            set
            {
                this.periodField = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool PeriodSpecified
        {
            get
            {
                return this.periodFieldSpecified;
            }
            set
            {
                this.periodFieldSpecified = value;
            }
        }
    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int ExpirationPeriod
        {
            get
            {
                return this.expirationPeriodField;
            }
            set
            {
                this.expirationPeriodField = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ExpirationPeriodSpecified
        {
            get
            {
                return this.expirationPeriodFieldSpecified;
            }
            set
            {
                this.expirationPeriodFieldSpecified = value;
            }
        }
    }
    
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=true)]
    public class CreditElement : CreditElementGenerated
    {
        

    }
    
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=true)]
    public class ProductsCollectionGenerated
    {
        
        private System.Collections.Generic.List<OfferElement> offerField;
        
        [System.Xml.Serialization.XmlElementAttribute("Offer")]
        public virtual System.Collections.Generic.List<OfferElement> Offer
        {
            get
            {
                return this.offerField;
            }
            set
            {
                this.offerField = value;
            }
        }
    }
    
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    public class ProductsCollection : ProductsCollectionGenerated
    {
        

    }
    
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=true)]
    public class PortalConfigurationCollectionGenerated
    {
        
        private System.Collections.Generic.List<PortalElement> portalField;
        
        [System.Xml.Serialization.XmlElementAttribute("Portal")]
        public virtual System.Collections.Generic.List<PortalElement> Portal
        {
            get
            {
                return this.portalField;
            }
            set
            {
                this.portalField = value;
            }
        }
    }
    
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ServiceMapping", IsNullable=true)]
    public class PortalConfigurationCollection : PortalConfigurationCollectionGenerated
    {
        
    }
}
