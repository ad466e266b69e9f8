using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.ResourceConfiguration {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable=false)]
    public class ResourceGenerated : object {
        
        private ResourceItemsElement resourceItemsField;
        
        private System.Collections.Generic.List<CreditQueueElement> creditQueuesField;
        
        private System.Collections.Generic.List<iObraElement> iObraField;

        private System.Collections.Generic.List<UsingInterestElement> usingInterestsField;

        private System.Collections.Generic.List<AccessingContractNoticeElement> accessingContractNoticesField;

        private string nameField;

        private ResourceType resourceTypeField;
        
        private ProcedureProfileRoleType typeField;

        private ServiceType serviceTypeField;

        private string fallbackLabelField;

        private SupplierIconType supplierIconField;

        private bool isReadExcludedField;

        
        /// <remarks/>
        public ResourceGenerated() {
            this.resourceTypeField = ResourceType.None;
            this.typeField = ProcedureProfileRoleType.None;
            this.serviceTypeField = ServiceType.None;
            this.supplierIconField = SupplierIconType.None;
            this.isReadExcludedField = false;
        }
        /// <remarks/>
        public virtual ResourceItemsElement ResourceItems {
            get {
                return this.resourceItemsField;
            }
            set {
                this.resourceItemsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CreditQueue", IsNullable=false)]
        public virtual System.Collections.Generic.List<CreditQueueElement> CreditQueues {
            get {
                return this.creditQueuesField;
            }
            set {
                this.creditQueuesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable = false)]
        public virtual System.Collections.Generic.List<iObraElement> iObra
        {
            get
            {
                return this.iObraField;
            }
            set
            {
                this.iObraField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("UsingInterest", IsNullable=false)]
        public virtual System.Collections.Generic.List<UsingInterestElement> UsingInterests {
            get {
                return this.usingInterestsField;
            }
            set {
                this.usingInterestsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("AccessingContractNotice", IsNullable=false)]
        public virtual System.Collections.Generic.List<AccessingContractNoticeElement> AccessingContractNotices {
            get {
                return this.accessingContractNoticesField;
            }
            set {
                this.accessingContractNoticesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ResourceType.None)]
        public virtual ResourceType ResourceType {
            get {
                return this.resourceTypeField;
            }
            set {
                this.resourceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ProcedureProfileRoleType.None)]
        public virtual ProcedureProfileRoleType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(ServiceType.None)]
        public virtual ServiceType ServiceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public virtual string FallbackLabel {
            get {
                return this.fallbackLabelField;
            }
            set {
                this.fallbackLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(SupplierIconType.None)]
        public virtual SupplierIconType SupplierIcon {
            get {
                return this.supplierIconField;
            }
            set {
                this.supplierIconField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public virtual bool IsReadExcluded {
            get {
                return this.isReadExcludedField;
            }
            set {
                this.isReadExcludedField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("Xsd2Code", "3.0.0.25846")]
    [XmlRoot(Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel", IsNullable = false)]
    [XmlType(AnonymousType = true, Namespace = "http://www.modelstudio.example/mdastudio/models/ResourceModel")]
    public class Resource : ResourceGenerated
    {
        /// <summary>
        /// Deserializes the current xml file to a ReportProject object
        /// </summary>
        /// <param name="filePath">The full path of the file to deserialize</param>        
        /// <returns>A object with the deserialized data</returns>
        public static Resource Deserialize(string filePath)
        {
            Resource ret = null;
            if (string.IsNullOrEmpty(filePath)) throw new ArgumentNullException("filePath");
            using (System.IO.FileStream fileStream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Resource));
                ret = (Resource)serializer.Deserialize(fileStream);
            }
            return ret;
        }
    }
}
