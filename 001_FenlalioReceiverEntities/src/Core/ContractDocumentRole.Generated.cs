using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Serialization;
using System.Transactions;
using System.IO;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.Receiver.Entities.Core;

namespace Fenlalio.Receiver.Entities.Core
{
    /// <summary>
    /// Class that represents a ContractDocumentRole generated entity.
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode=1942086061, XmlElementName = CLASS_NAME)]
	public abstract class ContractDocumentRoleGenerated : BaseEntity
    {
        /// <summary>
        /// The main class name
        /// </summary>
        public const string CLASS_NAME = "Fenlalio.Receiver.Entities.Core.ContractDocumentRole";
        /// <summary>
        /// The entityname name
        /// </summary>
        public const string ENTITY_NAME = "ContractDocumentRole";

		/// <summary>
		/// The private RoleDescription member
		/// </summary>
		private System.String _RoleDescription;

		/// <summary>
		/// The private IsMandatory member
		/// </summary>
		private System.Boolean _IsMandatory;

		/// <summary>
		/// The private EnvelopeName member
		/// </summary>
		private System.String _EnvelopeName;

		/// <summary>
		/// The private RoleFamily member
		/// </summary>
		private System.String _RoleFamily;

		/// <summary>
		/// The private MustSign member
		/// </summary>
		private System.Boolean _MustSign;

		/// <summary>
		/// The private MustEncrypt member
		/// </summary>
		private System.Boolean _MustEncrypt;

		/// <summary>
		/// The private ProcedureRulesRolesId member
		/// </summary>
		private System.Nullable<System.Int64> _ProcedureRulesRolesId;
		private ProcedureRules _ProcedureRulesRoles;

        /// <summary>
        /// Gets the main class name
        /// </summary>
        public override string ClassName
        {
            get { return CLASS_NAME; }
        }

        /// <summary>
        /// Gets the EntityName name
        /// </summary>
        public override string EntityName
        {
            get { return ENTITY_NAME; }
        }

		/// <summary>
		/// Gets or sets the RoleDescription property value
		/// </summary>
		public virtual System.String RoleDescription
		{
			get { return _RoleDescription; }
			set
			{
				if (!CompareProperty(_RoleDescription, value))
				{
					AddPersistenceValue("RoleDescription", _RoleDescription);
					_RoleDescription = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the IsMandatory property value
		/// </summary>
		public virtual System.Boolean IsMandatory
		{
			get { return _IsMandatory; }
			set
			{
				if (!CompareProperty(_IsMandatory, value))
				{
					AddPersistenceValue("IsMandatory", _IsMandatory);
					_IsMandatory = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the EnvelopeName property value
		/// </summary>
		public virtual System.String EnvelopeName
		{
			get { return _EnvelopeName; }
			set
			{
				if (!CompareProperty(_EnvelopeName, value))
				{
					AddPersistenceValue("EnvelopeName", _EnvelopeName);
					_EnvelopeName = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the RoleFamily property value
		/// </summary>
		public virtual System.String RoleFamily
		{
			get { return _RoleFamily; }
			set
			{
				if (!CompareProperty(_RoleFamily, value))
				{
					AddPersistenceValue("RoleFamily", _RoleFamily);
					_RoleFamily = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the MustSign property value
		/// </summary>
		public virtual System.Boolean MustSign
		{
			get { return _MustSign; }
			set
			{
				if (!CompareProperty(_MustSign, value))
				{
					AddPersistenceValue("MustSign", _MustSign);
					_MustSign = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the MustEncrypt property value
		/// </summary>
		public virtual System.Boolean MustEncrypt
		{
			get { return _MustEncrypt; }
			set
			{
				if (!CompareProperty(_MustEncrypt, value))
				{
					AddPersistenceValue("MustEncrypt", _MustEncrypt);
					_MustEncrypt = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the ProcedureRulesRoles property value
		/// </summary>

        [XmlIgnore()]
        public virtual ProcedureRules ProcedureRulesRoles
		{
			get
			{
				if (base.RuntimeState != BaseEntityStateEnum.Initializing
                    && _ProcedureRulesRoles == null)
				{
					if ((_ProcedureRulesRolesId != null) && (_ProcedureRulesRolesId > 0))
					    _ProcedureRulesRoles = ProcedureRulesGenerated.Repository.GetById((long)_ProcedureRulesRolesId);
				}
                
                return _ProcedureRulesRoles;
			}
			set
			{
                if (_ProcedureRulesRoles != value)
				{
					_ProcedureRulesRoles = value;
				}
                if (value == null)
                    ProcedureRulesRolesId = null;
                else
                    ProcedureRulesRolesId = value.Id;
			}
		}

		/// <summary>
		/// Gets or sets the ProcedureRulesRolesId property value
		/// </summary>
		public virtual System.Nullable<System.Int64> ProcedureRulesRolesId
		{
			get
			{
				if (_ProcedureRulesRoles != null)
				{
					if (_ProcedureRulesRoles.Id != _ProcedureRulesRolesId || !_ProcedureRulesRolesId.HasValue)
						_ProcedureRulesRolesId = _ProcedureRulesRoles.Id;
				}
                return _ProcedureRulesRolesId;
			}
			set
			{
				if (!CompareProperty(_ProcedureRulesRolesId, value))
				{
					if (_ProcedureRulesRoles != null)
					{
						if (_ProcedureRulesRoles.Id != value)
						{
							_ProcedureRulesRoles = null;
						}
					}
					AddPersistenceValue("ProcedureRulesRolesId", _ProcedureRulesRolesId);
					_ProcedureRulesRolesId = value;
				}
			}
		}
		/// <summary>
        /// Gets the boolen value indicating if the ProcedureRulesRoles value was initialized (only checks the Id field)
		/// </summary>
		public virtual bool ProcedureRulesRolesFilled
		{
			get
			{
				return (_ProcedureRulesRolesId != null);
			}
		}

        /// <summary>
        /// Gets the entityuniquecode.
        /// </summary>
        /// <value>The entityuniquecode.</value>
        public override string GetEntityUniqueCode
        {
            get
            {
                return this.Id.ToString();
            }
        }

        /// <summary>
        /// The repository for this entity.
        /// </summary>
        private static ContractDocumentRoleRepository repository;
        /// <summary>
        /// The database name
        /// </summary>
		static string dataBaseName = "FenlalioCommunity";
        /// <summary>
        /// Gets an instance of the ContractDocumentRoles repository.
        /// </summary>
        public static ContractDocumentRoleRepository Repository
        {
            get
            {
                if (ContractDocumentRoleGenerated.repository == null)
                {
                    lock (typeof(ContractDocumentRole))
                    {
                        if (ContractDocumentRoleGenerated.repository == null)
                        {
                            ContractDocumentRoleGenerated.repository = new ContractDocumentRoleRepository(ContractDocumentRoleGenerated.dataBaseName);
                            ContractDocumentRoleGenerated.repository.Initialize();
                        }
                    }
                }
                return ContractDocumentRoleGenerated.repository;
            }
            set
            {
                ContractDocumentRoleGenerated.repository = value;
            }
        }


        /// <summary>
        /// Persists this instance.
        /// </summary>
        public override void Persist()
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                ContractDocumentRoleGenerated.Repository.Save((ContractDocumentRole)this);
                this.OnAfterPersist();
                transactionScope.Complete();
            }
        }

        /// <summary>
        /// Deletes this instance.
        /// </summary>
        public override void Delete()
        {
            using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                ContractDocumentRoleGenerated.Repository.Delete((ContractDocumentRole)this);
                this.OnAfterPersist();
                transactionScope.Complete();
            }
        }

        /// <summary>
        /// Clones this instance with default configuration.
        /// </summary>
        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        /// <summary>
        /// Clones this instance with the specified MarkAsNew property value.
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c> [mark as new].</param>
        public virtual ContractDocumentRole Clone(bool markAsNew)
        {
            return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
        }

        /// <summary>
        /// Clones this instance with the specified parameters.
        /// </summary>
        /// <param name="configuration">The clone configuration.</param>
        public virtual ContractDocumentRole Clone(EntityCloneConfiguration configuration)
        {
            ContractDocumentRole c = new ContractDocumentRole();
            if (configuration.CleanParents)
                configuration.CleanParents = false;
            else 
				c.ProcedureRulesRolesId = this.ProcedureRulesRolesId;
            
            c.EnvelopeName = this.EnvelopeName; 
            c.Id = this.Id; 
            c.IsMandatory = this.IsMandatory; 
            c.MustEncrypt = this.MustEncrypt; 
            c.MustSign = this.MustSign; 
            c.RoleDescription = this.RoleDescription; 
            c.RoleFamily = this.RoleFamily; 
            c.VersionNumber = this.VersionNumber; 
            
            if ( configuration.MarkAsNew ) 
            {   
                c.MarkNew();
                c.Id = GenerateRandomId();
            }
            return c;
        }

        #region Serialization Methods

        #region Custom Serialization Code (Fast Serialization)

        public override int GetSerializationTypeCode()
        {
            return 1942086061;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
			if (this.EnvelopeName !=null) 
			{
				bw.Write((short)9);
				bw.Write(this.EnvelopeName);
			}

			bw.Write((short)11);
			bw.Write(this.IsMandatory);

			bw.Write((short)12);
			bw.Write(this.MustEncrypt);

			bw.Write((short)13);
			bw.Write(this.MustSign);

			if (this.RoleDescription !=null) 
			{
				bw.Write((short)16);
				bw.Write(this.RoleDescription);
			}

			if (this.RoleFamily !=null) 
			{
				bw.Write((short)17);
				bw.Write(this.RoleFamily);
			}

            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
			short fieldNumber = br.ReadInt16();
			while (fieldNumber != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldNumber != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if (fieldNumber == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (fieldNumber == 9)
				{
					this.EnvelopeName = br.ReadString();
				}
				else if (fieldNumber == 11)
				{
					this.IsMandatory = br.ReadBoolean();
				}
				else if (fieldNumber == 12)
				{
					this.MustEncrypt = br.ReadBoolean();
				}
				else if (fieldNumber == 13)
				{
					this.MustSign = br.ReadBoolean();
				}
				else if (fieldNumber == 16)
				{
					this.RoleDescription = br.ReadString();
				}
				else if (fieldNumber == 17)
				{
					this.RoleFamily = br.ReadString();
				}
				fieldNumber = br.ReadInt16();
			}
        }

        #endregion

        #region XML

        #region Field Serialization Methods


        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "EnvelopeName"  ) && this.EnvelopeName  != null) writer.WriteAttributeString(attributeName, this.EnvelopeName.ToString());
            else if (string.Equals(fieldName, "IsMandatory"  ) ) writer.WriteAttributeString(attributeName, this.IsMandatory.ToString());
            else if (string.Equals(fieldName, "MustEncrypt"  ) ) writer.WriteAttributeString(attributeName, this.MustEncrypt.ToString());
            else if (string.Equals(fieldName, "MustSign"  ) ) writer.WriteAttributeString(attributeName, this.MustSign.ToString());
            else if (string.Equals(fieldName, "RoleDescription"  ) && this.RoleDescription  != null) writer.WriteAttributeString(attributeName, this.RoleDescription.ToString());
            else if (string.Equals(fieldName, "RoleFamily"  ) && this.RoleFamily  != null) writer.WriteAttributeString(attributeName, this.RoleFamily.ToString());
        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if (string.Equals(fieldName, "EnvelopeName"  ) && this.EnvelopeName  != null) writer.WriteAttributeString(attributeName, this.EnvelopeName.ToString());
            else if (string.Equals(fieldName, "IsMandatory"  ) ) writer.WriteAttributeString(attributeName, this.IsMandatory.ToString());
            else if (string.Equals(fieldName, "MustEncrypt"  ) ) writer.WriteAttributeString(attributeName, this.MustEncrypt.ToString());
            else if (string.Equals(fieldName, "MustSign"  ) ) writer.WriteAttributeString(attributeName, this.MustSign.ToString());
            else if (string.Equals(fieldName, "RoleDescription"  ) && this.RoleDescription  != null) writer.WriteAttributeString(attributeName, this.RoleDescription.ToString());
            else if (string.Equals(fieldName, "RoleFamily"  ) && this.RoleFamily  != null) writer.WriteAttributeString(attributeName, this.RoleFamily.ToString());
        }

        protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "EnvelopeName"  ) && this.EnvelopeName  != null) writer.WriteElementString(elementName, this.EnvelopeName.ToString());
            else if (string.Equals(fieldName, "IsMandatory"  ) ) writer.WriteElementString(elementName, this.IsMandatory.ToString());
            else if (string.Equals(fieldName, "MustEncrypt"  ) ) writer.WriteElementString(elementName, this.MustEncrypt.ToString());
            else if (string.Equals(fieldName, "MustSign"  ) ) writer.WriteElementString(elementName, this.MustSign.ToString());
            else if (string.Equals(fieldName, "RoleDescription"  ) && this.RoleDescription  != null) writer.WriteElementString(elementName, this.RoleDescription.ToString());
            else if (string.Equals(fieldName, "RoleFamily"  ) && this.RoleFamily  != null) writer.WriteElementString(elementName, this.RoleFamily.ToString());
        }

        protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if (string.Equals(fieldName, "EnvelopeName"  ) && this.EnvelopeName  != null) writer.WriteElementString(elementName, this.EnvelopeName.ToString());
            else if (string.Equals(fieldName, "IsMandatory"  ) ) writer.WriteElementString(elementName, this.IsMandatory.ToString());
            else if (string.Equals(fieldName, "MustEncrypt"  ) ) writer.WriteElementString(elementName, this.MustEncrypt.ToString());
            else if (string.Equals(fieldName, "MustSign"  ) ) writer.WriteElementString(elementName, this.MustSign.ToString());
            else if (string.Equals(fieldName, "RoleDescription"  ) && this.RoleDescription  != null) writer.WriteElementString(elementName, this.RoleDescription.ToString());
            else if (string.Equals(fieldName, "RoleFamily"  ) && this.RoleFamily  != null) writer.WriteElementString(elementName, this.RoleFamily.ToString());
        }
        #endregion

        #region Deserialization Code (Xml)

        protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
			if (string.Equals(fieldName, "EnvelopeName"  ) ) 
			{ 
				reader.Read(); 
				this.EnvelopeName = reader.Value; 
				reader.Read();
			}
			else if (string.Equals(fieldName, "IsMandatory"  ) ) 
			{ 
				reader.Read(); 
				this.IsMandatory = Convert.ToBoolean( reader.Value ); 
				reader.Read();
			}
			else if (string.Equals(fieldName, "MustEncrypt"  ) ) 
			{ 
				reader.Read(); 
				this.MustEncrypt = Convert.ToBoolean( reader.Value ); 
				reader.Read();
			}
			else if (string.Equals(fieldName, "MustSign"  ) ) 
			{ 
				reader.Read(); 
				this.MustSign = Convert.ToBoolean( reader.Value ); 
				reader.Read();
			}
			else if (string.Equals(fieldName, "RoleDescription"  ) ) 
			{ 
				reader.Read(); 
				this.RoleDescription = reader.Value; 
				reader.Read();
			}
			else if (string.Equals(fieldName, "RoleFamily"  ) ) 
			{ 
				reader.Read(); 
				this.RoleFamily = reader.Value; 
				reader.Read();
			}
        }

		#endregion

		#endregion

		#endregion

        #region Entity Generic Members

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "EnvelopeName"))
    		{
    			this._EnvelopeName = fieldValue;
    		}
    		else if (string.Equals(fieldName, "IsMandatory"))
    		{
    			this._IsMandatory = Convert.ToBoolean( fieldValue );
    		}
    		else if (string.Equals(fieldName, "MustEncrypt"))
    		{
    			this._MustEncrypt = Convert.ToBoolean( fieldValue );
    		}
    		else if (string.Equals(fieldName, "MustSign"))
    		{
    			this._MustSign = Convert.ToBoolean( fieldValue );
    		}
    		else if (string.Equals(fieldName, "RoleDescription"))
    		{
    			this._RoleDescription = fieldValue;
    		}
    		else if (string.Equals(fieldName, "RoleFamily"))
    		{
    			this._RoleFamily = fieldValue;
    		}

		}

        /// <summary>
        /// Sets an aggregation property's value.
        /// </summary>
        /// <param name="fieldName">Aggregation property name.</param>
        /// <param name="value">Aggregation value.</param>
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
           throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
        }

        /// <summary>
        /// Gets the aggregations properties information collection.
        /// </summary>
        /// <returns>Returns a generic list of AggregationPropertyInformation instances.</returns>
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> aggs = new List<AggregationPropertyInformation>();
            return aggs;
        }
        #endregion

        #region Misc Members

        /// <summary>
        /// Marks any composition objects as new.
        /// </summary>
        /// <param name="deep">Whether to recursively mark new any descendend compositions or not.</param>
        public override void MarkCompositionsNew(bool deep)
        {
        }
        #endregion

		#region Default xml serialization configuration
        private static object _xmlConfigLockObj = new object();
        private static XmlSerializationConfig _defaultXmlConfig = null;

        ///<summary>
        /// Gets the xml serialization configuration for this type.
        ///</summary>
        ///<returns>The instance of the XmlSerializationConfig class with default serialization parameters (all fields serialized as xml attributes).</returns>
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
            if (_defaultXmlConfig == null)
            {
                lock (_xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig config = new XmlSerializationConfig();

				        AttributeXmlSerializationConfig attsCfg = new AttributeXmlSerializationConfig();
				        ElementXmlSerializationConfig elemCfg = new ElementXmlSerializationConfig();
					
                config.AddFieldSerialization("Id", attsCfg);
                config.AddFieldSerialization("VersionNumber", attsCfg);
						config.AddFieldSerialization("EnvelopeName" , attsCfg);
						config.AddFieldSerialization("IsMandatory" , attsCfg);
						config.AddFieldSerialization("MustEncrypt" , attsCfg);
						config.AddFieldSerialization("MustSign" , attsCfg);
						config.AddFieldSerialization("RoleDescription" , attsCfg);
						config.AddFieldSerialization("RoleFamily" , attsCfg);

						_defaultXmlConfig = config;
                    }
                }
            }
            return _defaultXmlConfig;
		}
		#endregion

        #region IEquatable<BaseEntity> Members

        public override bool Equals(object other)
        {
            if (!(other is ContractDocumentRole)) return false;
            return Equals((ContractDocumentRole)other, null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public bool Equals(ContractDocumentRole other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return Equals(other, compareOptionsList, null);
        }

        public bool Equals(ContractDocumentRole other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool returnVal = true;

            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
                    
                    bool checkIdentifier = options == null || options.CompareAllValues;

                    if (returnVal && (options == null || options.ShouldCompare("EnvelopeName")))
                    {
                        if (other.EnvelopeName == null && this.EnvelopeName == null) returnVal = true;
                        else if (this.EnvelopeName != null && other.EnvelopeName != null) returnVal = this.EnvelopeName.Equals(other.EnvelopeName);
                        else returnVal = false;
                    }

                    if (returnVal && checkIdentifier && (options == null || options.ShouldCompare("Id")))
                                returnVal = this.Id.Equals(other.Id);

                    if (returnVal && (options == null || options.ShouldCompare("IsMandatory")))
						{
                            bool thisIsMandatory;
                            bool otherIsMandatory;

                            thisIsMandatory = this.IsMandatory;
                            otherIsMandatory = other.IsMandatory;

							returnVal = thisIsMandatory.Equals(otherIsMandatory);
						}

                    if (returnVal && (options == null || options.ShouldCompare("MustEncrypt")))
						{
                            bool thisMustEncrypt;
                            bool otherMustEncrypt;

                            thisMustEncrypt = this.MustEncrypt;
                            otherMustEncrypt = other.MustEncrypt;

							returnVal = thisMustEncrypt.Equals(otherMustEncrypt);
						}

                    if (returnVal && (options == null || options.ShouldCompare("MustSign")))
						{
							returnVal = this.MustSign.Equals(other.MustSign);
						}

                    if (returnVal && (options == null || options.ShouldCompare("ProcedureRulesRoles")))
                    {

                        if (other.ProcedureRulesRolesId == null && this.ProcedureRulesRolesId == null) returnVal = true;
                        else if (this.ProcedureRulesRolesId != null && other.ProcedureRulesRolesId != null) returnVal = this.ProcedureRulesRolesId.Equals(other.ProcedureRulesRolesId);
                        else returnVal = false;
                    }

                    if (returnVal && (options == null || options.ShouldCompare("RoleDescription")))
                    {
                        if (other.RoleDescription == null && this.RoleDescription == null) returnVal = true;
                        else if (this.RoleDescription != null && other.RoleDescription != null) returnVal = this.RoleDescription.Equals(other.RoleDescription);
                        else returnVal = false;
                    }

                    if (returnVal && (options == null || options.ShouldCompare("RoleFamily")))
                    {
                        if (other.RoleFamily == null && this.RoleFamily == null) returnVal = true;
                        else if (this.RoleFamily != null && other.RoleFamily != null) returnVal = this.RoleFamily.Equals(other.RoleFamily);
                        else returnVal = false;
                    }

                }
                else
                    returnVal = false;
            }

            return returnVal;
        }
        #endregion

        #region Additional methods

        #region Get Repository

        public override Repository GetRepository()
        {
            return ContractDocumentRoleGenerated.Repository;
        }

        #endregion

        #region Auto merging

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            ContractDocumentRole other = (ContractDocumentRole) entity;

            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string key in DirtyProperties.Keys)
                {
                    switch (key)
                    {
                        case "EnvelopeName":
                            {
                                if (!object.Equals(GetPersistenceValue("EnvelopeName"), other.EnvelopeName))
                                    return false;
                                break;
                            }
                        case "IsMandatory":
                            {
                                if (!object.Equals(GetPersistenceValue("IsMandatory"), other.IsMandatory))
                                    return false;
                                break;
                            }
                        case "MustEncrypt":
                            {
                                if (!object.Equals(GetPersistenceValue("MustEncrypt"), other.MustEncrypt))
                                    return false;
                                break;
                            }
                        case "MustSign":
                            {
                                if (!object.Equals(GetPersistenceValue("MustSign"), other.MustSign))
                                    return false;
                                break;
                            }
                        case "RoleDescription":
                            {
                                if (!object.Equals(GetPersistenceValue("RoleDescription"), other.RoleDescription))
                                    return false;
                                break;
                            }
                        case "RoleFamily":
                            {
                                if (!object.Equals(GetPersistenceValue("RoleFamily"), other.RoleFamily))
                                    return false;
                                break;
                            }
                    }
                }

            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            ContractDocumentRole other = (ContractDocumentRole)entity;
            if (!IsDirtyProperty("EnvelopeName")) this.EnvelopeName = other.EnvelopeName;
            if (!IsDirtyProperty("IsMandatory")) this.IsMandatory = other.IsMandatory;
            if (!IsDirtyProperty("MustEncrypt")) this.MustEncrypt = other.MustEncrypt;
            if (!IsDirtyProperty("MustSign")) this.MustSign = other.MustSign;
            if (!IsDirtyProperty("RoleDescription")) this.RoleDescription = other.RoleDescription;
            if (!IsDirtyProperty("RoleFamily")) this.RoleFamily = other.RoleFamily;
            this.VersionNumber = other.VersionNumber;

        }

        #endregion

        #region Get Property

        /// <summary>
        /// Called after persist, can be overriden in derived classes for specific logic to be executed after persist, such as caching, etc..
        /// </summary>
        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
        }

        /// <summary>
        /// Whether instances of this type will be indexed or not.
        /// </summary>
        public static bool IsIndexable { get { return false; } } 

        public virtual void Validate()
        {
        }

        #endregion

        #endregion
    }
}
