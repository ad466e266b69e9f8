#region Using Directives

using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;

using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Transactions;

#endregion

namespace Fenlalio.ReferenceData.Entities.Core
{
    /// <summary>
    /// This object is a class to represent CategoryRefData in the system
    /// </summary>
    [Serializable()]
    [BaseEntityMetaData(TypeCode = 1582419285, XmlElementName = CLASS_NAME)]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class CategoryRefDataGenerated : BaseReferenceDataEntity, IVersionedReferenceData
    {
        #region Constants
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;

        public const string CLASS_NAME = "Fenlalio.ReferenceData.Entities.Core.CategoryRefData";
        public const string ENTITY_NAME = "CategoryRefData";
        
        private static string dataBaseName = "FenlalioReferenceData";        
        #endregion
        
        #region Class Properties
        public override string ClassName
        {
            get { return CLASS_NAME; }        
        }
        
        public override string EntityName
        {
            get { return ENTITY_NAME; }        
        }
        
        private MultiLanguageAttribute<string> _Tags;
        public virtual MultiLanguageAttribute<string> Tags
        {
            get
            {
                if (!IsNew && _Tags != null && !_Tags.HasValues)
                {
                	_Tags.Values = Repository.LoadResources((CategoryRefData)this, "Tags");
                    _Tags.BecameDirty += delegate {AddPersistenceValue("Tags", _Tags); };
                }
                return _Tags;
            }
            set
            {
                if (!CompareProperty(_Tags, value))
                {
                    if(value == null || (_Tags == null && value != null))
                        AddPersistenceValue("Tags", _Tags);
                    else
                    {
                        AddPersistenceValue("Tags", _Tags);
                        value.BecameDirty += delegate {AddPersistenceValue("Tags", _Tags); };
                    }
                    _Tags = value;
                }
            }
        }
        
        private StateEnum _State;
        public virtual StateEnum State
        {
            get
            {
                return _State;
            }
            set
            {
                if (!CompareProperty(_State, value))
                {
                    AddPersistenceValue("State", _State);
                    _State = value;
                }
            }
        }
        
        private bool _NotSelectableForInterests;
        public virtual bool NotSelectableForInterests
        {
            get
            {
                return _NotSelectableForInterests;
            }
            set
            {
                if (!CompareProperty(_NotSelectableForInterests, value))
                {
                    AddPersistenceValue("NotSelectableForInterests", _NotSelectableForInterests);
                    _NotSelectableForInterests = value;
                }
            }
        }
        
        private bool _HasChilds;
        public virtual bool HasChilds
        {
            get
            {
                return _HasChilds;
            }
            set
            {
                if (!CompareProperty(_HasChilds, value))
                {
                    AddPersistenceValue("HasChilds", _HasChilds);
                    _HasChilds = value;
                }
            }
        }
        
        private bool _NotSelectableForMainCategory;
        public virtual bool NotSelectableForMainCategory
        {
            get
            {
                return _NotSelectableForMainCategory;
            }
            set
            {
                if (!CompareProperty(_NotSelectableForMainCategory, value))
                {
                    AddPersistenceValue("NotSelectableForMainCategory", _NotSelectableForMainCategory);
                    _NotSelectableForMainCategory = value;
                }
            }
        }
        
        private bool? _VisibleNode;
        public virtual bool? VisibleNode
        {
            get
            {
                return _VisibleNode;
            }
            set
            {
                if (!CompareProperty(_VisibleNode, value))
                {
                    AddPersistenceValue("VisibleNode", _VisibleNode);
                    _VisibleNode = value;
                }
            }
        }
        
        private int? _Order;
        public virtual int? Order
        {
            get
            {
                return _Order;
            }
            set
            {
                if (!CompareProperty(_Order, value))
                {
                    AddPersistenceValue("Order", _Order);
                    _Order = value;
                }
            }
        }
        
        private CategoryRefData _ParentCategory;
        [XmlIgnore]
        public virtual CategoryRefData ParentCategory
        {
            get
            {
                if (_ParentCategory == null && !string.IsNullOrEmpty(_ParentCategoryCode) && !string.IsNullOrEmpty(_ParentCategoryVersion) && !string.IsNullOrEmpty(_ParentCategoryNorm))
                {
                    _ParentCategory = Repository.GetById(_ParentCategoryCode, _ParentCategoryVersion, _ParentCategoryNorm);
                }
                return _ParentCategory;
            }
            set
            {
                if(_ParentCategory != value || value == null)
                {
                    _ParentCategory = value;
                    if(value != null)
                    {
                        _ParentCategoryCode = _ParentCategory.Code;
                        _ParentCategoryVersion = _ParentCategory.Version;
                        _ParentCategoryNorm = _ParentCategory.Norm;
                    }
                    else
                    {
                        _ParentCategoryCode = null;
                        _ParentCategoryVersion = null;
                        _ParentCategoryNorm = null;
                    }
                }
            }
        }
        
        private MultiLanguageAttribute<string> _Description;
        public virtual MultiLanguageAttribute<string> Description
        {
            get
            {
                if (!IsNew && _Description != null && !_Description.HasValues)
                {
                	_Description.Values = Repository.LoadResources((CategoryRefData)this, "Description");
                    _Description.BecameDirty += delegate {AddPersistenceValue("Description", _Description); };
                }
                return _Description;
            }
            set
            {
                if (!CompareProperty(_Description, value))
                {
                    if(value == null || (_Description == null && value != null))
                        AddPersistenceValue("Description", _Description);
                    else
                    {
                        AddPersistenceValue("Description", _Description);
                        value.BecameDirty += delegate {AddPersistenceValue("Description", _Description); };
                    }
                    _Description = value;
                }
            }
        }
        
        private string _Code;
        public virtual string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                if (!CompareProperty(_Code, value))
                {
                    AddPersistenceValue("Code", _Code);
                    _Code = value;
                }
            }
        }
        
        private string _Version;
        public virtual string Version
        {
            get
            {
                return _Version;
            }
            set
            {
                if (!CompareProperty(_Version, value))
                {
                    AddPersistenceValue("Version", _Version);
                    _Version = value;
                }
            }
        }
        
        private string _Norm;
        public virtual string Norm
        {
            get
            {
                return _Norm;
            }
            set
            {
                if (!CompareProperty(_Norm, value))
                {
                    AddPersistenceValue("Norm", _Norm);
                    _Norm = value;
                }
            }
        }
        
        private bool _IsActive;
        public virtual bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                if (!CompareProperty(_IsActive, value))
                {
                    AddPersistenceValue("IsActive", _IsActive);
                    _IsActive = value;
                }
            }
        }
        
        private MultiLanguageAttribute<string> _HtmlCode;
        public virtual MultiLanguageAttribute<string> HtmlCode
        {
            get
            {
                if (!IsNew && _HtmlCode != null && !_HtmlCode.HasValues)
                {
                	_HtmlCode.Values = Repository.LoadResources((CategoryRefData)this, "HtmlCode");
                    _HtmlCode.BecameDirty += delegate {AddPersistenceValue("HtmlCode", _HtmlCode); };
                }
                return _HtmlCode;
            }
            set
            {
                if (!CompareProperty(_HtmlCode, value))
                {
                    if(value == null || (_HtmlCode == null && value != null))
                        AddPersistenceValue("HtmlCode", _HtmlCode);
                    else
                    {
                        AddPersistenceValue("HtmlCode", _HtmlCode);
                        value.BecameDirty += delegate {AddPersistenceValue("HtmlCode", _HtmlCode); };
                    }
                    _HtmlCode = value;
                }
            }
        }
        
        private string _ParentCategoryCode;
        public virtual string ParentCategoryCode
        {
            get
            {
                return _ParentCategoryCode;
            }
            set
            {
                if (!CompareProperty(_ParentCategoryCode, value))
                {
                    AddPersistenceValue("ParentCategoryCode", _ParentCategoryCode);
                    _ParentCategoryCode = value;
                }
            }
        }
        
        private string _ParentCategoryVersion;
        public virtual string ParentCategoryVersion
        {
            get
            {
                return _ParentCategoryVersion;
            }
            set
            {
                if (!CompareProperty(_ParentCategoryVersion, value))
                {
                    AddPersistenceValue("ParentCategoryVersion", _ParentCategoryVersion);
                    _ParentCategoryVersion = value;
                }
            }
        }
        
        private string _ParentCategoryNorm;
        public virtual string ParentCategoryNorm
        {
            get
            {
                return _ParentCategoryNorm;
            }
            set
            {
                if (!CompareProperty(_ParentCategoryNorm, value))
                {
                    AddPersistenceValue("ParentCategoryNorm", _ParentCategoryNorm);
                    _ParentCategoryNorm = value;
                }
            }
        }
        
        private string _ParentCategoryDefaultCategoryCode;
        public virtual string ParentCategoryDefaultCategoryCode
        {
            get
            {
                return _ParentCategoryDefaultCategoryCode;
            }
            set
            {
                if (!CompareProperty(_ParentCategoryDefaultCategoryCode, value))
                {
                    AddPersistenceValue("ParentCategoryDefaultCategoryCode", _ParentCategoryDefaultCategoryCode);
                    _ParentCategoryDefaultCategoryCode = value;
                }
            }
        }
        
        private string _DefaultLanguage;
        public virtual string DefaultLanguage
        {
            get
            {
                return _DefaultLanguage;
            }
            set
            {
                if (!CompareProperty(_DefaultLanguage, value))
                {
                    AddPersistenceValue("DefaultLanguage", _DefaultLanguage);
                    _DefaultLanguage = value;
                }
            }
        }
        #endregion
        
        #region Unique Class Properties
        public override string GetEntityUniqueCode
        { 
            get 
            {
                return this.Id.ToString();
            }
        }
        #endregion
        
        #region Class Methods
        public static CategoryRefDataRepository Repository
        {
            get
            {
                if(repository == null)
                    lock (typeof(CategoryRefData))
                    {
                    	if (repository == null)
                    	{
                        	CategoryRefDataRepository newRepository = new CategoryRefDataRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                return repository;
            }
            set
            {
                repository = value;
            }
        }

        public override void Persist()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {

                Repository.Save((CategoryRefData)this);
                OnAfterPersist();
                ts.Complete();
            }            
        }

        public override void Delete()
        {
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {           
                Repository.Delete((CategoryRefData)this);
                OnAfterPersist();
                ts.Complete();
            }
        }

        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        
        public virtual CategoryRefData Clone(bool markAsNew)
        {
			EntityCloneConfiguration ecc = new EntityCloneConfiguration();
			ecc.MarkAsNew = markAsNew;
        	return Clone(ecc);
        }

        public virtual CategoryRefData Clone(EntityCloneConfiguration configuration)
        {
            CategoryRefData returnValue = new CategoryRefData();
            
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            returnValue.Code = Code;
            returnValue.DefaultLanguage = DefaultLanguage;
            returnValue.Description = Description;
            returnValue.HasChilds = HasChilds;
            returnValue.HtmlCode = HtmlCode;
            returnValue.IsActive = IsActive;
            returnValue.Norm = Norm;
            returnValue.NotSelectableForInterests = NotSelectableForInterests;
            returnValue.NotSelectableForMainCategory = NotSelectableForMainCategory;
            returnValue.Order = Order;
            returnValue.ParentCategory = ParentCategory;
            returnValue.ParentCategoryCode = ParentCategoryCode;
            returnValue.ParentCategoryDefaultCategoryCode = ParentCategoryDefaultCategoryCode;
            returnValue.ParentCategoryNorm = ParentCategoryNorm;
            returnValue.ParentCategoryVersion = ParentCategoryVersion;
            returnValue.State = State;
            returnValue.Tags = Tags;
            returnValue.Version = Version;
            returnValue.VisibleNode = VisibleNode;

            if (configuration.MarkAsNew)
            {
                returnValue.MarkNew();
                returnValue.Id = BaseEntity.GenerateRandomId();
            }

            return returnValue;
        }

        public override int GetSerializationTypeCode()
        {
            return 1582419285;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }
        
        protected override void SerializeFields(BinaryWriter bw) 
        {
            if (Code != null)
            {
                bw.Write((short)1);
                bw.Write(Code);
            }

            if (DefaultLanguage != null)
            {
                bw.Write((short)2);
                bw.Write(DefaultLanguage);
            }

            if (Description != null)
            {
                bw.Write((short)3);
                bw.Write((string)Description);
            }

            bw.Write((short)4);
            bw.Write(HasChilds);

            if (HtmlCode != null)
            {
                bw.Write((short)5);
                bw.Write((string)HtmlCode);
            }

            bw.Write((short)6);
            bw.Write(IsActive);

            if (Norm != null)
            {
                bw.Write((short)7);
                bw.Write(Norm);
            }

            bw.Write((short)8);
            bw.Write(NotSelectableForInterests);

            bw.Write((short)9);
            bw.Write(NotSelectableForMainCategory);

            if (Order != null)
            {
                bw.Write((short)10);
                bw.Write(Order.Value);
            }

            if (ParentCategoryCode != null)
            {
                bw.Write((short)12);
                bw.Write(ParentCategoryCode);
            }

            if (ParentCategoryDefaultCategoryCode != null)
            {
                bw.Write((short)13);
                bw.Write(ParentCategoryDefaultCategoryCode);
            }

            if (ParentCategoryNorm != null)
            {
                bw.Write((short)14);
                bw.Write(ParentCategoryNorm);
            }

            if (ParentCategoryVersion != null)
            {
                bw.Write((short)15);
                bw.Write(ParentCategoryVersion);
            }

            bw.Write((short)17);
            bw.Write(State.GetHashCode());

            if (Tags != null)
            {
                bw.Write((short)18);
                bw.Write((string)Tags);
            }

            if (Version != null)
            {
                bw.Write((short)19);
                bw.Write(Version);
            }

            if (VisibleNode != null)
            {
                bw.Write((short)20);
                bw.Write(VisibleNode.Value);
            }

            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            for (short fieldCode = br.ReadInt16(); fieldCode != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldCode != END_OF_SERIALIZATION_STREAM_TOKEN; fieldCode = br.ReadInt16())
            {
                if (fieldCode == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if(fieldCode == 1) 
                {
                    Code = br.ReadString(); 
                }
                else if(fieldCode == 2) 
                {
                    DefaultLanguage = br.ReadString(); 
                }
                else if(fieldCode == 3) 
                {
                    Description = (MultiLanguageAttribute<string>)br.ReadString(); 
                }
                else if(fieldCode == 4) 
                {
                    HasChilds = br.ReadBoolean(); 
                }
                else if(fieldCode == 5) 
                {
                    HtmlCode = (MultiLanguageAttribute<string>)br.ReadString(); 
                }
                else if(fieldCode == 6) 
                {
                    IsActive = br.ReadBoolean(); 
                }
                else if(fieldCode == 7) 
                {
                    Norm = br.ReadString(); 
                }
                else if(fieldCode == 8) 
                {
                    NotSelectableForInterests = br.ReadBoolean(); 
                }
                else if(fieldCode == 9) 
                {
                    NotSelectableForMainCategory = br.ReadBoolean(); 
                }
                else if(fieldCode == 10) 
                {
                    Order = br.ReadInt32(); 
                }
                else if(fieldCode == 12) 
                {
                    ParentCategoryCode = br.ReadString(); 
                }
                else if(fieldCode == 13) 
                {
                    ParentCategoryDefaultCategoryCode = br.ReadString(); 
                }
                else if(fieldCode == 14) 
                {
                    ParentCategoryNorm = br.ReadString(); 
                }
                else if(fieldCode == 15) 
                {
                    ParentCategoryVersion = br.ReadString(); 
                }
                else if(fieldCode == 17) 
                {
                    State = (StateEnum)br.ReadInt32(); 
                }
                else if(fieldCode == 18) 
                {
                    Tags = (MultiLanguageAttribute<string>)br.ReadString(); 
                }
                else if(fieldCode == 19) 
                {
                    Version = br.ReadString(); 
                }
                else if(fieldCode == 20) 
                {
                    VisibleNode = br.ReadBoolean(); 
                }
            }
        }

        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "Code"))
            {
                if (Code != null)
                {
                    writer.WriteAttributeString(attributeName, Code.ToString());
                }
            }
            else if (string.Equals(fieldName, "DefaultLanguage"))
            {
                if (DefaultLanguage != null)
                {
                    writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
                }
            }
            else if (string.Equals(fieldName, "Description"))
            {
                if (Description != null)
                {
                    writer.WriteAttributeString(attributeName, Description.ToString());
                }
            }
            else if (string.Equals(fieldName, "HasChilds"))
            {
                writer.WriteAttributeString(attributeName, HasChilds.ToString());
            }
            else if (string.Equals(fieldName, "HtmlCode"))
            {
                if (HtmlCode != null)
                {
                    writer.WriteAttributeString(attributeName, HtmlCode.ToString());
                }
            }
            else if (string.Equals(fieldName, "IsActive"))
            {
                writer.WriteAttributeString(attributeName, IsActive.ToString());
            }
            else if (string.Equals(fieldName, "Norm"))
            {
                if (Norm != null)
                {
                    writer.WriteAttributeString(attributeName, Norm.ToString());
                }
            }
            else if (string.Equals(fieldName, "NotSelectableForInterests"))
            {
                writer.WriteAttributeString(attributeName, NotSelectableForInterests.ToString());
            }
            else if (string.Equals(fieldName, "NotSelectableForMainCategory"))
            {
                writer.WriteAttributeString(attributeName, NotSelectableForMainCategory.ToString());
            }
            else if (string.Equals(fieldName, "Order"))
            {
                if (Order != null)
                {
                    writer.WriteAttributeString(attributeName, _Order.Value.ToString());
                }
            }
            else if (string.Equals(fieldName, "ParentCategoryCode"))
            {
                if (ParentCategoryCode != null)
                {
                    writer.WriteAttributeString(attributeName, ParentCategoryCode.ToString());
                }
            }
            else if (string.Equals(fieldName, "ParentCategoryDefaultCategoryCode"))
            {
                if (ParentCategoryDefaultCategoryCode != null)
                {
                    writer.WriteAttributeString(attributeName, ParentCategoryDefaultCategoryCode.ToString());
                }
            }
            else if (string.Equals(fieldName, "ParentCategoryNorm"))
            {
                if (ParentCategoryNorm != null)
                {
                    writer.WriteAttributeString(attributeName, ParentCategoryNorm.ToString());
                }
            }
            else if (string.Equals(fieldName, "ParentCategoryVersion"))
            {
                if (ParentCategoryVersion != null)
                {
                    writer.WriteAttributeString(attributeName, ParentCategoryVersion.ToString());
                }
            }
            else if (string.Equals(fieldName, "State"))
            {
                writer.WriteAttributeString(attributeName, State.ToString());
            }
            else if (string.Equals(fieldName, "Tags"))
            {
                if (Tags != null)
                {
                    writer.WriteAttributeString(attributeName, Tags.ToString());
                }
            }
            else if (string.Equals(fieldName, "Version"))
            {
                if (Version != null)
                {
                    writer.WriteAttributeString(attributeName, Version.ToString());
                }
            }
            else if (string.Equals(fieldName, "VisibleNode"))
            {
                if (VisibleNode != null)
                {
                    writer.WriteAttributeString(attributeName, VisibleNode.ToString());
                }
            }
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "Code"))
            {
                if (Code != null)
                {
                    writer.WriteAttributeString(attributeName, Code.ToString());
                }
            }
            else if (string.Equals(fieldName, "DefaultLanguage"))
            {
                if (DefaultLanguage != null)
                {
                    writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
                }
            }
            else if (string.Equals(fieldName, "Description"))
            {
                if (Description != null)
                {
                    writer.WriteAttributeString(attributeName, Description.ToString());
                }
            }
            else if (string.Equals(fieldName, "HasChilds"))
            {
                writer.WriteAttributeString(attributeName, HasChilds.ToString());
            }
            else if (string.Equals(fieldName, "HtmlCode"))
            {
                if (HtmlCode != null)
                {
                    writer.WriteAttributeString(attributeName, HtmlCode.ToString());
                }
            }
            else if (string.Equals(fieldName, "IsActive"))
            {
                writer.WriteAttributeString(attributeName, IsActive.ToString());
            }
            else if (string.Equals(fieldName, "Norm"))
            {
                if (Norm != null)
                {
                    writer.WriteAttributeString(attributeName, Norm.ToString());
                }
            }
            else if (string.Equals(fieldName, "NotSelectableForInterests"))
            {
                writer.WriteAttributeString(attributeName, NotSelectableForInterests.ToString());
            }
            else if (string.Equals(fieldName, "NotSelectableForMainCategory"))
            {
                writer.WriteAttributeString(attributeName, NotSelectableForMainCategory.ToString());
            }
            else if (string.Equals(fieldName, "Order"))
            {
                if (Order != null)
                {
                    writer.WriteAttributeString(attributeName, _Order.Value.ToString());
                }
            }
            else if (string.Equals(fieldName, "ParentCategoryCode"))
            {
                if (ParentCategoryCode != null)
                {
                    writer.WriteAttributeString(attributeName, ParentCategoryCode.ToString());
                }
            }
            else if (string.Equals(fieldName, "ParentCategoryDefaultCategoryCode"))
            {
                if (ParentCategoryDefaultCategoryCode != null)
                {
                    writer.WriteAttributeString(attributeName, ParentCategoryDefaultCategoryCode.ToString());
                }
            }
            else if (string.Equals(fieldName, "ParentCategoryNorm"))
            {
                if (ParentCategoryNorm != null)
                {
                    writer.WriteAttributeString(attributeName, ParentCategoryNorm.ToString());
                }
            }
            else if (string.Equals(fieldName, "ParentCategoryVersion"))
            {
                if (ParentCategoryVersion != null)
                {
                    writer.WriteAttributeString(attributeName, ParentCategoryVersion.ToString());
                }
            }
            else if (string.Equals(fieldName, "State"))
            {
                writer.WriteAttributeString(attributeName, State.ToString());
            }
            else if (string.Equals(fieldName, "Tags"))
            {
                if (Tags != null)
                {
                    writer.WriteAttributeString(attributeName, Tags.ToString());
                }
            }
            else if (string.Equals(fieldName, "Version"))
            {
                if (Version != null)
                {
                    writer.WriteAttributeString(attributeName, Version.ToString());
                }
            }
            else if (string.Equals(fieldName, "VisibleNode"))
            {
                if (VisibleNode != null)
                {
                    writer.WriteAttributeString(attributeName, VisibleNode.ToString());
                }
            }
        }

        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Code"))
            {
                if (Code != null)
                {
                    writer.WriteElementString(elementName, Code.ToString());
                }
            }
            else if (string.Equals(fieldName, "DefaultLanguage"))
            {
                if (DefaultLanguage != null)
                {
                    writer.WriteElementString(elementName, DefaultLanguage.ToString());
                }
            }
            else if (string.Equals(fieldName, "Description"))
            {
                if (Description != null)
                {
                    writer.WriteElementString(elementName, Description.ToString());
                }
            }
            else if (string.Equals(fieldName, "HasChilds"))
            {
                writer.WriteElementString(elementName, HasChilds.ToString());
            }
            else if (string.Equals(fieldName, "HtmlCode"))
            {
                if (HtmlCode != null)
                {
                    writer.WriteElementString(elementName, HtmlCode.ToString());
                }
            }
            else if (string.Equals(fieldName, "IsActive"))
            {
                writer.WriteElementString(elementName, IsActive.ToString());
            }
            else if (string.Equals(fieldName, "Norm"))
            {
                if (Norm != null)
                {
                    writer.WriteElementString(elementName, Norm.ToString());
                }
            }
            else if (string.Equals(fieldName, "NotSelectableForInterests"))
            {
                writer.WriteElementString(elementName, NotSelectableForInterests.ToString());
            }
            else if (string.Equals(fieldName, "NotSelectableForMainCategory"))
            {
                writer.WriteElementString(elementName, NotSelectableForMainCategory.ToString());
            }
            else if (string.Equals(fieldName, "Order"))
            {
                if (Order != null)
                {
                    writer.WriteElementString(elementName, Order.Value.ToString());
                }
            }
            else if (string.Equals(fieldName, "ParentCategoryCode"))
            {
                if (ParentCategoryCode != null)
                {
                    writer.WriteElementString(elementName, ParentCategoryCode.ToString());
                }
            }
            else if (string.Equals(fieldName, "ParentCategoryDefaultCategoryCode"))
            {
                if (ParentCategoryDefaultCategoryCode != null)
                {
                    writer.WriteElementString(elementName, ParentCategoryDefaultCategoryCode.ToString());
                }
            }
            else if (string.Equals(fieldName, "ParentCategoryNorm"))
            {
                if (ParentCategoryNorm != null)
                {
                    writer.WriteElementString(elementName, ParentCategoryNorm.ToString());
                }
            }
            else if (string.Equals(fieldName, "ParentCategoryVersion"))
            {
                if (ParentCategoryVersion != null)
                {
                    writer.WriteElementString(elementName, ParentCategoryVersion.ToString());
                }
            }
            else if (string.Equals(fieldName, "State"))
            {
                writer.WriteElementString(elementName, State.ToString());
            }
            else if (string.Equals(fieldName, "Tags"))
            {
                if (Tags != null)
                {
                    writer.WriteElementString(elementName, Tags.ToString());
                }
            }
            else if (string.Equals(fieldName, "Version"))
            {
                if (Version != null)
                {
                    writer.WriteElementString(elementName, Version.ToString());
                }
            }
            else if (string.Equals(fieldName, "VisibleNode"))
            {
                if (VisibleNode != null)
                {
                    writer.WriteElementString(elementName, VisibleNode.ToString());
                }
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "Code"))
            {
                if (Code != null)
                {
                    writer.WriteElementString(elementName, Code.ToString());
                }
            }
            else if (string.Equals(fieldName, "DefaultLanguage"))
            {
                if (DefaultLanguage != null)
                {
                    writer.WriteElementString(elementName, DefaultLanguage.ToString());
                }
            }
            else if (string.Equals(fieldName, "Description"))
            {
                if (Description != null)
                {
                    writer.WriteElementString(elementName, Description.ToString());
                }
            }
            else if (string.Equals(fieldName, "HasChilds"))
            {
                writer.WriteElementString(elementName, HasChilds.ToString());
            }
            else if (string.Equals(fieldName, "HtmlCode"))
            {
                if (HtmlCode != null)
                {
                    writer.WriteElementString(elementName, HtmlCode.ToString());
                }
            }
            else if (string.Equals(fieldName, "IsActive"))
            {
                writer.WriteElementString(elementName, IsActive.ToString());
            }
            else if (string.Equals(fieldName, "Norm"))
            {
                if (Norm != null)
                {
                    writer.WriteElementString(elementName, Norm.ToString());
                }
            }
            else if (string.Equals(fieldName, "NotSelectableForInterests"))
            {
                writer.WriteElementString(elementName, NotSelectableForInterests.ToString());
            }
            else if (string.Equals(fieldName, "NotSelectableForMainCategory"))
            {
                writer.WriteElementString(elementName, NotSelectableForMainCategory.ToString());
            }
            else if (string.Equals(fieldName, "Order"))
            {
                if (Order != null)
                {
                    writer.WriteElementString(elementName, Order.Value.ToString());
                }
            }
            else if (string.Equals(fieldName, "ParentCategoryCode"))
            {
                if (ParentCategoryCode != null)
                {
                    writer.WriteElementString(elementName, ParentCategoryCode.ToString());
                }
            }
            else if (string.Equals(fieldName, "ParentCategoryDefaultCategoryCode"))
            {
                if (ParentCategoryDefaultCategoryCode != null)
                {
                    writer.WriteElementString(elementName, ParentCategoryDefaultCategoryCode.ToString());
                }
            }
            else if (string.Equals(fieldName, "ParentCategoryNorm"))
            {
                if (ParentCategoryNorm != null)
                {
                    writer.WriteElementString(elementName, ParentCategoryNorm.ToString());
                }
            }
            else if (string.Equals(fieldName, "ParentCategoryVersion"))
            {
                if (ParentCategoryVersion != null)
                {
                    writer.WriteElementString(elementName, ParentCategoryVersion.ToString());
                }
            }
            else if (string.Equals(fieldName, "State"))
            {
                writer.WriteElementString(elementName, State.ToString());
            }
            else if (string.Equals(fieldName, "Tags"))
            {
                if (Tags != null)
                {
                    writer.WriteElementString(elementName, Tags.ToString());
                }
            }
            else if (string.Equals(fieldName, "Version"))
            {
                if (Version != null)
                {
                    writer.WriteElementString(elementName, Version.ToString());
                }
            }
            else if (string.Equals(fieldName, "VisibleNode"))
            {
                if (VisibleNode != null)
                {
                    writer.WriteElementString(elementName, VisibleNode.ToString());
                }
            }
        }

        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if (string.Equals(fieldName, "Code"))
            {
                reader.Read();
                Code = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "DefaultLanguage"))
            {
                reader.Read();
                DefaultLanguage = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "Description"))
            {
                reader.Read();
                Description = (MultiLanguageAttribute<string>)reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "HasChilds"))
            {
                reader.Read();
                HasChilds = Convert.ToBoolean(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "HtmlCode"))
            {
                reader.Read();
                HtmlCode = (MultiLanguageAttribute<string>)reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "IsActive"))
            {
                reader.Read();
                IsActive = Convert.ToBoolean(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "Norm"))
            {
                reader.Read();
                Norm = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "NotSelectableForInterests"))
            {
                reader.Read();
                NotSelectableForInterests = Convert.ToBoolean(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "NotSelectableForMainCategory"))
            {
                reader.Read();
                NotSelectableForMainCategory = Convert.ToBoolean(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "Order"))
            {
                reader.Read();
                Order = Convert.ToInt32(reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "ParentCategoryCode"))
            {
                reader.Read();
                ParentCategoryCode = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "ParentCategoryDefaultCategoryCode"))
            {
                reader.Read();
                ParentCategoryDefaultCategoryCode = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "ParentCategoryNorm"))
            {
                reader.Read();
                ParentCategoryNorm = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "ParentCategoryVersion"))
            {
                reader.Read();
                ParentCategoryVersion = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "State"))
            {
                reader.Read();
                State = (StateEnum)Enum.Parse(typeof(StateEnum), reader.Value);
                reader.Read();
            }
            else if (string.Equals(fieldName, "Tags"))
            {
                reader.Read();
                Tags = (MultiLanguageAttribute<string>)reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "Version"))
            {
                reader.Read();
                Version = reader.Value;
                reader.Read();
            }
            else if (string.Equals(fieldName, "VisibleNode"))
            {
                reader.Read();
                VisibleNode = Convert.ToBoolean(reader.Value);
                reader.Read();
            }
        }

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if (string.Equals(fieldName, "Code"))
            {
                _Code = fieldValue;
            }
            else if (string.Equals(fieldName, "DefaultLanguage"))
            {
                _DefaultLanguage = fieldValue;
            }
            else if (string.Equals(fieldName, "Description"))
            {
                _Description = (MultiLanguageAttribute<string>)fieldValue;
            }
            else if (string.Equals(fieldName, "HasChilds"))
            {
                _HasChilds = Convert.ToBoolean(fieldValue);
            }
            else if (string.Equals(fieldName, "HtmlCode"))
            {
                _HtmlCode = (MultiLanguageAttribute<string>)fieldValue;
            }
            else if (string.Equals(fieldName, "IsActive"))
            {
                _IsActive = Convert.ToBoolean(fieldValue);
            }
            else if (string.Equals(fieldName, "Norm"))
            {
                _Norm = fieldValue;
            }
            else if (string.Equals(fieldName, "NotSelectableForInterests"))
            {
                _NotSelectableForInterests = Convert.ToBoolean(fieldValue);
            }
            else if (string.Equals(fieldName, "NotSelectableForMainCategory"))
            {
                _NotSelectableForMainCategory = Convert.ToBoolean(fieldValue);
            }
            else if (string.Equals(fieldName, "Order"))
            {
                _Order = fieldValue == null ? (int?)null : Convert.ToInt32(fieldValue);
            }
            else if (string.Equals(fieldName, "ParentCategoryCode"))
            {
                _ParentCategoryCode = fieldValue;
            }
            else if (string.Equals(fieldName, "ParentCategoryDefaultCategoryCode"))
            {
                _ParentCategoryDefaultCategoryCode = fieldValue;
            }
            else if (string.Equals(fieldName, "ParentCategoryNorm"))
            {
                _ParentCategoryNorm = fieldValue;
            }
            else if (string.Equals(fieldName, "ParentCategoryVersion"))
            {
                _ParentCategoryVersion = fieldValue;
            }
            else if (string.Equals(fieldName, "State"))
            {
                _State = (StateEnum) Enum.Parse(typeof (StateEnum) ,fieldValue);
            }
            else if (string.Equals(fieldName, "Tags"))
            {
                _Tags = (MultiLanguageAttribute<string>)fieldValue;
            }
            else if (string.Equals(fieldName, "Version"))
            {
                _Version = fieldValue;
            }
            else if (string.Equals(fieldName, "VisibleNode"))
            {
                _VisibleNode = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
            }
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));        
        }

        public override List<AggregationPropertyInformation> GetAggregationsInfo() 
        {
            List<AggregationPropertyInformation> returnValue = new List<AggregationPropertyInformation>();
            return returnValue;
        }

        public override void MarkCompositionsNew(bool deep)
        { 
        }

        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {   
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();
                        AttributeXmlSerializationConfig arrGenericConfigAttributeMode = new AttributeXmlSerializationConfig();
                        ElementXmlSerializationConfig arrGenericConfigElementMode = new ElementXmlSerializationConfig();
                        
                        config.AddFieldSerialization("Id", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("VersionNumber", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("Code", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("DefaultLanguage", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("Description", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("HasChilds", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("HtmlCode", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("IsActive", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("Norm", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("NotSelectableForInterests", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("NotSelectableForMainCategory", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("Order", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("ParentCategoryCode", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("ParentCategoryDefaultCategoryCode", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("ParentCategoryNorm", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("ParentCategoryVersion", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("State", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("Tags", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("Version", arrGenericConfigAttributeMode);
                        config.AddFieldSerialization("VisibleNode", arrGenericConfigAttributeMode);

                        _defaultXmlConfig = config;
                    }
                }

            }
            return _defaultXmlConfig;
        }     
        
        public override bool Equals(object other)
        {
            bool compareResult = other is CategoryRefData;
            return compareResult && Equals((CategoryRefData)other, null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(CategoryRefData other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(CategoryRefData other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            // Only if we explicitly gave a handler we check the result
            bool returnValue = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions mainOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("Code"))
                        {	
                            if (other.Code == null && Code == null)
                                returnValue = true;
                            else if (Code != null && other.Code != null)
                                returnValue = Code.Equals(other.Code);
                            else 
                                returnValue = false;
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("DefaultLanguage"))
                        {	
                            if (other.DefaultLanguage == null && DefaultLanguage == null)
                                returnValue = true;
                            else if (DefaultLanguage != null && other.DefaultLanguage != null)
                                returnValue = DefaultLanguage.Equals(other.DefaultLanguage);
                            else 
                                returnValue = false;
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("Description"))
                        {	
                            if (other.Description == null && Description == null)
                                returnValue = true;
                            else if (Description != null && other.Description != null)
                                returnValue = Description.Equals(other.Description);
                            else 
                                returnValue = false;
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("HasChilds"))
                        {	
                            returnValue = HasChilds.Equals(other.HasChilds);
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("HtmlCode"))
                        {	
                            if (other.HtmlCode == null && HtmlCode == null)
                                returnValue = true;
                            else if (HtmlCode != null && other.HtmlCode != null)
                                returnValue = HtmlCode.Equals(other.HtmlCode);
                            else 
                                returnValue = false;
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("IsActive"))
                        {	
                            returnValue = IsActive.Equals(other.IsActive);
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("Norm"))
                        {	
                            if (other.Norm == null && Norm == null)
                                returnValue = true;
                            else if (Norm != null && other.Norm != null)
                                returnValue = Norm.Equals(other.Norm);
                            else 
                                returnValue = false;
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("NotSelectableForInterests"))
                        {	
                            returnValue = NotSelectableForInterests.Equals(other.NotSelectableForInterests);
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("NotSelectableForMainCategory"))
                        {	
                            returnValue = NotSelectableForMainCategory.Equals(other.NotSelectableForMainCategory);
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("Order"))
                        {	
                            if (other.Order == null && Order == null)
                                returnValue = true;
                            else if (Order != null && other.Order != null)
                                returnValue = Order.Equals(other.Order);
                            else 
                                returnValue = false;
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("ParentCategory"))
                        {	
                            if (other.ParentCategory == null && ParentCategory == null)
                                returnValue = true;
                            else if (ParentCategory != null && other.ParentCategory != null)
                                returnValue = ParentCategory.Equals(other.ParentCategory);
                            else 
                                returnValue = false;
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("ParentCategoryCode"))
                        {	
                            if (other.ParentCategoryCode == null && ParentCategoryCode == null)
                                returnValue = true;
                            else if (ParentCategoryCode != null && other.ParentCategoryCode != null)
                                returnValue = ParentCategoryCode.Equals(other.ParentCategoryCode);
                            else 
                                returnValue = false;
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("ParentCategoryDefaultCategoryCode"))
                        {	
                            if (other.ParentCategoryDefaultCategoryCode == null && ParentCategoryDefaultCategoryCode == null)
                                returnValue = true;
                            else if (ParentCategoryDefaultCategoryCode != null && other.ParentCategoryDefaultCategoryCode != null)
                                returnValue = ParentCategoryDefaultCategoryCode.Equals(other.ParentCategoryDefaultCategoryCode);
                            else 
                                returnValue = false;
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("ParentCategoryNorm"))
                        {	
                            if (other.ParentCategoryNorm == null && ParentCategoryNorm == null)
                                returnValue = true;
                            else if (ParentCategoryNorm != null && other.ParentCategoryNorm != null)
                                returnValue = ParentCategoryNorm.Equals(other.ParentCategoryNorm);
                            else 
                                returnValue = false;
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("ParentCategoryVersion"))
                        {	
                            if (other.ParentCategoryVersion == null && ParentCategoryVersion == null)
                                returnValue = true;
                            else if (ParentCategoryVersion != null && other.ParentCategoryVersion != null)
                                returnValue = ParentCategoryVersion.Equals(other.ParentCategoryVersion);
                            else 
                                returnValue = false;
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("State"))
                        {	
                            returnValue = State.Equals(other.State);
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("Tags"))
                        {	
                            if (other.Tags == null && Tags == null)
                                returnValue = true;
                            else if (Tags != null && other.Tags != null)
                                returnValue = Tags.Equals(other.Tags);
                            else 
                                returnValue = false;
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("Version"))
                        {	
                            if (other.Version == null && Version == null)
                                returnValue = true;
                            else if (Version != null && other.Version != null)
                                returnValue = Version.Equals(other.Version);
                            else 
                                returnValue = false;
                        }
                    }

                    if (returnValue)
                    {
                        if (mainOptions == null || mainOptions.ShouldCompare("VisibleNode"))
                        {	
                            if (other.VisibleNode == null && VisibleNode == null)
                                returnValue = true;
                            else if (VisibleNode != null && other.VisibleNode != null)
                                returnValue = VisibleNode.Equals(other.VisibleNode);
                            else 
                                returnValue = false;
                        }
                    }
                }
                else
                {
                    returnValue = false;
                }
            }



            return returnValue;
        }


        public override Repository GetRepository()
        {
            
            return Repository;
        }


        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            CategoryRefData newVersion = (CategoryRefData)entity;
            if (DirtyProperties != null && DirtyProperties.Keys.Count > 0)
            {
                foreach (string dp in DirtyProperties.Keys)
                {
                    switch (dp)
                    {
                        case "Code":
                            if (!object.Equals(GetPersistenceValue("Code"), newVersion.Code)) { return false; }
                            break;
                        case "DefaultLanguage":
                            if (!object.Equals(GetPersistenceValue("DefaultLanguage"), newVersion.DefaultLanguage)) { return false; }
                            break;
                        case "Description":
                            if (!object.Equals(GetPersistenceValue("Description"), newVersion.Description)) { return false; }
                            break;
                        case "HasChilds":
                            if (!object.Equals(GetPersistenceValue("HasChilds"), newVersion.HasChilds)) { return false; }
                            break;
                        case "HtmlCode":
                            if (!object.Equals(GetPersistenceValue("HtmlCode"), newVersion.HtmlCode)) { return false; }
                            break;
                        case "IsActive":
                            if (!object.Equals(GetPersistenceValue("IsActive"), newVersion.IsActive)) { return false; }
                            break;
                        case "Norm":
                            if (!object.Equals(GetPersistenceValue("Norm"), newVersion.Norm)) { return false; }
                            break;
                        case "NotSelectableForInterests":
                            if (!object.Equals(GetPersistenceValue("NotSelectableForInterests"), newVersion.NotSelectableForInterests)) { return false; }
                            break;
                        case "NotSelectableForMainCategory":
                            if (!object.Equals(GetPersistenceValue("NotSelectableForMainCategory"), newVersion.NotSelectableForMainCategory)) { return false; }
                            break;
                        case "Order":
                            if (!object.Equals(GetPersistenceValue("Order"), newVersion.Order)) { return false; }
                            break;
                        case "ParentCategory":
                            if (!object.Equals(GetPersistenceValue("ParentCategory"), newVersion.ParentCategory)) { return false; }
                            break;
                        case "ParentCategoryCode":
                            if (!object.Equals(GetPersistenceValue("ParentCategoryCode"), newVersion.ParentCategoryCode)) { return false; }
                            break;
                        case "ParentCategoryDefaultCategoryCode":
                            if (!object.Equals(GetPersistenceValue("ParentCategoryDefaultCategoryCode"), newVersion.ParentCategoryDefaultCategoryCode)) { return false; }
                            break;
                        case "ParentCategoryNorm":
                            if (!object.Equals(GetPersistenceValue("ParentCategoryNorm"), newVersion.ParentCategoryNorm)) { return false; }
                            break;
                        case "ParentCategoryVersion":
                            if (!object.Equals(GetPersistenceValue("ParentCategoryVersion"), newVersion.ParentCategoryVersion)) { return false; }
                            break;
                        case "State":
                            if (!object.Equals(GetPersistenceValue("State"), newVersion.State)) { return false; }
                            break;
                        case "Tags":
                            if (!object.Equals(GetPersistenceValue("Tags"), newVersion.Tags)) { return false; }
                            break;
                        case "Version":
                            if (!object.Equals(GetPersistenceValue("Version"), newVersion.Version)) { return false; }
                            break;
                        case "VisibleNode":
                            if (!object.Equals(GetPersistenceValue("VisibleNode"), newVersion.VisibleNode)) { return false; }
                            break;
                    }
                }
            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            CategoryRefData newVersion = (CategoryRefData)entity;
            
            if (!IsDirtyProperty("Code")) Code = newVersion.Code;
            if (!IsDirtyProperty("DefaultLanguage")) DefaultLanguage = newVersion.DefaultLanguage;
            if (!IsDirtyProperty("Description")) Description = newVersion.Description;
            if (!IsDirtyProperty("HasChilds")) HasChilds = newVersion.HasChilds;
            if (!IsDirtyProperty("HtmlCode")) HtmlCode = newVersion.HtmlCode;
            if (!IsDirtyProperty("IsActive")) IsActive = newVersion.IsActive;
            if (!IsDirtyProperty("Norm")) Norm = newVersion.Norm;
            if (!IsDirtyProperty("NotSelectableForInterests")) NotSelectableForInterests = newVersion.NotSelectableForInterests;
            if (!IsDirtyProperty("NotSelectableForMainCategory")) NotSelectableForMainCategory = newVersion.NotSelectableForMainCategory;
            if (!IsDirtyProperty("Order")) Order = newVersion.Order;
            if (!IsDirtyProperty("ParentCategory")) ParentCategory = newVersion.ParentCategory;
            if (!IsDirtyProperty("ParentCategoryCode")) ParentCategoryCode = newVersion.ParentCategoryCode;
            if (!IsDirtyProperty("ParentCategoryDefaultCategoryCode")) ParentCategoryDefaultCategoryCode = newVersion.ParentCategoryDefaultCategoryCode;
            if (!IsDirtyProperty("ParentCategoryNorm")) ParentCategoryNorm = newVersion.ParentCategoryNorm;
            if (!IsDirtyProperty("ParentCategoryVersion")) ParentCategoryVersion = newVersion.ParentCategoryVersion;
            if (!IsDirtyProperty("State")) State = newVersion.State;
            if (!IsDirtyProperty("Tags")) Tags = newVersion.Tags;
            if (!IsDirtyProperty("Version")) Version = newVersion.Version;
            if (!IsDirtyProperty("VisibleNode")) VisibleNode = newVersion.VisibleNode;
			
			VersionNumber = newVersion.VersionNumber;
        }

        protected override void OnAfterPersist() 
        {
            base.OnAfterPersist();
        }
        
        protected override void FillInternal(IDataReader dr) 
        {
            base.FillInternal(dr);

            if(!dr.IsDBNull(dr.GetOrdinal("Code")))
                _Code = GetString(dr, "Code");
            if(!dr.IsDBNull(dr.GetOrdinal("DefaultLanguage")))
                _DefaultLanguage = GetString(dr, "DefaultLanguage");
            if(!dr.IsDBNull(dr.GetOrdinal("Description")))
                _Description = new MultiLanguageAttribute<string>(CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
            if(!dr.IsDBNull(dr.GetOrdinal("HasChilds")))
                _HasChilds = GetBoolean(dr, "HasChilds");
            if(!dr.IsDBNull(dr.GetOrdinal("HtmlCode")))
                _HtmlCode = new MultiLanguageAttribute<string>(CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
            if(!dr.IsDBNull(dr.GetOrdinal("IsActive")))
                _IsActive = GetBoolean(dr, "IsActive");
            if(!dr.IsDBNull(dr.GetOrdinal("Norm")))
                _Norm = GetString(dr, "Norm");
            if(!dr.IsDBNull(dr.GetOrdinal("NotSelectableForInterests")))
                _NotSelectableForInterests = GetBoolean(dr, "NotSelectableForInterests");
            if(!dr.IsDBNull(dr.GetOrdinal("NotSelectableForMainCategory")))
                _NotSelectableForMainCategory = GetBoolean(dr, "NotSelectableForMainCategory");
            if(!dr.IsDBNull(dr.GetOrdinal("Order")))
                _Order = GetInt32(dr, "Order");
            if(!dr.IsDBNull(dr.GetOrdinal("ParentCategoryCode")))
                _ParentCategoryCode = GetString(dr, "ParentCategoryCode");
            if(!dr.IsDBNull(dr.GetOrdinal("ParentCategoryNorm")))
                _ParentCategoryNorm = GetString(dr, "ParentCategoryNorm");
            if(!dr.IsDBNull(dr.GetOrdinal("ParentCategoryVersion")))
                _ParentCategoryVersion = GetString(dr, "ParentCategoryVersion");
            if(!dr.IsDBNull(dr.GetOrdinal("State")))
                _State = (StateEnum)GetInt32(dr, "State");
            if(!dr.IsDBNull(dr.GetOrdinal("Tags")))
                _Tags = new MultiLanguageAttribute<string>(CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
            if(!dr.IsDBNull(dr.GetOrdinal("Version")))
                _Version = GetString(dr, "Version");
            if(!dr.IsDBNull(dr.GetOrdinal("VisibleNode")))
                _VisibleNode = GetBoolean(dr, "VisibleNode");
		}        
		#endregion
		
		#region Statics

        // Is this entity indexable?
        public static bool IsIndexable
        {
            get { return false; }
        }

		#endregion
		
		#region IValidable methods
        public virtual void Validate()
        {
        }
        #endregion

        #region Private Fields
        private static CategoryRefDataRepository repository;
        #endregion
    }
}
