#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.ResourceConfiguration {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class UseCreditQueueElementGenerated {
        
        private PointsElement pointsField;
        
        private string nameField;
        
        private bool notChargedField;
        
        private bool onlyBlockField;

        private PlatformAvailableEvents creditInEventCallField;

        private bool creditInEventCallFieldSpecified;

        private string actionNameField;

        public UseCreditQueueElementGenerated()
        {
            this.notChargedField = false;
            this.onlyBlockField = false;
        }
        
        public virtual PointsElement Points
        {
            get
            {
                return this.pointsField;
            }
            set
            {
                this.pointsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name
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
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool NotCharged
        {
            get
            {
                return this.notChargedField;
            }
            set
            {
                this.notChargedField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(false)]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool OnlyBlock
        {
            get
            {
                return this.onlyBlockField;
            }
            set
            {
                this.onlyBlockField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual PlatformAvailableEvents CreditInEventCall
        {
            get
            {
                return this.creditInEventCallField;
            }
            set
            {
                this.creditInEventCallField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool CreditInEventCallSpecified
        {
            get
            {
                return this.creditInEventCallFieldSpecified;
            }
            set
            {
                this.creditInEventCallFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ActionName
        {
            get
            {
                return this.actionNameField;
            }
            set
            {
                this.actionNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class UseCreditQueueElement : UseCreditQueueElementGenerated {
        
        public UseCreditQueueElement() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class PointsElementGenerated {
        
        private PerUseElement perUseField;
        
        public virtual PerUseElement PerUse
        {
            get
            {
                return this.perUseField;
            }
            set
            {
                this.perUseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class PointsElement : PointsElementGenerated {
        
        public PointsElement() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class PerUseElementGenerated {
        
        private int valueField;

        private bool valueFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ValueSpecified
        {
            get
            {
                return this.valueFieldSpecified;
            }
            set
            {
                this.valueFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class PerUseElement : PerUseElementGenerated {
        
        public PerUseElement() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class UsingInterestElementGenerated {
        
        private System.Collections.Generic.List<CountryElement> countriesField;
        
        private System.Collections.Generic.List<MarketElement> marketsField;
        
        private ProcedureProfileCollection procedureProfilesField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Country", IsNullable=false)]
        public virtual System.Collections.Generic.List<CountryElement> Countries
        {
            get
            {
                return this.countriesField;
            }
            set
            {
                this.countriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Market", IsNullable=false)]
        public virtual System.Collections.Generic.List<MarketElement> Markets
        {
            get
            {
                return this.marketsField;
            }
            set
            {
                this.marketsField = value;
            }
        }
        
        public virtual ProcedureProfileCollection ProcedureProfiles
        {
            get
            {
                return this.procedureProfilesField;
            }
            set
            {
                this.procedureProfilesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class UsingInterestElement : UsingInterestElementGenerated {
        
        public UsingInterestElement() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class iObraElementGenerated {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class iObraElement : iObraElementGenerated {
        
        public iObraElement() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ValueElementGenerated {
        
        private int valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ValueElement : ValueElementGenerated {
        
        public ValueElement() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class LimitElementGenerated {
        
        private ValueElement monthPeriodField;
        
        private ValueElement creditsToAddField;
        
        private ValueElement expirationPeriodField;
        
        private CreditQueuePlafondType typeField;

        private bool canGoNegativeField;

        public LimitElementGenerated()
        {
            this.canGoNegativeField = false;
        }
        
        public virtual ValueElement MonthPeriod
        {
            get
            {
                return this.monthPeriodField;
            }
            set
            {
                this.monthPeriodField = value;
            }
        }
        
        public virtual ValueElement CreditsToAdd
        {
            get
            {
                return this.creditsToAddField;
            }
            set
            {
                this.creditsToAddField = value;
            }
        }
        
        public virtual ValueElement ExpirationPeriod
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual CreditQueuePlafondType Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool CanGoNegative
        {
            get
            {
                return this.canGoNegativeField;
            }
            set
            {
                this.canGoNegativeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class LimitElement : LimitElementGenerated {
        
        public LimitElement() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class FallbackCreditQueueElementGenerated {
        
        private string nameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class FallbackCreditQueueElement : FallbackCreditQueueElementGenerated {
        
        public FallbackCreditQueueElement() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class CreditQueuePlafondElementGenerated {
        
        private int preLoadField;

        private bool preLoadFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int PreLoad
        {
            get
            {
                return this.preLoadField;
            }
            set
            {
                this.preLoadField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool PreLoadSpecified
        {
            get
            {
                return this.preLoadFieldSpecified;
            }
            set
            {
                this.preLoadFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class CreditQueuePlafondElement : CreditQueuePlafondElementGenerated {
        
        public CreditQueuePlafondElement() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class CreditQueueElementGenerated {
        
        private CreditQueuePlafondElement plafondField;
        
        private FallbackCreditQueueElement fallbackCreditQueueField;
        
        private LimitElement limitField;
        
        private string nameField;
        
        private string fallbackLabelField;

        private bool isVisibleField;

        public CreditQueueElementGenerated()
        {
            this.isVisibleField = false;
        }
        
        public virtual CreditQueuePlafondElement Plafond
        {
            get
            {
                return this.plafondField;
            }
            set
            {
                this.plafondField = value;
            }
        }
        
        public virtual FallbackCreditQueueElement FallbackCreditQueue
        {
            get
            {
                return this.fallbackCreditQueueField;
            }
            set
            {
                this.fallbackCreditQueueField = value;
            }
        }
        
        public virtual LimitElement Limit
        {
            get
            {
                return this.limitField;
            }
            set
            {
                this.limitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name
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
        public virtual string FallbackLabel
        {
            get
            {
                return this.fallbackLabelField;
            }
            set
            {
                this.fallbackLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool IsVisible
        {
            get
            {
                return this.isVisibleField;
            }
            set
            {
                this.isVisibleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class CreditQueueElement : CreditQueueElementGenerated {
        
        public CreditQueueElement() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class PeriodicityElementGenerated {
        
        private PeriodicityNameElement nameField;

        private bool nameFieldSpecified;
        
        private AlertGroupValueElement valueField;

        private bool valueFieldSpecified;
        
        private int indexField;

        private bool indexFieldSpecified;
        
        private bool defaultField;

        private bool defaultFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual PeriodicityNameElement Name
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool NameSpecified
        {
            get
            {
                return this.nameFieldSpecified;
            }
            set
            {
                this.nameFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual AlertGroupValueElement Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ValueSpecified
        {
            get
            {
                return this.valueFieldSpecified;
            }
            set
            {
                this.valueFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int Index
        {
            get
            {
                return this.indexField;
            }
            set
            {
                this.indexField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool IndexSpecified
        {
            get
            {
                return this.indexFieldSpecified;
            }
            set
            {
                this.indexFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Default
        {
            get
            {
                return this.defaultField;
            }
            set
            {
                this.defaultField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool DefaultSpecified
        {
            get
            {
                return this.defaultFieldSpecified;
            }
            set
            {
                this.defaultFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class PeriodicityElement : PeriodicityElementGenerated {
        
        public PeriodicityElement() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class PeriodicitiesElementGenerated {
        
        private System.Collections.Generic.List<PeriodicityElement> periodicityField;
        
        private bool hasBetterOffersField;

        private bool hasBetterOffersFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Periodicity")]
        public virtual System.Collections.Generic.List<PeriodicityElement> Periodicity
        {
            get
            {
                return this.periodicityField;
            }
            set
            {
                this.periodicityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool HasBetterOffers
        {
            get
            {
                return this.hasBetterOffersField;
            }
            set
            {
                this.hasBetterOffersField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool HasBetterOffersSpecified
        {
            get
            {
                return this.hasBetterOffersFieldSpecified;
            }
            set
            {
                this.hasBetterOffersFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class PeriodicitiesElement : PeriodicitiesElementGenerated {
        
        public PeriodicitiesElement() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class AlertGroupConfigurationElementGenerated {
        
        private PeriodicitiesElement periodicitiesField;
        
        private string codeField;
        
        private AlertGroupValueElement editRecipientsField;

        private bool editRecipientsFieldSpecified;
        
        private RecipientsDefinitionValueElement recipientsDefinitionField;

        private bool recipientsDefinitionFieldSpecified;
        
        public virtual PeriodicitiesElement Periodicities
        {
            get
            {
                return this.periodicitiesField;
            }
            set
            {
                this.periodicitiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Code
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual AlertGroupValueElement EditRecipients
        {
            get
            {
                return this.editRecipientsField;
            }
            set
            {
                this.editRecipientsField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool EditRecipientsSpecified
        {
            get
            {
                return this.editRecipientsFieldSpecified;
            }
            set
            {
                this.editRecipientsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual RecipientsDefinitionValueElement RecipientsDefinition
        {
            get
            {
                return this.recipientsDefinitionField;
            }
            set
            {
                this.recipientsDefinitionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool RecipientsDefinitionSpecified
        {
            get
            {
                return this.recipientsDefinitionFieldSpecified;
            }
            set
            {
                this.recipientsDefinitionFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class AlertGroupConfigurationElement : AlertGroupConfigurationElementGenerated {
        
        public AlertGroupConfigurationElement() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ApplicationsPermittedElementGenerated {
        
        private ApplicatioName applicationField;

        private bool applicationFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ApplicatioName Application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ApplicationSpecified
        {
            get
            {
                return this.applicationFieldSpecified;
            }
            set
            {
                this.applicationFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ApplicationsPermittedElement : ApplicationsPermittedElementGenerated {
        
        public ApplicationsPermittedElement() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ProcedureEventElementGenerated {
        
        private System.Collections.Generic.List<UseCreditQueueElement> useCreditQueueField;
        
        private ProcedureAvailableEvents nameField;

        private bool nameFieldSpecified;
        
        private string procedureProfileField;
        
        private int procedureProfileVersionField;

        private bool procedureProfileVersionFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("UseCreditQueue")]
        public virtual System.Collections.Generic.List<UseCreditQueueElement> UseCreditQueue
        {
            get
            {
                return this.useCreditQueueField;
            }
            set
            {
                this.useCreditQueueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual ProcedureAvailableEvents Name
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool NameSpecified
        {
            get
            {
                return this.nameFieldSpecified;
            }
            set
            {
                this.nameFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string ProcedureProfile
        {
            get
            {
                return this.procedureProfileField;
            }
            set
            {
                this.procedureProfileField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int ProcedureProfileVersion
        {
            get
            {
                return this.procedureProfileVersionField;
            }
            set
            {
                this.procedureProfileVersionField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ProcedureProfileVersionSpecified
        {
            get
            {
                return this.procedureProfileVersionFieldSpecified;
            }
            set
            {
                this.procedureProfileVersionFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class ProcedureEventElement : ProcedureEventElementGenerated {
        
        public ProcedureEventElement() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class FeatureElementGenerated {
        
        private bool activeField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Active
        {
            get
            {
                return this.activeField;
            }
            set
            {
                this.activeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=true)]
    public class FeatureElement : FeatureElementGenerated {
        
        public FeatureElement() {
        }
    }
}

#pragma warning restore 1591
