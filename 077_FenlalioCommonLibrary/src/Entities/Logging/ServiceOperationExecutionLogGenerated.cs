using System;
using System.IO;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Xml;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Transactions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Caching;

namespace Fenlalio.CommonLibrary.Entities.Logging
{
	/// <summary>
	/// This class represent the Entity ServiceOperationExecutionLog and is a base class for all entities of this type.
	/// </summary>
	[Serializable()]
	[GeneratedCode("MdaStudio.EntityCodeGenerator","1.0.0.0") ]
	[BaseEntityMetaData(TypeCode=1735986851,XmlElementName=ServiceOperationExecutionLog.CLASS_NAME)]
	public abstract class ServiceOperationExecutionLogGenerated: BaseEntity
	{
	
		public const string CLASS_NAME="Fenlalio.CommonLibrary.Entities.Logging.ServiceOperationExecutionLog";
		public const string ENTITY_NAME = "ServiceOperationExecutionLog";

		#region private members
		string _Name;
		string _Url;
		string _Input;
		string _Output;
		string _CompanyCode;
		string _UserCode;
		Guid _UniqueId;
		Guid? _ExecutionUniqueId;
		int? _ExecutionTime;
		
		private const short TOKEN_BASE_FIELDS = 0;
		private const short TOKEN_COMPANYCODE = 2;
		private const short TOKEN_EXECUTIONTIME = 10;
		private const short TOKEN_EXECUTIONUNIQUEID = 11;
		private const short TOKEN_INPUT = 13;
		private const short TOKEN_NAME = 14;
		private const short TOKEN_OUTPUT = 15;
		private const short TOKEN_UNIQUEID = 17;
		private const short TOKEN_URL = 18;
		private const short TOKEN_USERCODE = 19;
		
		private static ServiceOperationExecutionLogRepository repository;
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];
		#endregion
		
		#region public members

		public override string ClassName 
		{
			get { return CLASS_NAME; } 
		}

		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

