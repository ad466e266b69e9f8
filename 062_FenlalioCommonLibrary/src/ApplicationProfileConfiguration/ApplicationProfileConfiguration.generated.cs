namespace Fenlalio.CommonLibrary.ApplicationProfileConfiguration {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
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
        public virtual PeriodicityNameElement Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool NameSpecified {
            get {
                return this.nameFieldSpecified;
            }
            set {
                this.nameFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual AlertGroupValueElement Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool ValueSpecified {
            get {
                return this.valueFieldSpecified;
            }
            set {
                this.valueFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int Index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool IndexSpecified {
            get {
                return this.indexFieldSpecified;
            }
            set {
                this.indexFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual bool Default {
            get {
                return this.defaultField;
            }
            set {
                this.defaultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool DefaultSpecified {
            get {
                return this.defaultFieldSpecified;
            }
            set {
                this.defaultFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class PeriodicityElement : PeriodicityElementGenerated {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class UseCreditQueueWithParametersElementCollectionGenerated {
        
        private System.Collections.Generic.List<UseCreditQueueElement> creditQueueConfigField;
        
        [System.Xml.Serialization.XmlElementAttribute("CreditQueueConfig")]
        public virtual System.Collections.Generic.List<UseCreditQueueElement> CreditQueueConfig {
            get {
                return this.creditQueueConfigField;
            }
            set {
                this.creditQueueConfigField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class UseCreditQueueWithParametersElementCollection : UseCreditQueueWithParametersElementCollectionGenerated {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class AttributeConfigElementGenerated {
        
        private string nameField;
        
        private string valueField;
        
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
        public virtual string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class AttributeConfigElement : AttributeConfigElementGenerated {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class AttributeConfigElementCollectionGenerated {
        
        private System.Collections.Generic.List<AttributeConfigElement> attributeField;
        
        [System.Xml.Serialization.XmlElementAttribute("Attribute")]
        public virtual System.Collections.Generic.List<AttributeConfigElement> Attribute {
            get {
                return this.attributeField;
            }
            set {
                this.attributeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class AttributeConfigElementCollection : AttributeConfigElementCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class ValueElementGenerated {
        
        private int valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class ValueElement : ValueElementGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class LimitElementGenerated {
        
        private ValueElement monthPeriodField;
        
        private ValueElement creditsToAddField;
        
        private ValueElement expirationPeriodField;
        
        private CreditQueuePlafondType typeField;
        
        private bool canGoNegativeField;
        
        public LimitElementGenerated() {
            this.canGoNegativeField = false;
        }
        
        public virtual ValueElement MonthPeriod {
            get {
                return this.monthPeriodField;
            }
            set {
                this.monthPeriodField = value;
            }
        }
        
        public virtual ValueElement CreditsToAdd {
            get {
                return this.creditsToAddField;
            }
            set {
                this.creditsToAddField = value;
            }
        }
        
        public virtual ValueElement ExpirationPeriod {
            get {
                return this.expirationPeriodField;
            }
            set {
                this.expirationPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual CreditQueuePlafondType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool CanGoNegative {
            get {
                return this.canGoNegativeField;
            }
            set {
                this.canGoNegativeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class LimitElement : LimitElementGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class FallbackCreditQueueElementGenerated {
        
        private string nameField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class FallbackCreditQueueElement : FallbackCreditQueueElementGenerated {
        
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class CreditQueuePlafondElementGenerated {
        
        private int preLoadField;
        
        private bool preLoadFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual int PreLoad {
            get {
                return this.preLoadField;
            }
            set {
                this.preLoadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public virtual bool PreLoadSpecified {
            get {
                return this.preLoadFieldSpecified;
            }
            set {
                this.preLoadFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class CreditQueuePlafondElement : CreditQueuePlafondElementGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class CreditQueueElementGenerated {
        
        private CreditQueuePlafondElement plafondField;
        
        private FallbackCreditQueueElement fallbackCreditQueueField;
        
        private LimitElement limitField;
        
        private string nameField;
        
        private string fallbackLabelField;
        
        private bool isVisibleField;
        
        public CreditQueueElementGenerated() {
            this.isVisibleField = false;
        }
        
        public virtual CreditQueuePlafondElement Plafond {
            get {
                return this.plafondField;
            }
            set {
                this.plafondField = value;
            }
        }
        
        public virtual FallbackCreditQueueElement FallbackCreditQueue {
            get {
                return this.fallbackCreditQueueField;
            }
            set {
                this.fallbackCreditQueueField = value;
            }
        }
        
        public virtual LimitElement Limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
            }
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
        public virtual string FallbackLabel {
            get {
                return this.fallbackLabelField;
            }
            set {
                this.fallbackLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool IsVisible {
            get {
                return this.isVisibleField;
            }
            set {
                this.isVisibleField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class CreditQueueElement : CreditQueueElementGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class CreditQueueCollectionGenerated {
        
        private System.Collections.Generic.List<CreditQueueElement> creditQueueField;
        
        [System.Xml.Serialization.XmlElementAttribute("CreditQueue")]
        public virtual System.Collections.Generic.List<CreditQueueElement> CreditQueue {
            get {
                return this.creditQueueField;
            }
            set {
                this.creditQueueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class CreditQueueCollection : CreditQueueCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class ItemCollectionGenerated {
        
        private System.Collections.Generic.List<ItemElement> itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Item")]
        public virtual System.Collections.Generic.List<ItemElement> Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class ItemCollection : ItemCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class MenuCollectionGenerated {
        
        private System.Collections.Generic.List<MenuElement> menuGroupField;
        
        [System.Xml.Serialization.XmlElementAttribute("MenuGroup")]
        public virtual System.Collections.Generic.List<MenuElement> MenuGroup {
            get {
                return this.menuGroupField;
            }
            set {
                this.menuGroupField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class MenuCollection : MenuCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class MenuAreaCollectionGenerated {
        
        private System.Collections.Generic.List<MenuAreaElement> menuAreaField;
        
        [System.Xml.Serialization.XmlElementAttribute("MenuArea")]
        public virtual System.Collections.Generic.List<MenuAreaElement> MenuArea {
            get {
                return this.menuAreaField;
            }
            set {
                this.menuAreaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class MenuAreaCollection : MenuAreaCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class ActionsInnerCollectionGenerated {
        
        private System.Collections.Generic.List<ActionsElement> actionField;
        
        [System.Xml.Serialization.XmlElementAttribute("Action")]
        public virtual System.Collections.Generic.List<ActionsElement> Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class ActionsInnerCollection : ActionsInnerCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class ElementsInnerCollectionGenerated {
        
        private System.Collections.Generic.List<ElementsElement> elementField;
        
        [System.Xml.Serialization.XmlElementAttribute("Element")]
        public virtual System.Collections.Generic.List<ElementsElement> Element {
            get {
                return this.elementField;
            }
            set {
                this.elementField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class ElementsInnerCollection : ElementsInnerCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class ViewCollectionGenerated {
        
        private System.Collections.Generic.List<ViewElement> viewField;
        
        [System.Xml.Serialization.XmlElementAttribute("View")]
        public virtual System.Collections.Generic.List<ViewElement> View {
            get {
                return this.viewField;
            }
            set {
                this.viewField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class ViewCollection : ViewCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class QuickAccessAreaCollectionGenerated {
        
        private System.Collections.Generic.List<QuickAccessAreaElement> quickAccessAreaField;
        
        [System.Xml.Serialization.XmlElementAttribute("QuickAccessArea")]
        public virtual System.Collections.Generic.List<QuickAccessAreaElement> QuickAccessArea {
            get {
                return this.quickAccessAreaField;
            }
            set {
                this.quickAccessAreaField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class QuickAccessAreaCollection : QuickAccessAreaCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class ParameterCollectionGenerated {
        
        private System.Collections.Generic.List<ParameterElement> parameterField;
        
        [System.Xml.Serialization.XmlElementAttribute("Parameter")]
        public virtual System.Collections.Generic.List<ParameterElement> Parameter {
            get {
                return this.parameterField;
            }
            set {
                this.parameterField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class ParameterCollection : ParameterCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class QuickAccessLinkCollectionGenerated {
        
        private System.Collections.Generic.List<QuickAccessLinkElement> quickAccessLinkField;
        
        [System.Xml.Serialization.XmlElementAttribute("QuickAccessLink")]
        public virtual System.Collections.Generic.List<QuickAccessLinkElement> QuickAccessLink {
            get {
                return this.quickAccessLinkField;
            }
            set {
                this.quickAccessLinkField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class QuickAccessLinkCollection : QuickAccessLinkCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class WidgetCollectionGenerated {
        
        private System.Collections.Generic.List<WidgetElement> widgetField;
        
        [System.Xml.Serialization.XmlElementAttribute("Widget")]
        public virtual System.Collections.Generic.List<WidgetElement> Widget {
            get {
                return this.widgetField;
            }
            set {
                this.widgetField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class WidgetCollection : WidgetCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class EventCollectionGenerated {
        
        private System.Collections.Generic.List<EventElement> eventField;
        
        [System.Xml.Serialization.XmlElementAttribute("Event")]
        public virtual System.Collections.Generic.List<EventElement> Event {
            get {
                return this.eventField;
            }
            set {
                this.eventField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class EventCollection : EventCollectionGenerated {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class ProcedureEventCollectionGenerated {
        
        private System.Collections.Generic.List<ProcedureEventElement> procedureEventField;
        
        [System.Xml.Serialization.XmlElementAttribute("ProcedureEvent")]
        public virtual System.Collections.Generic.List<ProcedureEventElement> ProcedureEvent {
            get {
                return this.procedureEventField;
            }
            set {
                this.procedureEventField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = true)]
    public class ProcedureEventCollection : ProcedureEventCollectionGenerated {
    }
}
