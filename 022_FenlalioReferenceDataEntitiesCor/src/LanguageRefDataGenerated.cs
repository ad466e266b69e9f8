/*
 * Defines the shared, abstract part of a language reference-data entity: ten properties, change
 * tracking, persistence, cloning, serialization, comparison and version merging. The public
 * setters record each real change by passing the property name and its previous value to
 * AddPersistenceValue before assigning. FillInternal and SetFieldValue write the backing fields
 * directly and record nothing. The two multilingual properties, Description and HtmlCode, start as
 * empty containers, load their texts from the repository on first read and then record later edits
 * through BecameDirty. Persist and Delete run through one static repository that is created lazily
 * inside a transaction scope. AutoMergeIsPossible and MergeVersions use the recorded old values to
 * reconcile this instance with another copy of the same record.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel;
using System.Transactions;
using System.Data.SqlTypes;
using System.Linq;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Serialization;

using Fenlalio.ReferenceData.Entities.Core;

namespace Fenlalio.ReferenceData.Entities.Core
{
    /// <summary>
    /// The TypeCode here is the same number GetSerializationTypeCode returns, and XmlElementName
    /// equals CLASS_NAME, so the attribute metadata and the overridden methods identify the type
    /// the same way. Many members cast this to LanguageRefData, so the concrete subclass is
    /// expected to be LanguageRefData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [global::System.Serializable()]
    [global::Fenlalio.CommonLibrary.Entities.BaseEntityMetaDataAttribute(TypeCode=1263467963, XmlElementName="Fenlalio.ReferenceData.Entities.Core.LanguageRefData")]
    public abstract class LanguageRefDataGenerated
        : global::Fenlalio.CommonLibrary.Entities.BaseReferenceDataEntity, global::Fenlalio.ReferenceData.Entities.IVersionedReferenceData
    {
        /// <summary>
        /// Returned by ClassName and by GetXmlSerializationElementName, so changing it changes the
        /// XML element name written for this entity.
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.ReferenceData.Entities.Core.LanguageRefData";
        /// <summary>
        /// Short entity name returned by EntityName, distinct from the namespace-qualified
        /// CLASS_NAME.
        /// </summary>
        public const string ENTITY_NAME = "LanguageRefData";


        public override string ClassName
        {
            get
            {
                return CLASS_NAME;
            }
        }

        public override string EntityName
        {
            get
            {
                return ENTITY_NAME;
            }
        }


        #region Properties Code, Code639_2_B3, Code639_2_T, DefaultLanguage, Description, HtmlCode, IsActive, LanguageFamily, Norm, Version

        /// <summary>
        /// These backing fields are read and written directly by FillInternal and SetFieldValue,
        /// which skips the change recording the setters perform.
        /// </summary>
        private string _Code639_2_T;
        private string _Code639_2_B3;
        private string _LanguageFamily;
        /// <summary>
        /// Stays null unless FillInternal finds a non-null Description column or a caller assigns a
        /// container. FillInternal only creates an empty container with a culture; the texts arrive
        /// later through the getter.
        /// </summary>
        private global::Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<string> _Description;
        private string _Code;
        private string _Version;
        private string _Norm;
        /// <summary>
        /// A bool defaults to false, so IsActive always has a value and every serializer writes it
        /// without a null check.
        /// </summary>
        private bool _IsActive;
        /// <summary>
        /// Same lifecycle as _Description: created empty by FillInternal and filled lazily by the
        /// HtmlCode getter.
        /// </summary>
        private global::Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<string> _HtmlCode;
        private string _DefaultLanguage;


        
        public virtual string Code639_2_T
        {
            get
            {
               return _Code639_2_T;
            }
            set 
            {
                // CompareProperty decides whether anything changed. Only then is the old value
                // recorded, and it must be recorded before the assignment below, or the stored
                // value would be the new one. Assigning the current value again records nothing.
                // The other plain setters follow this same order.
                if(!CompareProperty(_Code639_2_T, value))
                {
                    AddPersistenceValue("Code639_2_T", _Code639_2_T);
                     

                    
                     _Code639_2_T = value;

            
                }
            }
        }

        public virtual string Code639_2_B3
        {
            get
            {
               return _Code639_2_B3;
            }
            set 
            {
                if(!CompareProperty(_Code639_2_B3, value))
                {
                    AddPersistenceValue("Code639_2_B3", _Code639_2_B3);
                     

                    
                     _Code639_2_B3 = value;

            
                }
            }
        }

        public virtual string LanguageFamily
        {
            get
            {
               return _LanguageFamily;
            }
            set 
            {
                if(!CompareProperty(_LanguageFamily, value))
                {
                    AddPersistenceValue("LanguageFamily", _LanguageFamily);
                     

                    
                     _LanguageFamily = value;

            
                }
            }
        }

        public virtual global::Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<string> Description
        {
            get
            {
               // The lazy load runs only for an entity that is not new, already has a container,
               // and whose container has no values yet. A new entity or a null container is
               // returned unchanged.
               if(!IsNew && (_Description != null && _Description.HasValues == false))
               {
                  // The cast to LanguageRefData fails for any other subclass, so this getter only
                  // works on LanguageRefData instances.
                  _Description.Values = Repository.LoadResources((LanguageRefData)this, "Description");
                  // The handler is attached after Values is assigned, so anything raised while
                  // loading is not seen by it. Later edits inside the container record Description
                  // as changed.
                  _Description.BecameDirty += delegate(object o, System.EventArgs e) {
                    AddPersistenceValue("Description", _Description);
                };
               }

               return _Description;
            }
            set 
            {
                if(!CompareProperty(_Description, value))
                {
                    // The swap is recorded at once. When one non-null container replaces another,
                    // later changes are also recorded when the new container raises BecameDirty.
                    if(value == null || (_Description == null && value != null))
                    {
                        AddPersistenceValue("Description", _Description);
                    }
                    else
                    {
                        AddPersistenceValue("Description", _Description);
                        // The delegate reads _Description when the event fires, not the value
                        // passed in. If another container later replaces this one, events from
                        // this container still record whichever container the field holds at that
                        // time.
                        value.BecameDirty += delegate(object o, System.EventArgs e) {
                            AddPersistenceValue("Description", _Description);
                        };
                    }


                    
                     _Description = value;

            
                }
            }
        }

        public virtual string Code
        {
            get
            {
               return _Code;
            }
            set 
            {
                if(!CompareProperty(_Code, value))
                {
                    AddPersistenceValue("Code", _Code);
                     

                    
                     _Code = value;

            
                }
            }
        }

        public virtual string Version
        {
            get
            {
               return _Version;
            }
            set 
            {
                if(!CompareProperty(_Version, value))
                {
                    AddPersistenceValue("Version", _Version);
                     

                    
                     _Version = value;

            
                }
            }
        }

        public virtual string Norm
        {
            get
            {
               return _Norm;
            }
            set 
            {
                if(!CompareProperty(_Norm, value))
                {
                    AddPersistenceValue("Norm", _Norm);
                     

                    
                     _Norm = value;

            
                }
            }
        }

        public virtual bool IsActive
        {
            get
            {
               return _IsActive;
            }
            set 
            {
                if(!CompareProperty(_IsActive, value))
                {
                    AddPersistenceValue("IsActive", _IsActive);
                     

                    
                     _IsActive = value;

            
                }
            }
        }

        public virtual global::Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<string> HtmlCode
        {
            get
            {
               // Same lazy-load rule as the Description getter: only for an entity that is not
               // new, with a non-null container that has no values yet.
               if(!IsNew && (_HtmlCode != null && _HtmlCode.HasValues == false))
               {
                  _HtmlCode.Values = Repository.LoadResources((LanguageRefData)this, "HtmlCode");
                  // Attached after the loaded values are in place, so only later edits inside the
                  // container mark HtmlCode as changed.
                  _HtmlCode.BecameDirty += delegate(object o, System.EventArgs e) {
                    AddPersistenceValue("HtmlCode", _HtmlCode);
                };
               }

               return _HtmlCode;
            }
            set 
            {
                if(!CompareProperty(_HtmlCode, value))
                {
                    // This is the same rule as in the Description setter. The swap is recorded
                    // immediately, and a replacement container also when it reports a change.
                    if(value == null || (_HtmlCode == null && value != null))
                    {
                        AddPersistenceValue("HtmlCode", _HtmlCode);
                    }
                    else
                    {
                        AddPersistenceValue("HtmlCode", _HtmlCode);
                        // As with Description, the handler reads _HtmlCode at event time, so it
                        // records whichever container the field holds when the event is raised.
                        value.BecameDirty += delegate(object o, System.EventArgs e) {
                            AddPersistenceValue("HtmlCode", _HtmlCode);
                        };
                    }


                    
                     _HtmlCode = value;

            
                }
            }
        }

        /// <summary>
        /// FillInternal reads the DefaultLanguage column to choose the culture of the Description
        /// and HtmlCode containers. This setter only replaces the string and does not rebuild
        /// containers that already exist.
        /// </summary>
        public virtual string DefaultLanguage
        {
            get
            {
               return _DefaultLanguage;
            }
            set 
            {
                if(!CompareProperty(_DefaultLanguage, value))
                {
                    AddPersistenceValue("DefaultLanguage", _DefaultLanguage);
                     

                    
                     _DefaultLanguage = value;

            
                }
            }
        }


        #endregion

        /// <summary>
        /// The unique code is built from Id, not from Code, so two records that share a language
        /// Code still get different unique codes.
        /// </summary>
        public override string GetEntityUniqueCode
        {
            get
            {
                return Id.ToString();
            }
        }

        #region Class Framework

        #region Constructor
        /// <summary>
        /// Protected because the class is abstract. Clone shows that instances are created as
        /// LanguageRefData.
        /// </summary>
        protected LanguageRefDataGenerated()
        {
        }
        #endregion

        #region Repository Support
        /// <summary>
        /// Static, so one repository serves every instance of the entity in the process.
        /// </summary>
        private static LanguageRefDataRepository repository;
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;
        /// <summary>
        /// Passed to the repository constructor when the shared repository is first created.
        /// </summary>
        private static string dataBaseName = "FenlalioReferenceData";

        /// <summary>
        /// Double-checked locking on the LanguageRefData type object ensures that concurrent first
        /// reads build only one repository. The shared field is assigned only after Initialize has
        /// returned.
        /// </summary>
        public static LanguageRefDataRepository Repository
        {
            get
            {
                if(repository == null)
                {
                    lock(typeof(LanguageRefData))
                    {
                        if(repository == null)
                        {
                            LanguageRefDataRepository newRepository = new LanguageRefDataRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }

                return repository;
            }
            set
            {
                // Replaces the repository for all instances at once. Assigning null makes the next
                // read build and initialize a new one.
                repository = value;
            }
        }

        public override void Persist()
        {
            // Required joins an ambient transaction if one exists and otherwise starts a new one.
            // Complete is reached only if Save and OnAfterPersist both return without throwing. An
            // exception leaves the scope without completing, so the transaction is not committed.
            using(var transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save((LanguageRefData)this);
                OnAfterPersist();
                transactionScope.Complete();
            }
        }

        public override void Delete()
        {
            // Same transaction pattern as Persist. OnAfterPersist also runs after a delete, still
            // inside the scope.
            using(var transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete((LanguageRefData)this);
                OnAfterPersist();
                transactionScope.Complete();
            }
        }

        #endregion

        #region Clone Support
        public override Object Clone()
        {
            // Uses the shared default configuration object, so whatever MarkAsNew and CleanParents
            // it holds decide the outcome.
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }
        public virtual LanguageRefData Clone(bool markAsNew)
        {
            // A fresh configuration object is built here. Only MarkAsNew is set explicitly; every
            // other option keeps the default its type gives it.
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        public virtual LanguageRefData Clone(EntityCloneConfiguration configuration)
        {
            // Assigning through the clone's setters means every copied value that differs from the
            // new object's initial state is recorded as a change on the clone.
            var clone = new LanguageRefData();
            
            if(configuration.CleanParents)
            {
                // This writes to the configuration object the caller passed in, so a shared
                // configuration keeps CleanParents false after this call.
                configuration.CleanParents = false;
            }

            clone.Code = Code;
            clone.Code639_2_B3 = Code639_2_B3;
            clone.Code639_2_T = Code639_2_T;
            clone.DefaultLanguage = DefaultLanguage;
            // Reading Description and HtmlCode through their getters can trigger the lazy resource
            // load on the source. The container objects are then assigned to the clone without
            // being rebuilt.
            clone.Description = Description;
            clone.HtmlCode = HtmlCode;
            clone.IsActive = IsActive;
            clone.LanguageFamily = LanguageFamily;
            clone.Norm = Norm;
            clone.Version = Version;
            
            // Id is assigned here only when MarkAsNew is set. The copies above include neither Id
            // nor VersionNumber.
            if (configuration.MarkAsNew)
            {
               clone.MarkNew();
               // A random Id is assigned, so the new copy does not reuse the source's Id.
               clone.Id = BaseEntity.GenerateRandomId();
            }

            return clone;
        }


        #endregion



        #region Reflective Methods

        /// <summary>
        /// Static and constant false for this entity type.
        /// </summary>
        public static bool IsIndexable
        {
            get
            {
                return false;
            }
        }

        #endregion

        #region Validation Stubs

        /// <summary>
        /// Empty here. Any validation has to be added by overriding this method.
        /// </summary>
        public virtual void Validate ()
        {

        }

        #endregion
        #endregion

        #region Custom Serialization Support

        /// <summary>
        /// Tokenized serialization. Every property is converted into a number (unique for its type) and when deserializing we read the number and we know the property to assign it to. 
        /// Benefits: No reflection required, low data transfer size => increased performance
        /// Warning: if a field is added on an entity existing system using different service code generations may not be able to deserialize messages.
        /// </summary>
        public override int GetSerializationTypeCode()
        {
            // Must stay equal to the TypeCode in the class attribute, since this number identifies
            // the type in the tokenized binary stream.
            return 1263467963;
        }

        public override string GetXmlSerializationElementName()
        {
            // The XML element name is the fully qualified CLASS_NAME, not the short ENTITY_NAME.
            return CLASS_NAME;
        }

        protected override void SerializeFields(System.IO.BinaryWriter bw)
        {
            #region Constituent types serialization

            // Each non-null string is written as an Int16 token followed by a BinaryWriter string,
            // which is a 7-bit length prefix plus UTF-8 bytes. A null property writes nothing, so
            // its token is absent. Example: Code "en" takes 2 bytes of token, 1 length byte and 2
            // text bytes, 5 bytes in all.
            if (Code != null)
            {
                bw.Write((Int16)1);
                bw.Write(Code);
            }
            if (Code639_2_B3 != null)
            {
                bw.Write((Int16)2);
                bw.Write(Code639_2_B3);
            }
            if (Code639_2_T != null)
            {
                bw.Write((Int16)3);
                bw.Write(Code639_2_T);
            }
            if (DefaultLanguage != null)
            {
                bw.Write((Int16)4);
                bw.Write(DefaultLanguage);
            }
            // Reading Description through its getter can trigger the lazy resource load before the
            // container is converted to a string.
            if (Description != null)
            {
                bw.Write((Int16)5);
                // Written through the container's explicit conversion to string. The reader
                // converts the string back with the opposite conversion on token 5.
                bw.Write((string)Description);
            }
            if (HtmlCode != null)
            {
                bw.Write((Int16)6);
                bw.Write((string)HtmlCode);
            }
            // Always written, with no null check. Token 7 plus a one-byte bool takes 3 bytes.
            bw.Write((Int16)7);
            bw.Write(IsActive);
            if (LanguageFamily != null)
            {
                bw.Write((Int16)8);
                bw.Write(LanguageFamily);
            }
            if (Norm != null)
            {
                bw.Write((Int16)9);
                bw.Write(Norm);
            }
            if (Version != null)
            {
                // Version uses token 11. No property here writes token 10, so the numbering has a
                // gap that the reader must match.
                bw.Write((Int16)11);
                bw.Write(Version);
            }
            // Marks the end of this class's fields; the base class's fields follow in the same
            // stream.
            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            #endregion

            base.SerializeFields(bw);
        }
        
        /// <summary>
        /// This is called when deserializing from our binary format.
        /// </summary>
        protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
        {
            // Read until we reach end of stream or object separator token
            for (Int16 tokenType = br.ReadInt16(); tokenType != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && tokenType != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; tokenType = br.ReadInt16())
            {
                // Each case assigns through the property setter, so every value read is recorded
                // as a change. Properties whose token never appears keep their current values.
                switch(tokenType)
                {
                    // Token 0 hands the following bytes to the base deserializer.
                    case 0:
                    {
                        base.DeserializeFieldsFromBinary(br);
                        break;
                    }
                    case 1:
                    {
                        Code = br.ReadString();
                        break;
                    }
                    case 2:
                    {
                        Code639_2_B3 = br.ReadString();
                        break;
                    }
                    case 3:
                    {
                        Code639_2_T = br.ReadString();
                        break;
                    }
                    case 4:
                    {
                        DefaultLanguage = br.ReadString();
                        break;
                    }
                    case 5:
                    {
                        Description = (global::Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<string>)br.ReadString();
                        break;
                    }
                    case 6:
                    {
                        HtmlCode = (global::Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<string>)br.ReadString();
                        break;
                    }
                    case 7:
                    {
                        IsActive = br.ReadBoolean();
                        break;
                    }
                    case 8:
                    {
                        LanguageFamily = br.ReadString();
                        break;
                    }
                    case 9:
                    {
                        Norm = br.ReadString();
                        break;
                    }
                    case 11:
                    {
                        Version = br.ReadString();
                        break;
                    }
                }
            }
        }
        #endregion

        #region Serialization - REST XML SUPPORT

        /// <summary>
        /// Support for attribute based serialization of type REST_XML
        /// </summary>
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer,
            AttributeXmlSerializationConfig config,
            string fieldName,
            string attributeName)
        {
            // String.Equals with two strings is ordinal and case-sensitive, so "code" matches no
            // branch. An unmatched name writes nothing, and a null value omits the attribute
            // entirely.
            if (String.Equals(fieldName, "Code"))
            {
                if (Code != null)
                {
                    writer.WriteAttributeString(attributeName, Code.ToString());
                }
            }
            else if (String.Equals(fieldName, "Code639_2_B3"))
            {
                if (Code639_2_B3 != null)
                {
                    writer.WriteAttributeString(attributeName, Code639_2_B3.ToString());
                }
            }
            else if (String.Equals(fieldName, "Code639_2_T"))
            {
                if (Code639_2_T != null)
                {
                    writer.WriteAttributeString(attributeName, Code639_2_T.ToString());
                }
            }
            else if (String.Equals(fieldName, "DefaultLanguage"))
            {
                if (DefaultLanguage != null)
                {
                    writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
                }
            }
            else if (String.Equals(fieldName, "Description"))
            {
                if (Description != null)
                {
                    writer.WriteAttributeString(attributeName, Description.ToString());
                }
            }
            else if (String.Equals(fieldName, "HtmlCode"))
            {
                if (HtmlCode != null)
                {
                    writer.WriteAttributeString(attributeName, HtmlCode.ToString());
                }
            }
            else if (String.Equals(fieldName, "IsActive"))
            {
                // bool.ToString gives "True" or "False". Convert.ToBoolean in the deserializers
                // parses those back.
                writer.WriteAttributeString(attributeName, IsActive.ToString());
            }
            else if (String.Equals(fieldName, "LanguageFamily"))
            {
                if (LanguageFamily != null)
                {
                    writer.WriteAttributeString(attributeName, LanguageFamily.ToString());
                }
            }
            else if (String.Equals(fieldName, "Norm"))
            {
                if (Norm != null)
                {
                    writer.WriteAttributeString(attributeName, Norm.ToString());
                }
            }
            else if (String.Equals(fieldName, "Version"))
            {
                if (Version != null)
                {
                    writer.WriteAttributeString(attributeName, Version.ToString());
                }
            }
        }


        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities,
            string currentPath, XmlWriter writer,
            AttributeXmlSerializationConfig config,
            string fieldName,
            string attributeName)
        {
            // Has the same output as SerializeFieldAsXmlAttribute. The aggregated-entity
            // dictionary and path are not used because this entity has no aggregations.
            if (String.Equals(fieldName, "Code"))
            {
                if (Code != null)
                {
                    writer.WriteAttributeString(attributeName, Code.ToString());
                }
            }
            else if (String.Equals(fieldName, "Code639_2_B3"))
            {
                if (Code639_2_B3 != null)
                {
                    writer.WriteAttributeString(attributeName, Code639_2_B3.ToString());
                }
            }
            else if (String.Equals(fieldName, "Code639_2_T"))
            {
                if (Code639_2_T != null)
                {
                    writer.WriteAttributeString(attributeName, Code639_2_T.ToString());
                }
            }
            else if (String.Equals(fieldName, "DefaultLanguage"))
            {
                if (DefaultLanguage != null)
                {
                    writer.WriteAttributeString(attributeName, DefaultLanguage.ToString());
                }
            }
            else if (String.Equals(fieldName, "Description"))
            {
                if (Description != null)
                {
                    writer.WriteAttributeString(attributeName, Description.ToString());
                }
            }
            else if (String.Equals(fieldName, "HtmlCode"))
            {
                if (HtmlCode != null)
                {
                    writer.WriteAttributeString(attributeName, HtmlCode.ToString());
                }
            }
            else if (String.Equals(fieldName, "IsActive"))
            {
                writer.WriteAttributeString(attributeName, IsActive.ToString());
            }
            else if (String.Equals(fieldName, "LanguageFamily"))
            {
                if (LanguageFamily != null)
                {
                    writer.WriteAttributeString(attributeName, LanguageFamily.ToString());
                }
            }
            else if (String.Equals(fieldName, "Norm"))
            {
                if (Norm != null)
                {
                    writer.WriteAttributeString(attributeName, Norm.ToString());
                }
            }
            else if (String.Equals(fieldName, "Version"))
            {
                if (Version != null)
                {
                    writer.WriteAttributeString(attributeName, Version.ToString());
                }
            }
        }
        /// <summary>
        /// Support for element based serialization of type REST_XML
        /// </summary>
        protected override void SerializeFieldAsXmlElement(XmlWriter writer,
            ElementXmlSerializationConfig elemConfig,
            string fieldName,
            string elementName)
        {
            // Writes one child element per field, for configurations that map a field to element
            // serialization. The default configuration maps every field to an attribute. Null
            // values write no element, and IsActive is always written.
            if (String.Equals(fieldName, "Code"))
            {
                if (Code != null)
                {
                    writer.WriteElementString(elementName, Code.ToString());
                }
            }
            else if (String.Equals(fieldName, "Code639_2_B3"))
            {
                if (Code639_2_B3 != null)
                {
                    writer.WriteElementString(elementName, Code639_2_B3.ToString());
                }
            }
            else if (String.Equals(fieldName, "Code639_2_T"))
            {
                if (Code639_2_T != null)
                {
                    writer.WriteElementString(elementName, Code639_2_T.ToString());
                }
            }
            else if (String.Equals(fieldName, "DefaultLanguage"))
            {
                if (DefaultLanguage != null)
                {
                    writer.WriteElementString(elementName, DefaultLanguage.ToString());
                }
            }
            else if (String.Equals(fieldName, "Description"))
            {
                if (Description != null)
                {
                    writer.WriteElementString(elementName, Description.ToString());
                }
            }
            else if (String.Equals(fieldName, "HtmlCode"))
            {
                if (HtmlCode != null)
                {
                    writer.WriteElementString(elementName, HtmlCode.ToString());
                }
            }
            else if (String.Equals(fieldName, "IsActive"))
            {
                writer.WriteElementString(elementName, IsActive.ToString());
            }
            else if (String.Equals(fieldName, "LanguageFamily"))
            {
                if (LanguageFamily != null)
                {
                    writer.WriteElementString(elementName, LanguageFamily.ToString());
                }
            }
            else if (String.Equals(fieldName, "Norm"))
            {
                if (Norm != null)
                {
                    writer.WriteElementString(elementName, Norm.ToString());
                }
            }
            else if (String.Equals(fieldName, "Version"))
            {
                if (Version != null)
                {
                    writer.WriteElementString(elementName, Version.ToString());
                }
            }
        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize>
            aggregatedEntities,
            string currentPath,
            XmlWriter writer,
            ElementXmlSerializationConfig elemConfig,
            string fieldName,
            string elementName)
        {
            // Has the same output as SerializeFieldAsXmlElement. aggregatedEntities and
            // currentPath are ignored because this entity has no aggregations.
            if (String.Equals(fieldName, "Code"))
            {
                if (Code != null)
                {
                    writer.WriteElementString(elementName, Code.ToString());
                }
            }
            else if (String.Equals(fieldName, "Code639_2_B3"))
            {
                if (Code639_2_B3 != null)
                {
                    writer.WriteElementString(elementName, Code639_2_B3.ToString());
                }
            }
            else if (String.Equals(fieldName, "Code639_2_T"))
            {
                if (Code639_2_T != null)
                {
                    writer.WriteElementString(elementName, Code639_2_T.ToString());
                }
            }
            else if (String.Equals(fieldName, "DefaultLanguage"))
            {
                if (DefaultLanguage != null)
                {
                    writer.WriteElementString(elementName, DefaultLanguage.ToString());
                }
            }
            else if (String.Equals(fieldName, "Description"))
            {
                if (Description != null)
                {
                    writer.WriteElementString(elementName, Description.ToString());
                }
            }
            else if (String.Equals(fieldName, "HtmlCode"))
            {
                if (HtmlCode != null)
                {
                    writer.WriteElementString(elementName, HtmlCode.ToString());
                }
            }
            else if (String.Equals(fieldName, "IsActive"))
            {
                writer.WriteElementString(elementName, IsActive.ToString());
            }
            else if (String.Equals(fieldName, "LanguageFamily"))
            {
                if (LanguageFamily != null)
                {
                    writer.WriteElementString(elementName, LanguageFamily.ToString());
                }
            }
            else if (String.Equals(fieldName, "Norm"))
            {
                if (Norm != null)
                {
                    writer.WriteElementString(elementName, Norm.ToString());
                }
            }
            else if (String.Equals(fieldName, "Version"))
            {
                if (Version != null)
                {
                    writer.WriteElementString(elementName, Version.ToString());
                }
            }
        }
     

       protected override void DeserializeFieldFromXmlElement(XmlReader reader, 
           string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            // For the matching element, the first Read moves onto its content so that Value holds
            // the text. The second Read moves past that content. Assignments go through the
            // setters, so they are recorded as changes.
            if (String.Equals(fieldName, "Code"))
            {
                reader.Read();
                Code = (string)(reader.Value);
                reader.Read();
                
            }
            else if (String.Equals(fieldName, "Code639_2_B3"))
            {
                reader.Read();
                Code639_2_B3 = (string)(reader.Value);
                reader.Read();
                
            }
            else if (String.Equals(fieldName, "Code639_2_T"))
            {
                reader.Read();
                Code639_2_T = (string)(reader.Value);
                reader.Read();
                
            }
            else if (String.Equals(fieldName, "DefaultLanguage"))
            {
                reader.Read();
                DefaultLanguage = (string)(reader.Value);
                reader.Read();
                
            }
            else if (String.Equals(fieldName, "Description"))
            {
                reader.Read();
                // The element text is turned into a container through the same string conversion
                // that the binary reader uses.
                Description = (global::Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<string>)(reader.Value);
                reader.Read();
                
            }
            else if (String.Equals(fieldName, "HtmlCode"))
            {
                reader.Read();
                HtmlCode = (global::Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<string>)(reader.Value);
                reader.Read();
                
            }
            else if (String.Equals(fieldName, "IsActive"))
            {
                reader.Read();
                // Convert.ToBoolean on a string accepts "True" or "False" in any case. Other text
                // throws a FormatException, so a value such as "1" fails here.
                IsActive = Convert.ToBoolean(reader.Value);
                reader.Read();
                
            }
            else if (String.Equals(fieldName, "LanguageFamily"))
            {
                reader.Read();
                LanguageFamily = (string)(reader.Value);
                reader.Read();
                
            }
            else if (String.Equals(fieldName, "Norm"))
            {
                reader.Read();
                Norm = (string)(reader.Value);
                reader.Read();
                
            }
            else if (String.Equals(fieldName, "Version"))
            {
                reader.Read();
                Version = (string)(reader.Value);
                reader.Read();
                
            }
        }
        
        /// <summary>
        /// Generic field set handler. 
        /// Can be used by an object type resolver when doing deserialization. (Fast resolving)
        /// </summary>
        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            // Writes the backing fields directly, so no change is recorded and no BecameDirty
            // handler is attached. Names are matched case-sensitively, and an unknown name is
            // ignored.
            if (String.Equals(fieldName, "Code"))
            {
                _Code = (String) fieldValue;
            }
            else if (String.Equals(fieldName, "Code639_2_B3"))
            {
                _Code639_2_B3 = (String) fieldValue;
            }
            else if (String.Equals(fieldName, "Code639_2_T"))
            {
                _Code639_2_T = (String) fieldValue;
            }
            else if (String.Equals(fieldName, "DefaultLanguage"))
            {
                _DefaultLanguage = (String) fieldValue;
            }
            else if (String.Equals(fieldName, "Description"))
            {
                _Description = (global::Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<string>) fieldValue;
            }
            else if (String.Equals(fieldName, "HtmlCode"))
            {
                _HtmlCode = (global::Fenlalio.CommonLibrary.Attributes.MultiLanguageAttribute<string>) fieldValue;
            }
            else if (String.Equals(fieldName, "IsActive"))
            {
                // Convert.ToBoolean on a null string returns false, so a missing value leaves
                // IsActive false. Text other than "True" or "False" throws.
                _IsActive = Convert.ToBoolean(fieldValue);
            }
            else if (String.Equals(fieldName, "LanguageFamily"))
            {
                _LanguageFamily = (String) fieldValue;
            }
            else if (String.Equals(fieldName, "Norm"))
            {
                _Norm = (String) fieldValue;
            }
            else if (String.Equals(fieldName, "Version"))
            {
                _Version = (String) fieldValue;
            }
        }
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            // This entity declares no aggregation fields, so every call throws, whatever the name.
            throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            // A new empty list is returned on each call because there are no aggregations to
            // describe.
            var result = new List<AggregationPropertyInformation>();
            return result;
        }
        
        /// <summary>
        /// Empty because this entity has no compositions to mark.
        /// </summary>
        public override void MarkCompositionsNew(bool deep)
        {
        }


        #region Default Serialization Configuration Support
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            // Double-checked locking on a dedicated lock object builds the shared configuration
            // once. It is published to the static field only after all field mappings are added.
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                   if (_defaultXmlConfig == null)
                   {
                      var serializationConfig = new XmlSerializationConfig();
                      var attrConfig = new AttributeXmlSerializationConfig();
                      var elemConfig = new ElementXmlSerializationConfig();
                      // Twelve names are mapped, Id, VersionNumber and the ten properties, and all
                      // of them share the single attribute configuration object. Every caller gets
                      // this same instance, so changing it changes the default for all callers.
                      serializationConfig.AddFieldSerialization("Id", attrConfig);
                      serializationConfig.AddFieldSerialization("VersionNumber", attrConfig);
                      serializationConfig.AddFieldSerialization("Code", attrConfig);
                      serializationConfig.AddFieldSerialization("Code639_2_B3", attrConfig);
                      serializationConfig.AddFieldSerialization("Code639_2_T", attrConfig);
                      serializationConfig.AddFieldSerialization("DefaultLanguage", attrConfig);
                      serializationConfig.AddFieldSerialization("Description", attrConfig);
                      serializationConfig.AddFieldSerialization("HtmlCode", attrConfig);
                      serializationConfig.AddFieldSerialization("IsActive", attrConfig);
                      serializationConfig.AddFieldSerialization("LanguageFamily", attrConfig);
                      serializationConfig.AddFieldSerialization("Norm", attrConfig);
                      serializationConfig.AddFieldSerialization("Version", attrConfig);

                      _defaultXmlConfig = serializationConfig;
                   }
                }
            }

            return _defaultXmlConfig;
        }
        #endregion

        #region Fill methods
        protected override void FillInternal(System.Data.IDataReader dr)
        {
            // Base fields are filled first. Each column below is read by name, so a reader that
            // lacks any of these columns makes GetOrdinal fail.
            base.FillInternal(dr);
            // A DBNull column is skipped, leaving the field at whatever value it already held.
            // Values are written straight to the fields, so filling records no changes.
            if(!dr.IsDBNull(dr.GetOrdinal("Code")))
            {
                _Code = GetString(dr, "Code");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("Code639_2_B3")))
            {
                _Code639_2_B3 = GetString(dr, "Code639_2_B3");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("Code639_2_T")))
            {
                _Code639_2_T = GetString(dr, "Code639_2_T");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("DefaultLanguage")))
            {
                _DefaultLanguage = GetString(dr, "DefaultLanguage");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("Description")))
            {
                // Only an empty container with a culture is created here; the texts are loaded
                // later by the Description getter. The culture comes from the DefaultLanguage
                // column, so "en-GB" gives CultureInfo.GetCultureInfo("en-GB"). A name that the
                // runtime does not recognise makes GetCultureInfo throw.
                _Description = new MultiLanguageAttribute<string>(CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
            }
            if(!dr.IsDBNull(dr.GetOrdinal("HtmlCode")))
            {
                // Built the same way as Description, with the culture taken from the
                // DefaultLanguage column and the texts left for the getter to load.
                _HtmlCode = new MultiLanguageAttribute<string>(CultureInfo.GetCultureInfo(GetString(dr, "DefaultLanguage")));
            }
            if(!dr.IsDBNull(dr.GetOrdinal("IsActive")))
            {
                _IsActive = GetBoolean(dr, "IsActive");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("LanguageFamily")))
            {
                _LanguageFamily = GetString(dr, "LanguageFamily");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("Norm")))
            {
                _Norm = GetString(dr, "Norm");
            }
            if(!dr.IsDBNull(dr.GetOrdinal("Version")))
            {
                _Version = GetString(dr, "Version");
            }
        }
        #endregion

        #endregion

        public override bool Equals(object other)
        {
            // Anything that is not a LanguageRefData is unequal. Otherwise every property is
            // compared, because no comparison options are passed.
            return other is LanguageRefData ? Equals((LanguageRefData)other, null) : false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(LanguageRefData other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(LanguageRefData other,
                BaseEntityComparisonOptionsCollection compareOptionsList,
                BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool isEqual = true;

            // If the handler returns false, the fields are never compared and isEqual stays true,
            // so the result is true.
            if(compareHandler == null || compareHandler(this, other))
            {
                if(other != null)
                {
                    // With no options for this type, all ten properties are compared. With
                    // options, only the properties for which ShouldCompare returns true are
                    // compared.
                    var compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    bool compareSimpleProperties = compareOptions != null ? compareOptions.CompareAllValues : true;
                        // Each check runs only while isEqual is still true, so the first
                        // difference ends the comparison. Example: equal Code values but Norm "x"
                        // against null gives false at Norm, and Version is never read. Id and
                        // VersionNumber are not among the properties checked here.
                        if(isEqual)
                        {
                            if(compareOptions == null || compareOptions.ShouldCompare("Code"))
                            {   // equal natural types
                                if(other.Code == null && Code == null)
                                    isEqual = true;
                                else if(Code != null && other.Code != null)
                                    isEqual = Code.Equals(other.Code);
                                else
                                    isEqual = false;
                            }
                        }
                        if(isEqual)
                        {
                            if(compareOptions == null || compareOptions.ShouldCompare("Code639_2_B3"))
                            {   // equal natural types
                                if(other.Code639_2_B3 == null && Code639_2_B3 == null)
                                    isEqual = true;
                                else if(Code639_2_B3 != null && other.Code639_2_B3 != null)
                                    isEqual = Code639_2_B3.Equals(other.Code639_2_B3);
                                else
                                    isEqual = false;
                            }
                        }
                        if(isEqual)
                        {
                            if(compareOptions == null || compareOptions.ShouldCompare("Code639_2_T"))
                            {   // equal natural types
                                if(other.Code639_2_T == null && Code639_2_T == null)
                                    isEqual = true;
                                else if(Code639_2_T != null && other.Code639_2_T != null)
                                    isEqual = Code639_2_T.Equals(other.Code639_2_T);
                                else
                                    isEqual = false;
                            }
                        }
                        if(isEqual)
                        {
                            if(compareOptions == null || compareOptions.ShouldCompare("DefaultLanguage"))
                            {   // equal natural types
                                if(other.DefaultLanguage == null && DefaultLanguage == null)
                                    isEqual = true;
                                else if(DefaultLanguage != null && other.DefaultLanguage != null)
                                    isEqual = DefaultLanguage.Equals(other.DefaultLanguage);
                                else
                                    isEqual = false;
                            }
                        }
                        if(isEqual)
                        {
                            // Reading Description on either object can trigger its lazy load. The
                            // container's own Equals then decides the result.
                            if(compareOptions == null || compareOptions.ShouldCompare("Description"))
                            {   // equal natural types
                                if(other.Description == null && Description == null)
                                    isEqual = true;
                                else if(Description != null && other.Description != null)
                                    isEqual = Description.Equals(other.Description);
                                else
                                    isEqual = false;
                            }
                        }
                        if(isEqual)
                        {
                            if(compareOptions == null || compareOptions.ShouldCompare("HtmlCode"))
                            {   // equal natural types
                                if(other.HtmlCode == null && HtmlCode == null)
                                    isEqual = true;
                                else if(HtmlCode != null && other.HtmlCode != null)
                                    isEqual = HtmlCode.Equals(other.HtmlCode);
                                else
                                    isEqual = false;
                            }
                        }
                        if(isEqual)
                        {
                            if(compareOptions == null || compareOptions.ShouldCompare("IsActive"))
                            {   // equal natural types
                                isEqual = IsActive.Equals(other.IsActive);
                            }
                        }
                        if(isEqual)
                        {
                            if(compareOptions == null || compareOptions.ShouldCompare("LanguageFamily"))
                            {   // equal natural types
                                if(other.LanguageFamily == null && LanguageFamily == null)
                                    isEqual = true;
                                else if(LanguageFamily != null && other.LanguageFamily != null)
                                    isEqual = LanguageFamily.Equals(other.LanguageFamily);
                                else
                                    isEqual = false;
                            }
                        }
                        if(isEqual)
                        {
                            if(compareOptions == null || compareOptions.ShouldCompare("Norm"))
                            {   // equal natural types
                                if(other.Norm == null && Norm == null)
                                    isEqual = true;
                                else if(Norm != null && other.Norm != null)
                                    isEqual = Norm.Equals(other.Norm);
                                else
                                    isEqual = false;
                            }
                        }
                        if(isEqual)
                        {
                            if(compareOptions == null || compareOptions.ShouldCompare("Version"))
                            {   // equal natural types
                                if(other.Version == null && Version == null)
                                    isEqual = true;
                                else if(Version != null && other.Version != null)
                                    isEqual = Version.Equals(other.Version);
                                else
                                    isEqual = false;
                            }
                        }
                }
                else
                {
                   // A null other is unequal, but only when the handler has allowed the
                   // comparison.
                   isEqual = false;
                }
            }

            return isEqual;
        }

        public override Repository GetRepository()
        {
            // Exposes the shared static repository through the instance API.
            return Repository;
        }

        #region Versioning methods
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            // Throws InvalidCastException if the entity is not a LanguageRefData.
            var personalEntity = (LanguageRefData)entity;

            // With no local changes, a merge is always possible. Properties that were not changed
            // locally are not checked at all.
            if(DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach(string propName in DirtyProperties)
                {
                    switch(propName)
                    {
                        case "Code":
                            // The value recorded before the local change must still equal the
                            // other copy's current value. Example: Norm changed locally from "A"
                            // to "B" records "A"; if the other copy still holds "A" the check
                            // passes, and if it holds "C" the method returns false.
                            if(!object.Equals(GetPersistenceValue("Code"), personalEntity.Code))
                                return false;
                            break;
                        case "Code639_2_B3":
                            if(!object.Equals(GetPersistenceValue("Code639_2_B3"), personalEntity.Code639_2_B3))
                                return false;
                            break;
                        case "Code639_2_T":
                            if(!object.Equals(GetPersistenceValue("Code639_2_T"), personalEntity.Code639_2_T))
                                return false;
                            break;
                        case "DefaultLanguage":
                            if(!object.Equals(GetPersistenceValue("DefaultLanguage"), personalEntity.DefaultLanguage))
                                return false;
                            break;
                        case "Description":
                            if(!object.Equals(GetPersistenceValue("Description"), personalEntity.Description))
                                return false;
                            break;
                        case "HtmlCode":
                            if(!object.Equals(GetPersistenceValue("HtmlCode"), personalEntity.HtmlCode))
                                return false;
                            break;
                        case "IsActive":
                            // object.Equals compares the boxed bools by value, so true against
                            // true passes.
                            if(!object.Equals(GetPersistenceValue("IsActive"), personalEntity.IsActive))
                                return false;
                            break;
                        case "LanguageFamily":
                            if(!object.Equals(GetPersistenceValue("LanguageFamily"), personalEntity.LanguageFamily))
                                return false;
                            break;
                        case "Norm":
                            if(!object.Equals(GetPersistenceValue("Norm"), personalEntity.Norm))
                                return false;
                            break;
                        case "Version":
                            if(!object.Equals(GetPersistenceValue("Version"), personalEntity.Version))
                                return false;
                            break;
                    }
                }
            }
            return true;
        }
        
        /// <summary>
        /// Every property not changed locally, along with VersionNumber, is overwritten from the personal entity
        /// through the setters, so each real difference is recorded as a change on this instance.
        /// </summary>
        public override void MergeVersions(BaseEntity entity)
        {
            // Throws InvalidCastException if the entity is not a LanguageRefData.
            var personalEntity = (LanguageRefData)entity;
            if (!IsDirtyProperty("Code")) this.Code = personalEntity.Code;
            if (!IsDirtyProperty("Code639_2_B3")) this.Code639_2_B3 = personalEntity.Code639_2_B3;
            if (!IsDirtyProperty("Code639_2_T")) this.Code639_2_T = personalEntity.Code639_2_T;
            if (!IsDirtyProperty("DefaultLanguage")) this.DefaultLanguage = personalEntity.DefaultLanguage;
            // Assigning the other copy's container through the setter shares that object. When
            // both containers are non-null, the setter also subscribes to the new container's
            // BecameDirty event.
            if (!IsDirtyProperty("Description")) this.Description = personalEntity.Description;
            if (!IsDirtyProperty("HtmlCode")) this.HtmlCode = personalEntity.HtmlCode;
            if (!IsDirtyProperty("IsActive")) this.IsActive = personalEntity.IsActive;
            if (!IsDirtyProperty("LanguageFamily")) this.LanguageFamily = personalEntity.LanguageFamily;
            if (!IsDirtyProperty("Norm")) this.Norm = personalEntity.Norm;
            if (!IsDirtyProperty("Version")) this.Version = personalEntity.Version;
            // VersionNumber is taken from the other copy unconditionally, even when every property
            // was changed locally.
            this.VersionNumber = personalEntity.VersionNumber;
        }
        #endregion

        protected override void OnAfterPersist()
        {
            // Called by both Persist and Delete while the transaction scope is still open, before
            // Complete. It adds nothing beyond the base behaviour.
            base.OnAfterPersist();
        }

    }
}