		/// <summary>
		/// The Name field
		/// </summary>
		public virtual string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				if (!CompareProperty(_Name, value))
				{
					AddPersistenceValue("Name", _Name);
					_Name = value;
				}
			}
		}
		/// <summary>
		/// The Url field
		/// </summary>
		public virtual string Url
		{
			get
			{
				return _Url;
			}
			set
			{
				if (!CompareProperty(_Url, value))
				{
					AddPersistenceValue("Url", _Url);
					_Url = value;
				}
			}
		}
		/// <summary>
		/// The Input field
		/// </summary>
		public virtual string Input
		{
			get
			{
				return _Input;
			}
			set
			{
				if (!CompareProperty(_Input, value))
				{
					AddPersistenceValue("Input", _Input);
					_Input = value;
				}
			}
		}
		/// <summary>
		/// The Output field
		/// </summary>
		public virtual string Output
		{
			get
			{
				return _Output;
			}
			set
			{
				if (!CompareProperty(_Output, value))
				{
					AddPersistenceValue("Output", _Output);
					_Output = value;
				}
			}
		}
		/// <summary>
		/// Stores the code of the company that the operation was performed.
		/// </summary>
		public virtual string CompanyCode
		{
			get
			{
				return _CompanyCode;
			}
			set
			{
				if (!CompareProperty(_CompanyCode, value))
				{
					AddPersistenceValue("CompanyCode", _CompanyCode);
					_CompanyCode = value;
				}
			}
		}
		/// <summary>
		/// The UserCode field
		/// </summary>
		public virtual string UserCode
		{
			get
			{
				return _UserCode;
			}
			set
			{
				if (!CompareProperty(_UserCode, value))
				{
					AddPersistenceValue("UserCode", _UserCode);
					_UserCode = value;
				}
			}
		}
		/// <summary>
		/// The UniqueId field
		/// </summary>
		public virtual Guid UniqueId
		{
			get
			{
				return _UniqueId;
			}
			set
			{
				if (!CompareProperty(_UniqueId, value))
				{
					AddPersistenceValue("UniqueId", _UniqueId);
					_UniqueId = value;
				}
			}
		}
		/// <summary>
		/// The field represents the unique identificator of the execution, that the execution point belongs to
		/// </summary>
		public virtual Guid? ExecutionUniqueId
		{
			get
			{
				return _ExecutionUniqueId;
			}
			set
			{
				if (!CompareProperty(_ExecutionUniqueId, value))
				{
					AddPersistenceValue("ExecutionUniqueId", _ExecutionUniqueId);
					_ExecutionUniqueId = value;
				}
			}
		}
		/// <summary>
		/// The field represents the time elapsed for a single execution
		/// </summary>
		public virtual int? ExecutionTime
		{
			get
			{
				return _ExecutionTime;
			}
			set
			{
				if (!CompareProperty(_ExecutionTime, value))
				{
					AddPersistenceValue("ExecutionTime", _ExecutionTime);
					_ExecutionTime = value;
				}
			}
		}
		
		
		public override string GetEntityUniqueCode
		{
			get
			{
				return Id.ToString();
			}
		}
		
		/// <summary>
		/// The repository class instance.
		/// </summary>
		public static ServiceOperationExecutionLogRepository Repository
		{
			get
			{
				if (repository == null)
				{
                    lock (typeof(ServiceOperationExecutionLog))
					{
						if (repository == null) //in case that at the moment of the lock the repository was created, so no need to be created that is not correct
						{
							ServiceOperationExecutionLogRepository newRepository = new ServiceOperationExecutionLogRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
						}
					}
				}
				return repository;				
			}
			set { repository = value;}
		}
		
		/// <summary>
		/// Saves the current instance.
		/// </summary>
		public override void Persist()
		{
			using (var trans = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((ServiceOperationExecutionLog)this);
                OnAfterPersist();
                trans.Complete();
			}
		}
		
		/// <summary>
		/// Removes the item from the database. 
		/// </summary>
		public override void Delete()
		{
			using (var trans = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
			    Repository.Delete((ServiceOperationExecutionLog)this);
                OnAfterPersist();
			    trans.Complete();
            }
		}

		#endregion
		
		#region Additional methods and functions
		
		
		
		/// <summary>
		/// Clones this instance and returns an identical copy.
		/// </summary>
		/// <returns>A clone of the object.</returns>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

        /// <summary>
        /// Clones this instance and returns an identical copy.
        /// </summary>
        /// <param name="markAsNew">Indicator whether the cloned object should be marked as new. If value is false 
        /// the Id of the object will be preserved. If the value is true the Id of the clone will be changed</param>
        /// <returns>A clone of the object.</returns>
        public virtual ServiceOperationExecutionLog Clone(bool markAsNew)
        {
            EntityCloneConfiguration cfg = new EntityCloneConfiguration()
                                               {
                                                   MarkAsNew = markAsNew
                                               };
            return Clone(cfg);
        }

        /// <summary>
        /// Clones this instance and returns an identical copy. 
        /// </summary>
        /// <param name="configuration">Clone configuration.</param>
        /// <returns>A clone of the object.</returns>
        public virtual ServiceOperationExecutionLog Clone(EntityCloneConfiguration configuration)
		{					
			ServiceOperationExecutionLog entity = new ServiceOperationExecutionLog();
            if(configuration.CleanParents)
                configuration.CleanParents = false;
			entity.CompanyCode = CompanyCode;
			entity.ExecutionTime = ExecutionTime;
			entity.ExecutionUniqueId = ExecutionUniqueId;
			entity.Id = Id;
			entity.Input = Input;
			entity.Name = Name;
			entity.Output = Output;
			entity.UniqueId = UniqueId;
			entity.Url = Url;
			entity.UserCode = UserCode;
			entity.VersionNumber = VersionNumber;                 
			if (configuration.MarkAsNew)
			{
				entity.MarkNew();            
				entity.Id = BaseEntity.GenerateRandomId();                         
			}
			return entity;
		}

		
        public override int GetSerializationTypeCode() { return 1735986851; }
		
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		
		#endregion
		
		#region Serialization 
		
		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			if (CompanyCode != null )
			{
				bw.Write(TOKEN_COMPANYCODE);
				bw.Write(CompanyCode);
			}
			if (ExecutionTime != null )
			{
				bw.Write(TOKEN_EXECUTIONTIME);
				bw.Write(ExecutionTime.Value);
			}
			if (ExecutionUniqueId != null )
			{
				bw.Write(TOKEN_EXECUTIONUNIQUEID);
				bw.Write(ExecutionUniqueId.Value.ToByteArray() );
			}
			if (Input != null )
			{
				bw.Write(TOKEN_INPUT);
				bw.Write(Input);
			}
			if (Name != null )
			{
				bw.Write(TOKEN_NAME);
				bw.Write(Name);
			}
			if (Output != null )
			{
				bw.Write(TOKEN_OUTPUT);
				bw.Write(Output);
			}
				bw.Write(TOKEN_UNIQUEID);
				bw.Write(UniqueId.ToByteArray() );
			if (Url != null )
			{
				bw.Write(TOKEN_URL);
				bw.Write(Url);
			}
			if (UserCode != null )
			{
				bw.Write(TOKEN_USERCODE);
				bw.Write(UserCode);
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}
		
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			Int16 dataToken = br.ReadInt16();
			while (dataToken != END_OF_OBJECT_SERIALIZATION_TOKEN && dataToken != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				if (dataToken == TOKEN_BASE_FIELDS)
				{
					base.DeserializeFieldsFromBinary(br); //use base deserializing mech.
                }
				if (dataToken == TOKEN_COMPANYCODE)
				{
                    CompanyCode = br.ReadString();
                }
				if (dataToken == TOKEN_EXECUTIONTIME)
				{
                    ExecutionTime = br.ReadInt32();
                }
				if (dataToken == TOKEN_EXECUTIONUNIQUEID)
				{
                    ExecutionUniqueId = new Guid(br.ReadBytes(GUID_BYTES_COUNT));
                }
				if (dataToken == TOKEN_INPUT)
				{
                    Input = br.ReadString();
                }
				if (dataToken == TOKEN_NAME)
				{
                    Name = br.ReadString();
                }
				if (dataToken == TOKEN_OUTPUT)
				{
                    Output = br.ReadString();
                }
				if (dataToken == TOKEN_UNIQUEID)
				{
                    UniqueId = new Guid(br.ReadBytes(GUID_BYTES_COUNT));
                }
				if (dataToken == TOKEN_URL)
				{
                    Url = br.ReadString();
                }
				if (dataToken == TOKEN_USERCODE)
				{
                    UserCode = br.ReadString();
                }
				dataToken = br.ReadInt16();
			}
		}
		
		/// <summary>
		/// Serializes a field when requested as an attribute in the xml file. 
		/// </summary>
		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
    	    if (string.Equals(fieldName, "CompanyCode"))
			 	if (CompanyCode!=null)
				{
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                    return;
				}
			if (string.Equals(fieldName, "ExecutionTime"))
			 	if (ExecutionTime != null)
				{
					writer.WriteAttributeString(attributeName, _ExecutionTime.Value.ToString());
                    return;
				}
			if (string.Equals(fieldName, "ExecutionUniqueId"))
			 	if (ExecutionUniqueId != null)
				{
					writer.WriteAttributeString(attributeName, ExecutionUniqueId.ToString());
                    return;
				}
			if (string.Equals(fieldName, "Input"))
			 	if (Input!=null)
				{
					writer.WriteAttributeString(attributeName, Input.ToString());
                    return;
				}
			if (string.Equals(fieldName, "Name"))
			 	if (Name!=null)
				{
					writer.WriteAttributeString(attributeName, Name.ToString());
                    return;
				}
			if (string.Equals(fieldName, "Output"))
			 	if (Output!=null)
				{
					writer.WriteAttributeString(attributeName, Output.ToString());
                    return;
				}
			if (string.Equals(fieldName, "UniqueId"))
			{
				writer.WriteAttributeString(attributeName, UniqueId.ToString());
                return;
			}
			if (string.Equals(fieldName, "Url"))
			 	if (Url!=null)
				{
					writer.WriteAttributeString(attributeName, Url.ToString());
                    return;
				}
			if (string.Equals(fieldName, "UserCode"))
			 	if (UserCode!=null)
				{
					writer.WriteAttributeString(attributeName, UserCode.ToString());
                    return;
				}
		}

        /// <summary>
        /// Serializes a field when requested as an attribute in the xml file. 
        /// </summary>
        protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
        {
    	    if (string.Equals(fieldName, "CompanyCode"))
			 	if (CompanyCode!=null)
				{
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                    return;
				}
			if (string.Equals(fieldName, "ExecutionTime"))
			 	if (ExecutionTime != null)
				{
					writer.WriteAttributeString(attributeName, _ExecutionTime.Value.ToString());
                    return;
				}
			if (string.Equals(fieldName, "ExecutionUniqueId"))
			 	if (ExecutionUniqueId != null)
				{
					writer.WriteAttributeString(attributeName, ExecutionUniqueId.ToString());
                    return;
				}
			if (string.Equals(fieldName, "Input"))
			 	if (Input!=null)
				{
					writer.WriteAttributeString(attributeName, Input.ToString());
                    return;
				}
			if (string.Equals(fieldName, "Name"))
			 	if (Name!=null)
				{
					writer.WriteAttributeString(attributeName, Name.ToString());
                    return;
				}
			if (string.Equals(fieldName, "Output"))
			 	if (Output!=null)
				{
					writer.WriteAttributeString(attributeName, Output.ToString());
                    return;
				}
			if (string.Equals(fieldName, "UniqueId"))
			{
				writer.WriteAttributeString(attributeName, UniqueId.ToString());
                return;
			}
			if (string.Equals(fieldName, "Url"))
			 	if (Url!=null)
				{
					writer.WriteAttributeString(attributeName, Url.ToString());
                    return;
				}
			if (string.Equals(fieldName, "UserCode"))
			 	if (UserCode!=null)
				{
					writer.WriteAttributeString(attributeName, UserCode.ToString());
                    return;
				}
		}
		
		/// <summary>
		/// Serializes a field when requested as an element in the xml file.
		/// </summary>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
    	    if (string.Equals(fieldName, "CompanyCode"))
			 	if (CompanyCode!=null)
				{
					 writer.WriteElementString(elementName, CompanyCode.ToString());
                     return;
				}
			if (string.Equals(fieldName, "ExecutionTime"))
			 	if (ExecutionTime != null )
				{
					writer.WriteElementString(elementName, ExecutionTime.Value.ToString());
                    return;
				}
			if (string.Equals(fieldName, "ExecutionUniqueId"))
			 	if (ExecutionUniqueId != null )
				{
					writer.WriteElementString(elementName, ExecutionUniqueId.ToString());
                    return;
				}
			if (string.Equals(fieldName, "Input"))
			 	if (Input!=null)
				{
					 writer.WriteElementString(elementName, Input.ToString());
                     return;
				}
			if (string.Equals(fieldName, "Name"))
			 	if (Name!=null)
				{
					 writer.WriteElementString(elementName, Name.ToString());
                     return;
				}
			if (string.Equals(fieldName, "Output"))
			 	if (Output!=null)
				{
					 writer.WriteElementString(elementName, Output.ToString());
                     return;
				}
			if (string.Equals(fieldName, "UniqueId"))
			{
			    writer.WriteElementString(elementName, UniqueId.ToString());
                return;
            }
			if (string.Equals(fieldName, "Url"))
			 	if (Url!=null)
				{
					 writer.WriteElementString(elementName, Url.ToString());
                     return;
				}
			if (string.Equals(fieldName, "UserCode"))
			 	if (UserCode!=null)
				{
					 writer.WriteElementString(elementName, UserCode.ToString());
                     return;
				}
		}

        /// <summary>
        /// Serializes a field when requested as an element in the xml file.
        /// </summary>
        protected override void SerializeFieldAsXmlElementExtended(Dictionary<String, BaseEntityToSerialize> aggregatedEntities, String currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
        {
    	    if (string.Equals(fieldName, "CompanyCode"))
			 	if (CompanyCode!=null)
				{
					 writer.WriteElementString(elementName, CompanyCode.ToString());
                     return;
				}
			if (string.Equals(fieldName, "ExecutionTime"))
			 	if (ExecutionTime != null )
				{
					writer.WriteElementString(elementName, ExecutionTime.Value.ToString());
                    return;
				}
			if (string.Equals(fieldName, "ExecutionUniqueId"))
			 	if (ExecutionUniqueId != null )
				{
					writer.WriteElementString(elementName, ExecutionUniqueId.ToString());
                    return;
				}
			if (string.Equals(fieldName, "Input"))
			 	if (Input!=null)
				{
					 writer.WriteElementString(elementName, Input.ToString());
                     return;
				}
			if (string.Equals(fieldName, "Name"))
			 	if (Name!=null)
				{
					 writer.WriteElementString(elementName, Name.ToString());
                     return;
				}
			if (string.Equals(fieldName, "Output"))
			 	if (Output!=null)
				{
					 writer.WriteElementString(elementName, Output.ToString());
                     return;
				}
			if (string.Equals(fieldName, "UniqueId"))
			{
			    writer.WriteElementString(elementName, UniqueId.ToString());
                return;
            }
			if (string.Equals(fieldName, "Url"))
			 	if (Url!=null)
				{
					 writer.WriteElementString(elementName, Url.ToString());
                     return;
				}
			if (string.Equals(fieldName, "UserCode"))
			 	if (UserCode!=null)
				{
					 writer.WriteElementString(elementName, UserCode.ToString());
                     return;
				}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
    	    if (string.Equals(fieldName, "CompanyCode"))
			{
			 	reader.Read();
				CompanyCode = reader.Value;
				reader.Read();
                return;
			}
			if (string.Equals(fieldName, "ExecutionTime"))
			{
			 	reader.Read();
				ExecutionTime = Convert.ToInt32(reader.Value);
				reader.Read();
                return;
			}
			if (string.Equals(fieldName, "ExecutionUniqueId"))
			{
			 	reader.Read();
				ExecutionUniqueId = new Guid(reader.Value);
				reader.Read();
                return;
			}
			if (string.Equals(fieldName, "Input"))
			{
			 	reader.Read();
				Input = reader.Value;
				reader.Read();
                return;
			}
			if (string.Equals(fieldName, "Name"))
			{
			 	reader.Read();
				Name = reader.Value;
				reader.Read();
                return;
			}
			if (string.Equals(fieldName, "Output"))
			{
			 	reader.Read();
				Output = reader.Value;
				reader.Read();
                return;
			}
			if (string.Equals(fieldName, "UniqueId"))
			{
			 	reader.Read();
				UniqueId = new Guid(reader.Value);
				reader.Read();
                return;
			}
			if (string.Equals(fieldName, "Url"))
			{
			 	reader.Read();
				Url = reader.Value;
				reader.Read();
                return;
			}
			if (string.Equals(fieldName, "UserCode"))
			{
			 	reader.Read();
				UserCode = reader.Value;
				reader.Read();
                return;
			}
		}
		
		/// <summary>
		/// This method should assign field values from xml serialization.
		/// </summary>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName, "CompanyCode"))
			{
				_CompanyCode = fieldValue;
			} 
			else if (string.Equals(fieldName, "ExecutionTime"))
			{
				_ExecutionTime = fieldValue == null ? (int?)null : Convert.ToInt32(fieldValue);
			} 
			else if (string.Equals(fieldName, "ExecutionUniqueId"))
			{
				_ExecutionUniqueId = new Guid(fieldValue);
			} 
			else if (string.Equals(fieldName, "Input"))
			{
				_Input = fieldValue;
			} 
			else if (string.Equals(fieldName, "Name"))
			{
				_Name = fieldValue;
			} 
			else if (string.Equals(fieldName, "Output"))
			{
				_Output = fieldValue;
			} 
			else if (string.Equals(fieldName, "UniqueId"))
			{
				_UniqueId = new Guid(fieldValue);
			} 
			else if (string.Equals(fieldName, "Url"))
			{
				_Url = fieldValue;
			} 
			else if (string.Equals(fieldName, "UserCode"))
			{
				_UserCode = fieldValue;
			} 
		}
		
		/// <summary>
		/// This method should assign Aggregation values from xml serialization.
		/// </summary>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
		}
		
		/// <summary>
		/// Returns information about the aggregations of this entity.
		/// </summary>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			var info = new List<AggregationPropertyInformation>();
			return info;
		}

        public override void MarkCompositionsNew(bool deep)
        {

        }

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if(_defaultXmlConfig==null)
			{
				lock(_xmlConfigLockObj)
				{
					if (_defaultXmlConfig==null)
					{
					    XmlSerializationConfig config = new XmlSerializationConfig();
					    AttributeXmlSerializationConfig attribConfig = new AttributeXmlSerializationConfig();
					    ElementXmlSerializationConfig elemConfig = new ElementXmlSerializationConfig();

					    config.AddFieldSerialization("Id", attribConfig);
					    config.AddFieldSerialization("VersionNumber", attribConfig);
					    config.AddFieldSerialization("CompanyCode", attribConfig);
					    config.AddFieldSerialization("ExecutionTime", attribConfig);
					    config.AddFieldSerialization("ExecutionUniqueId", attribConfig);
					    config.AddFieldSerialization("Input", attribConfig);
					    config.AddFieldSerialization("Name", attribConfig);
					    config.AddFieldSerialization("Output", attribConfig);
					    config.AddFieldSerialization("UniqueId", attribConfig);
					    config.AddFieldSerialization("Url", attribConfig);
					    config.AddFieldSerialization("UserCode", attribConfig);
					  	_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
			
		}
		#endregion
		
		#region Comparisons
		
		public override bool Equals(object other)
		{
			if (other is ServiceOperationExecutionLog)
				return Equals((ServiceOperationExecutionLog)other, null);
			else
				return false;
		}

		/// <summary>
		/// This function serves as a hash function for a particular type.
		/// </summary>
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public bool Equals(ServiceOperationExecutionLog other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

	    public bool Equals(ServiceOperationExecutionLog other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
	    {
            var compareResult = true;
            if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    var compareOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(GetType());
                    bool compareAllValues = compareOptions == null || compareOptions.CompareAllValues;
                    if (compareResult && (compareOptions == null || compareOptions.ShouldCompare("CompanyCode")))
                        if ((other.CompanyCode == null) && (CompanyCode == null))
                        {
                            compareResult = true;
                        }
                        else if ((CompanyCode != null) && (other.CompanyCode != null))
                        {
                            compareResult = CompanyCode.Equals(other.CompanyCode);
                        }
                        else
                        {
                            compareResult = false;
                        }
                    if (compareResult && (compareOptions == null || compareOptions.ShouldCompare("ExecutionTime")))
                        if ((other.ExecutionTime == null) && (ExecutionTime == null))
                        {
                            compareResult = true;
                        }
                        else if ((ExecutionTime != null) && (other.ExecutionTime != null))
                        {
                            compareResult = ExecutionTime.Equals(other.ExecutionTime);
                        }
                        else
                        {
                            compareResult = false;
                        }
                    if (compareResult && (compareOptions == null || compareOptions.ShouldCompare("ExecutionUniqueId")))
                        if ((other.ExecutionUniqueId == null) && (ExecutionUniqueId == null))
                        {
                            compareResult = true;
                        }
                        else if ((ExecutionUniqueId != null) && (other.ExecutionUniqueId != null))
                        {
                            compareResult = ExecutionUniqueId.Equals(other.ExecutionUniqueId);
                        }
                        else
                        {
                            compareResult = false;
                        }
                    if (compareResult)
                        if (compareAllValues && (compareOptions == null || compareOptions.ShouldCompare("Id")))
                            compareResult = Id.Equals(other.Id);
                    if (compareResult && (compareOptions == null || compareOptions.ShouldCompare("Input")))
                        if ((other.Input == null) && (Input == null))
                        {
                            compareResult = true;
                        }
                        else if ((Input != null) && (other.Input != null))
                        {
                            compareResult = Input.Equals(other.Input);
                        }
                        else
                        {
                            compareResult = false;
                        }
                    if (compareResult && (compareOptions == null || compareOptions.ShouldCompare("Name")))
                        if ((other.Name == null) && (Name == null))
                        {
                            compareResult = true;
                        }
                        else if ((Name != null) && (other.Name != null))
                        {
                            compareResult = Name.Equals(other.Name);
                        }
                        else
                        {
                            compareResult = false;
                        }
                    if (compareResult && (compareOptions == null || compareOptions.ShouldCompare("Output")))
                        if ((other.Output == null) && (Output == null))
                        {
                            compareResult = true;
                        }
                        else if ((Output != null) && (other.Output != null))
                        {
                            compareResult = Output.Equals(other.Output);
                        }
                        else
                        {
                            compareResult = false;
                        }
                    if (compareResult && (compareOptions == null || compareOptions.ShouldCompare("UniqueId")))
                        compareResult = UniqueId.Equals(other.UniqueId);
                    if (compareResult && (compareOptions == null || compareOptions.ShouldCompare("Url")))
                        if ((other.Url == null) && (Url == null))
                        {
                            compareResult = true;
                        }
                        else if ((Url != null) && (other.Url != null))
                        {
                            compareResult = Url.Equals(other.Url);
                        }
                        else
                        {
                            compareResult = false;
                        }
                    if (compareResult && (compareOptions == null || compareOptions.ShouldCompare("UserCode")))
                        if ((other.UserCode == null) && (UserCode == null))
                        {
                            compareResult = true;
                        }
                        else if ((UserCode != null) && (other.UserCode != null))
                        {
                            compareResult = UserCode.Equals(other.UserCode);
                        }
                        else
                        {
                            compareResult = false;
                        }
                }
                else
                {
                    compareResult = false;
                }
            }
            return compareResult;
        }
		
		#endregion
		

		public override Repository GetRepository()
		{
            return Repository;
		}
		
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			ServiceOperationExecutionLog other = (ServiceOperationExecutionLog)entity;
			
			if (DirtyProperties != null && DirtyProperties.Count > 0)
			{
				foreach(string key in DirtyProperties)
				{
					switch(key)
					{
						case "CompanyCode":
							if (!object.Equals(GetPersistenceValue("CompanyCode"), other.CompanyCode))
								 return false;
								break;
						case "ExecutionTime":
							if (!object.Equals(GetPersistenceValue("ExecutionTime"), other.ExecutionTime))
								 return false;
								break;
						case "ExecutionUniqueId":
							if (!object.Equals(GetPersistenceValue("ExecutionUniqueId"), other.ExecutionUniqueId))
								 return false;
								break;
						case "Input":
							if (!object.Equals(GetPersistenceValue("Input"), other.Input))
								 return false;
								break;
						case "Name":
							if (!object.Equals(GetPersistenceValue("Name"), other.Name))
								 return false;
								break;
						case "Output":
							if (!object.Equals(GetPersistenceValue("Output"), other.Output))
								 return false;
								break;
						case "UniqueId":
							if (!object.Equals(GetPersistenceValue("UniqueId"), other.UniqueId))
								 return false;
								break;
						case "Url":
							if (!object.Equals(GetPersistenceValue("Url"), other.Url))
								 return false;
								break;
						case "UserCode":
							if (!object.Equals(GetPersistenceValue("UserCode"), other.UserCode))
								 return false;
								break;
						
					}
				}
            }
            return true;
		}
		
		public override void MergeVersions(BaseEntity entity)
		{
			ServiceOperationExecutionLog other = (ServiceOperationExecutionLog)entity;
			if (!IsDirtyProperty("CompanyCode")) CompanyCode = other.CompanyCode;
			if (!IsDirtyProperty("ExecutionTime")) ExecutionTime = other.ExecutionTime;
			if (!IsDirtyProperty("ExecutionUniqueId")) ExecutionUniqueId = other.ExecutionUniqueId;
			if (!IsDirtyProperty("Input")) Input = other.Input;
			if (!IsDirtyProperty("Name")) Name = other.Name;
			if (!IsDirtyProperty("Output")) Output = other.Output;
			if (!IsDirtyProperty("UniqueId")) UniqueId = other.UniqueId;
			if (!IsDirtyProperty("Url")) Url = other.Url;
			if (!IsDirtyProperty("UserCode")) UserCode = other.UserCode;
			VersionNumber = other.VersionNumber;
		}

        protected override void OnAfterPersist()
        {           
            base.OnAfterPersist();
        }

        /// <summary>
		/// This method should read all values from the reader and should set the values to the object
		/// fields.
		/// </summary>
		/// <param name="dr">A reader with the data.</param>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
            if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
            	_CompanyCode = GetString(dr, "CompanyCode");
			if (!dr.IsDBNull(dr.GetOrdinal("ExecutionTime")))
            	_ExecutionTime = GetInt32(dr, "ExecutionTime");
			if (!dr.IsDBNull(dr.GetOrdinal("ExecutionUniqueId")))
            	_ExecutionUniqueId = GetGuid(dr, "ExecutionUniqueId");
			if (!dr.IsDBNull(dr.GetOrdinal("Input")))
            	_Input = GetString(dr, "Input");
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
            	_Name = GetString(dr, "Name");
			if (!dr.IsDBNull(dr.GetOrdinal("Output")))
            	_Output = GetString(dr, "Output");
			if (!dr.IsDBNull(dr.GetOrdinal("UniqueId")))
            	_UniqueId = GetGuid(dr, "UniqueId");
			if (!dr.IsDBNull(dr.GetOrdinal("Url")))
            	_Url = GetString(dr, "Url");
			if (!dr.IsDBNull(dr.GetOrdinal("UserCode")))
            	_UserCode = GetString(dr, "UserCode");
		}

		/// <summary>
		/// Determines whether the entities of this type can be indexed to lucene.net search engine and there is
		/// ability to search for them.
		/// </summary>
		public static bool IsIndexable
		{
			get
			{
				return false;
			}
		}
		

		public virtual void Validate()
		{
		}

		protected ServiceOperationExecutionLogGenerated()
		{
		}
		
	}
}
