using System;
using System.Data;
using System.Configuration;
using System.Collections.Generic;

using System.Transactions;
using Microsoft.Practices.EnterpriseLibrary.Data;

using Fenlalio.CommonLibrary.Serialization;
using System.Collections.Generic;
using System.IO;
using Fenlalio.CommonLibrary.Entities;
using System.Xml;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Entities.Logging;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
    [BaseEntityMetaData(XmlElementName = "Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationCallLog", TypeCode = 1086055439)]
    [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    [System.SerializableAttribute()]
    public abstract class ServiceOperationCallLogGenerated: BaseEntity
    {
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationCallLog";
		public const string ENTITY_NAME = "ServiceOperationCallLog";
		
		#region fields
		private string _Name;
		private string _Input;
		private string _Output;
		private string _CompanyCode;
		private string _UserCode;
		private Guid _UniqueId;
		private System.Nullable<Guid> _ExecutionUniqueId;
		private System.Nullable<int> _ExecutionTime;
		
		
		#endregion fields
		
		public override string ClassName { get { return CLASS_NAME; } }
		public override string EntityName { get { return ENTITY_NAME; } }
		
		#region Properties
		public virtual string Name
		{
			get
			{
			    return _Name; 
			}
			set
			{
			    if(!CompareProperty(_Name,value))
			    {
				    AddPersistenceValue("Name",_Name);
				    _Name = value; 
			    }
			}
		}
		
		public virtual string Input
		{
			get
			{
			    return _Input; 
			}
			set
			{
			    if(!CompareProperty(_Input,value))
			    {
				    AddPersistenceValue("Input",_Input);
				    _Input = value; 
			    }
			}
		}
		
		public virtual string Output
		{
			get
			{
			    return _Output; 
			}
			set
			{
			    if(!CompareProperty(_Output,value))
			    {
				    AddPersistenceValue("Output",_Output);
				    _Output = value; 
			    }
			}
		}
		
		public virtual string CompanyCode
		{
			get
			{
			    return _CompanyCode; 
			}
			set
			{
			    if(!CompareProperty(_CompanyCode,value))
			    {
				    AddPersistenceValue("CompanyCode",_CompanyCode);
				    _CompanyCode = value; 
			    }
			}
		}
		
		public virtual string UserCode
		{
			get
			{
			    return _UserCode; 
			}
			set
			{
			    if(!CompareProperty(_UserCode,value))
			    {
				    AddPersistenceValue("UserCode",_UserCode);
				    _UserCode = value; 
			    }
			}
		}
		
		public virtual Guid UniqueId
		{
			get
			{
			    return _UniqueId; 
			}
			set
			{
			    if(!CompareProperty(_UniqueId,value))
			    {
				    AddPersistenceValue("UniqueId",_UniqueId);
				    _UniqueId = value; 
			    }
			}
		}
		
		public virtual System.Nullable<Guid> ExecutionUniqueId
		{
			get
			{
			    return _ExecutionUniqueId; 
			}
			set
			{
			    if(!CompareProperty(_ExecutionUniqueId,value))
			    {
				    AddPersistenceValue("ExecutionUniqueId",_ExecutionUniqueId);
				    _ExecutionUniqueId = value; 
			    }
			}
		}
		
		public virtual System.Nullable<int> ExecutionTime
		{
			get
			{
			    return _ExecutionTime; 
			}
			set
			{
			    if(!CompareProperty(_ExecutionTime,value))
			    {
				    AddPersistenceValue("ExecutionTime",_ExecutionTime);
				    _ExecutionTime = value; 
			    }
			}
		}
		
		#region Relationship Properties
		#endregion

        public override String GetEntityUniqueCode
        {
        	get 
        	{
        		return Id.ToString();
        	}
        }
		#endregion Properties
		#region Repository
		private static ServiceOperationCallLogRepository repository = null;
		public static ServiceOperationCallLogRepository Repository
		{
		    get
		    {
	            if (repository == null)
	            {
                    lock (typeof(ServiceOperationCallLog))
				    {
					    if (repository == null)
					    {
						    ServiceOperationCallLogRepository newRepository = new ServiceOperationCallLogRepository(dataBaseName);
						    newRepository.Initialize();
						    repository = newRepository;
					    }
				    }
			    }
			    return repository;
		    }
            set { repository = value; }
		}
		#endregion

		#region Methods

        /// <summary>
        /// Saves the object to the database.
        /// </summary>
		public override void Persist()
		{
		    using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
		    {
			    ServiceOperationCallLogGenerated.Repository.Save( (ServiceOperationCallLog)this);
			    OnAfterPersist();
			    scope.Complete();
		    }
		}
        /// <summary>
        ///  Set the entity for deletion.
        /// </summary>
		public override void Delete()
		{
		    using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
		    {
			    ServiceOperationCallLogGenerated.Repository.Delete((ServiceOperationCallLog)this);
			    OnAfterPersist();
			    scope.Complete();
		    }	
		}

		/// <summary>
		/// Clone with default cloning configurations.
		/// Sub entities will not be cloned.
		/// </summary>
		/// <returns></returns>
		public override Object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
	
		/// <summary>
		/// Clones an object with default cloning configurations.
		/// Sub entities will not be cloned.
		/// </summary>
		/// <param name="markAsNew">Whether or not to mark the clone as new (saveable)</param>
		/// <returns></returns>
		public virtual ServiceOperationCallLog Clone(bool markAsNew)
		{
			EntityCloneConfiguration configuration = new EntityCloneConfiguration() { MarkAsNew = markAsNew };
			return Clone(configuration);
		}
		
		/// <summary>
		/// Clones an object with custom cloning configurations.
		/// </summary>
		/// <param name="configuration">The cloning configuration to use.</param>
		/// <returns></returns>
		public virtual ServiceOperationCallLog Clone(EntityCloneConfiguration configuration)
		{
			ServiceOperationCallLog result = new ServiceOperationCallLog();
			
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}

			result.CompanyCode = this.CompanyCode;
			result.ExecutionTime = this.ExecutionTime;
			result.ExecutionUniqueId = this.ExecutionUniqueId;
			result.Id = this.Id;
			result.Input = this.Input;
			result.Name = this.Name;
			result.Output = this.Output;
			result.UniqueId = this.UniqueId;
			result.UserCode = this.UserCode;
			result.VersionNumber = this.VersionNumber;

			if (configuration.MarkAsNew)
			{
				result.MarkNew();
				result.Id = GenerateRandomId();
			}
			
			return result;
		}

		#endregion Methods

        #region Indexation

        #endregion

        #region Serialization/Deserialization
        public override int GetSerializationTypeCode()
        {
            return 1086055439;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
            if (this.CompanyCode != null)
            {
                bw.Write((short)2);
                bw.Write((string)CompanyCode);
            }
            if (this.ExecutionTime.HasValue)
            {
                bw.Write((short)10);
                bw.Write((int)ExecutionTime);
            }
            if (this.ExecutionUniqueId.HasValue)
            {
                bw.Write((short)11);
                bw.Write(ExecutionUniqueId.Value.ToByteArray());
            }
            if (this.Input != null)
            {
                bw.Write((short)13);
                bw.Write((string)Input);
            }
            if (this.Name != null)
            {
                bw.Write((short)14);
                bw.Write((string)Name);
            }
            if (this.Output != null)
            {
                bw.Write((short)15);
                bw.Write((string)Output);
            }


            bw.Write((short)17);
            bw.Write(UniqueId.ToByteArray());

            if (this.UserCode != null)
            {
                bw.Write((short)18);
                bw.Write((string)UserCode);
            }

            bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            short fieldNumber = br.ReadInt16();
            while(fieldNumber != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && fieldNumber != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
            {
                if(fieldNumber == 0)
                {
                    base.DeserializeFieldsFromBinary(br);
                }
                else if( fieldNumber == 2)
                {
                    this.CompanyCode = br.ReadString();
                }
                else if (fieldNumber == 10)
                {
                    this.ExecutionTime = br.ReadInt32();
                }
                else if (fieldNumber == 11)
                {
                    this.ExecutionUniqueId = new System.Guid(br.ReadBytes(GUID_BYTES_COUNT));
                }
                else if( fieldNumber == 13)
                {
                    this.Input = br.ReadString();
                }
                else if( fieldNumber == 14)
                {
                    this.Name = br.ReadString();
                }
                else if( fieldNumber == 15)
                {
                    this.Output = br.ReadString();
                }
                else if (fieldNumber == 17)
                {
                    this.UniqueId = new System.Guid(br.ReadBytes(GUID_BYTES_COUNT));
                }
                else if( fieldNumber == 18)
                {
                    this.UserCode = br.ReadString();
                }
                fieldNumber = br.ReadInt16();
            }
        }
        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if(string.Equals( fieldName, "CompanyCode"))
            {
                if (CompanyCode != null)
                {
                    writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "ExecutionTime"))
            {
                if (ExecutionTime.HasValue)
                {
                    writer.WriteAttributeString(attributeName, _ExecutionTime.Value.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "ExecutionUniqueId"))
            {
                if (ExecutionUniqueId.HasValue)
                {
                    writer.WriteAttributeString(attributeName, ExecutionUniqueId.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "Input"))
            {
                if (Input != null)
                {
                    writer.WriteAttributeString(attributeName, Input.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "Name"))
            {
                if (Name != null)
                {
                    writer.WriteAttributeString(attributeName, Name.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "Output"))
            {
                if (Output != null)
                {
                    writer.WriteAttributeString(attributeName, Output.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "UniqueId"))
            {
                writer.WriteAttributeString(attributeName, UniqueId.ToString());
                return;
            }
            if(string.Equals( fieldName, "UserCode"))
            {
                if (UserCode != null)
                {
                    writer.WriteAttributeString(attributeName, UserCode.ToString());
                    return;
                }
            }

        }

        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
            if(string.Equals( fieldName, "CompanyCode"))
            {
                if (CompanyCode != null)
                {
                    writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "ExecutionTime"))
            {
                if (ExecutionTime.HasValue)
                {
                    writer.WriteAttributeString(attributeName, _ExecutionTime.Value.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "ExecutionUniqueId"))
            {
                if (ExecutionUniqueId.HasValue)
                {
                    writer.WriteAttributeString(attributeName, ExecutionUniqueId.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "Input"))
            {
                if (Input != null)
                {
                    writer.WriteAttributeString(attributeName, Input.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "Name"))
            {
                if (Name != null)
                {
                    writer.WriteAttributeString(attributeName, Name.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "Output"))
            {
                if (Output != null)
                {
                    writer.WriteAttributeString(attributeName, Output.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "UniqueId"))
            {
                writer.WriteAttributeString(attributeName, UniqueId.ToString());
                return;
            }
            if(string.Equals( fieldName, "UserCode"))
            {
                if (UserCode != null)
                {
                    writer.WriteAttributeString(attributeName, UserCode.ToString());
                    return;
                }
            }

        }
        protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if(string.Equals( fieldName, "CompanyCode"))
            {
                if (CompanyCode != null)
                {
                    writer.WriteElementString(elementName, CompanyCode.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "ExecutionTime"))
            {
                if (ExecutionTime.HasValue)
                {
                    writer.WriteElementString(elementName, ExecutionTime.Value.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "ExecutionUniqueId"))
            {
                if (ExecutionUniqueId.HasValue)
                {
                    writer.WriteElementString(elementName, ExecutionUniqueId.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "Input"))
            {
                if (Input != null)
                {
                    writer.WriteElementString(elementName, Input.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "Name"))
            {
                if (Name != null)
                {
                    writer.WriteElementString(elementName, Name.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "Output"))
            {
                if (Output != null)
                {
                    writer.WriteElementString(elementName, Output.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "UniqueId"))
            {
                writer.WriteElementString(elementName, UniqueId.ToString());
                return;
            }
            if(string.Equals( fieldName, "UserCode"))
            {
                if (UserCode != null)
                {
                    writer.WriteElementString(elementName, UserCode.ToString());
                    return;
                }
            }

        }

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
            if(string.Equals( fieldName, "CompanyCode"))
            {
                if (CompanyCode != null)
                {
                    writer.WriteElementString(elementName, CompanyCode.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "ExecutionTime"))
            {
                if (ExecutionTime.HasValue)
                {
                    writer.WriteElementString(elementName, ExecutionTime.Value.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "ExecutionUniqueId"))
            {
                if (ExecutionUniqueId.HasValue)
                {
                    writer.WriteElementString(elementName, ExecutionUniqueId.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "Input"))
            {
                if (Input != null)
                {
                    writer.WriteElementString(elementName, Input.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "Name"))
            {
                if (Name != null)
                {
                    writer.WriteElementString(elementName, Name.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "Output"))
            {
                if (Output != null)
                {
                    writer.WriteElementString(elementName, Output.ToString());
                    return;
                }
            }
            if(string.Equals( fieldName, "UniqueId"))
            {
                writer.WriteElementString(elementName, UniqueId.ToString());
                return;
            }
            if(string.Equals( fieldName, "UserCode"))
            {
                if (UserCode != null)
                {
                    writer.WriteElementString(elementName, UserCode.ToString());
                    return;
                }
            }

        }
        protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
        {
            if(string.Equals( fieldName, "CompanyCode"))
            {
                reader.Read();
                this.CompanyCode = reader.Value;
                reader.Read();
                return;
            }
            if(string.Equals( fieldName, "ExecutionTime"))
            {
                reader.Read();
                this.ExecutionTime = Convert.ToInt32(reader.Value);
                reader.Read();
                return;
            }
            if(string.Equals( fieldName, "ExecutionUniqueId"))
            {
                reader.Read();
                this.ExecutionUniqueId = new System.Guid(reader.Value);
                reader.Read();
                return;
            }
            if(string.Equals( fieldName, "Input"))
            {
                reader.Read();
                this.Input = reader.Value;
                reader.Read();
                return;
            }
            if(string.Equals( fieldName, "Name"))
            {
                reader.Read();
                this.Name = reader.Value;
                reader.Read();
                return;
            }
            if(string.Equals( fieldName, "Output"))
            {
                reader.Read();
                this.Output = reader.Value;
                reader.Read();
                return;
            }
            if(string.Equals( fieldName, "UniqueId"))
            {
                reader.Read();
                this.UniqueId = new System.Guid(reader.Value);
                reader.Read();
                return;
            }
            if(string.Equals( fieldName, "UserCode"))
            {
                reader.Read();
                this.UserCode = reader.Value;
                reader.Read();
                return;
            }

        }

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
            if(string.Equals( fieldName, "CompanyCode"))
            {
                _CompanyCode = fieldValue;
                return;
            }
            if(string.Equals( fieldName, "ExecutionTime"))
            {
                _ExecutionTime = fieldValue == null ? (System.Nullable<int>)null : Convert.ToInt32(fieldValue);
                return;
            }
            if(string.Equals( fieldName, "ExecutionUniqueId"))
            {
                _ExecutionUniqueId = new System.Guid(fieldValue);
                return;
            }
            if(string.Equals( fieldName, "Input"))
            {
                _Input = fieldValue;
                return;
            }
            if(string.Equals( fieldName, "Name"))
            {
                _Name = fieldValue;
                return;
            }
            if(string.Equals( fieldName, "Output"))
            {
                _Output = fieldValue;
                return;
            }
            if(string.Equals( fieldName, "UniqueId"))
            {
                _UniqueId = new System.Guid(fieldValue);
                return;
            }
            if(string.Equals( fieldName, "UserCode"))
            {
                _UserCode = fieldValue;
                return;
            }
        }
        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
            switch (fieldName)
            {
            default:
                throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!" , fieldName));
            }
        }
        public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
            List<AggregationPropertyInformation> result = new List<AggregationPropertyInformation>();
            return result;
        }

        public override void MarkCompositionsNew(bool deep)
        {
        }
        private static XmlSerializationConfig _defaultXmlConfig = null;
        private static object _xmlConfigLockObj = new object();
        public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        {
            if( _defaultXmlConfig == null )
            {
                lock(_xmlConfigLockObj)
                {
                    if( _defaultXmlConfig == null )
                    {
                        XmlSerializationConfig result = new XmlSerializationConfig();
					

				AttributeXmlSerializationConfig attributeConfig = new AttributeXmlSerializationConfig();
			 ElementXmlSerializationConfig elementConfig = new ElementXmlSerializationConfig();
			result.AddFieldSerialization("Id", attributeConfig);
			result.AddFieldSerialization("VersionNumber", attributeConfig);
			 result.AddFieldSerialization("CompanyCode", attributeConfig);
			 result.AddFieldSerialization("ExecutionTime", attributeConfig);
			 result.AddFieldSerialization("ExecutionUniqueId", attributeConfig);
			 result.AddFieldSerialization("Input", attributeConfig);
			 result.AddFieldSerialization("Name", attributeConfig);
			 result.AddFieldSerialization("Output", attributeConfig);
			 result.AddFieldSerialization("UniqueId", attributeConfig);
			 result.AddFieldSerialization("UserCode", attributeConfig);
						
                        _defaultXmlConfig = result;
                    }
                }
            }
            return _defaultXmlConfig;
        }
        #endregion

        public new virtual void Validate()
        {}

        private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

        #region Equals Methods

        public override bool Equals(object other)
        {
            return other is ServiceOperationCallLog && this.Equals((ServiceOperationCallLog)other, null);
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Overloaded version of the Equals method that allows to specify a list with comparison options for all Entity types.
        /// </summary>
        /// <param name="other"></param>
        /// <param name="compareOptionsList"></param>
        /// <returns></returns>
        public bool Equals(ServiceOperationCallLog other, BaseEntityComparisonOptionsCollection compareOptionsList)
        {
            return this.Equals(other, compareOptionsList, null);
        }

        /// <summary>
        /// Overloaded version of the Equals method that allows to specify a list with comparison options and a custom
        /// comparison method that indicates whether object should we compared as well or not.
        /// </summary>
        /// <param name="other"></param>
        /// <param name="compareOptionsList"></param>
        /// <returns></returns>
        public bool Equals(ServiceOperationCallLog other, BaseEntityComparisonOptionsCollection compareOptionsList,
                                    BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            bool result = true;

            // If no compare handler or if the comparation should go through then compare.
            if (compareHandler != null && !compareHandler(this, other))
                return true;
       
		    if (other != null)
		    {
                BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;

                // Indicates if any property comparison should be executed.
                // All properties are compared if options is set to null 
                // or when the entity comparison not to compare object values
                bool compareObjectValues = (options == null || options.CompareAllValues);

                #region CompanyCode Compare
                
                if (result)
                {
                    // Checks if property should be compared.
                    if (options == null || options.ShouldCompare("CompanyCode"))
                    {
                        if (other.CompanyCode == null && this.CompanyCode == null)
                            result = true;
                        else if (this.CompanyCode != null && other.CompanyCode != null)
                            result = this.CompanyCode.Equals(other.CompanyCode);
                        else
                            result = false;
                    }
                }

                #endregion CompanyCode

                #region ExecutionTime Compare
                
                if (result)
                {
                    // Checks if property should be compared.
                    if (options == null || options.ShouldCompare("ExecutionTime"))
                    {
                        if (!other.ExecutionTime.HasValue && !this.ExecutionTime.HasValue)
                            result = true;
                        else if (this.ExecutionTime.HasValue && other.ExecutionTime.HasValue)
                            result = this.ExecutionTime.Value.Equals(other.ExecutionTime.Value);
                        else
                            result = false;
                    }
                }

                #endregion ExecutionTime

                #region ExecutionUniqueId Compare
                
                if (result)
                {
                    // Checks if property should be compared.
                    if (options == null || options.ShouldCompare("ExecutionUniqueId"))
                    {
                        if (!other.ExecutionUniqueId.HasValue && !this.ExecutionUniqueId.HasValue)
                            result = true;
                        else if (this.ExecutionUniqueId.HasValue && other.ExecutionUniqueId.HasValue)
                            result = this.ExecutionUniqueId.Value.Equals(other.ExecutionUniqueId.Value);
                        else
                            result = false;
                    }
                }

                #endregion ExecutionUniqueId
                
                #region Id Compare
                if (result)
                {
                    if (compareObjectValues)
                    {
                        // Checks if property should be compared.
                        if (options == null || options.ShouldCompare("Id"))
                        {
                            result = this.Id.Equals(other.Id);
                        }
                    }
                }
                #endregion Id      
                                             
                #region Input Compare
                
                if (result)
                {
                    // Checks if property should be compared.
                    if (options == null || options.ShouldCompare("Input"))
                    {
                        if (other.Input == null && this.Input == null)
                            result = true;
                        else if (this.Input != null && other.Input != null)
                            result = this.Input.Equals(other.Input);
                        else
                            result = false;
                    }
                }

                #endregion Input

                #region Name Compare
                
                if (result)
                {
                    // Checks if property should be compared.
                    if (options == null || options.ShouldCompare("Name"))
                    {
                        if (other.Name == null && this.Name == null)
                            result = true;
                        else if (this.Name != null && other.Name != null)
                            result = this.Name.Equals(other.Name);
                        else
                            result = false;
                    }
                }

                #endregion Name

                #region Output Compare
                
                if (result)
                {
                    // Checks if property should be compared.
                    if (options == null || options.ShouldCompare("Output"))
                    {
                        if (other.Output == null && this.Output == null)
                            result = true;
                        else if (this.Output != null && other.Output != null)
                            result = this.Output.Equals(other.Output);
                        else
                            result = false;
                    }
                }

                #endregion Output
                
                #region UniqueId Compare
                
                if (result)
                {
                    // Checks if property should be compared.
                    if (options == null || options.ShouldCompare("UniqueId"))
                    {
                        result = this.UniqueId.Equals(other.UniqueId);
                    }
                }

                #endregion UniqueId

                #region UserCode Compare
                
                if (result)
                {
                    // Checks if property should be compared.
                    if (options == null || options.ShouldCompare("UserCode"))
                    {
                        if (other.UserCode == null && this.UserCode == null)
                            result = true;
                        else if (this.UserCode != null && other.UserCode != null)
                            result = this.UserCode.Equals(other.UserCode);
                        else
                            result = false;
                    }
                }

                #endregion UserCode
                
            } // end if( other != null )
            else
                result = false;

           

             return result;
        }
        #endregion Equals Methods
#region Late Persist
        public override Repository GetRepository()
        {
            return Repository;
        }
#endregion
        #region Automerge
        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            ServiceOperationCallLog mEntity = (ServiceOperationCallLog)entity;
            if (DirtyProperties != null && DirtyProperties.Count > 0)
            {
                foreach (string prop in DirtyProperties)
                {
                    switch (prop)
                    {
                        case "CompanyCode":
                            if (!object.Equals(GetPersistenceValue("CompanyCode"), mEntity.CompanyCode)) 
                                return false;
                            break;
                        case "ExecutionTime":
                            if (!object.Equals(GetPersistenceValue("ExecutionTime"), mEntity.ExecutionTime)) 
                                return false;
                            break;
                        case "ExecutionUniqueId":
                            if (!object.Equals(GetPersistenceValue("ExecutionUniqueId"), mEntity.ExecutionUniqueId)) 
                                return false;
                            break;
                        case "Input":
                            if (!object.Equals(GetPersistenceValue("Input"), mEntity.Input)) 
                                return false;
                            break;
                        case "Name":
                            if (!object.Equals(GetPersistenceValue("Name"), mEntity.Name)) 
                                return false;
                            break;
                        case "Output":
                            if (!object.Equals(GetPersistenceValue("Output"), mEntity.Output)) 
                                return false;
                            break;
                        case "UniqueId":
                            if (!object.Equals(GetPersistenceValue("UniqueId"), mEntity.UniqueId)) 
                                return false;
                            break;
                        case "UserCode":
                            if (!object.Equals(GetPersistenceValue("UserCode"), mEntity.UserCode)) 
                                return false;
                            break;
                    }
                }
            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            ServiceOperationCallLog mEntity = (ServiceOperationCallLog)entity;            
            if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = mEntity.CompanyCode;
            if (!IsDirtyProperty("ExecutionTime")) this.ExecutionTime = mEntity.ExecutionTime;
            if (!IsDirtyProperty("ExecutionUniqueId")) this.ExecutionUniqueId = mEntity.ExecutionUniqueId;
            if (!IsDirtyProperty("Input")) this.Input = mEntity.Input;
            if (!IsDirtyProperty("Name")) this.Name = mEntity.Name;
            if (!IsDirtyProperty("Output")) this.Output = mEntity.Output;
            if (!IsDirtyProperty("UniqueId")) this.UniqueId = mEntity.UniqueId;
            if (!IsDirtyProperty("UserCode")) this.UserCode = mEntity.UserCode;
            this.VersionNumber = mEntity.VersionNumber;
        }
#endregion

        protected override void OnAfterPersist()
        {
            base.OnAfterPersist();
            
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
                this._CompanyCode = GetString(dr, "CompanyCode");
            if (!dr.IsDBNull(dr.GetOrdinal("ExecutionTime")))
                this._ExecutionTime = GetInt32(dr, "ExecutionTime");
            if (!dr.IsDBNull(dr.GetOrdinal("ExecutionUniqueId")))
                this._ExecutionUniqueId = GetGuid(dr, "ExecutionUniqueId");

            if (!dr.IsDBNull(dr.GetOrdinal("Input")))
                this._Input = GetString(dr, "Input");
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
                this._Name = GetString(dr, "Name");
            if (!dr.IsDBNull(dr.GetOrdinal("Output")))
                this._Output = GetString(dr, "Output");
            if (!dr.IsDBNull(dr.GetOrdinal("UniqueId")))
                this._UniqueId = GetGuid(dr, "UniqueId");
            if (!dr.IsDBNull(dr.GetOrdinal("UserCode")))
                this._UserCode = GetString(dr, "UserCode");
        }

        /// <summary>
        /// Indicates whether or not this entity is indexable.
        /// </summary>
        public static bool IsIndexable { get { return false; } }
    }
}
