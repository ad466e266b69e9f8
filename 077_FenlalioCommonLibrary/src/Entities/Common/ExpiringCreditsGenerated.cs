using System;
namespace Fenlalio.CommonLibrary.Entities.Common
{
	[Serializable]
	[BaseEntityMetaData(TypeCode=1735215885, XmlElementName=CLASS_NAME)]
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class ExpiringCreditsGenerated : BaseEntity {

		#region Static / Const

			public 				const		string					CLASS_NAME				= "Fenlalio.CommonLibrary.Entities.Common.ExpiringCredits";
			public 				const 		string 					ENTITY_NAME 			= "ExpiringCredits";
		#endregion

		#region Persistence properties
			private 			static object _xmlConfigLockObj = new object();
			private 			static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;

			[System.Xml.Serialization.XmlIgnore()]
			public override 	string 					ClassName 				{ get { return CLASS_NAME; } }

			[System.Xml.Serialization.XmlIgnore()]
			public override 	string 					EntityName 				{ get { return ENTITY_NAME; } }

			# region CompanyCode
			private 		string								_CompanyCode				= default(string);

			public 			virtual string						CompanyCode				
			{
				get { return _CompanyCode; }
				set 
				{ 
					if (!CompareProperty(_CompanyCode, value))
					{
						AddPersistenceValue("CompanyCode", _CompanyCode);
						_CompanyCode = value; 
					}
				}
			}
			#endregion	
			# region CreditQueueId
			private 		long								_CreditQueueId				= default(long);

			public 			virtual long						CreditQueueId				
			{
				get { return _CreditQueueId; }
				set 
				{ 
					if (!CompareProperty(_CreditQueueId, value))
					{
						AddPersistenceValue("CreditQueueId", _CreditQueueId);
						_CreditQueueId = value; 
					}
				}
			}
			#endregion	
			# region CreditQueueName
			private 		string								_CreditQueueName				= default(string);

			public 			virtual string						CreditQueueName				
			{
				get { return _CreditQueueName; }
				set 
				{ 
					if (!CompareProperty(_CreditQueueName, value))
					{
						AddPersistenceValue("CreditQueueName", _CreditQueueName);
						_CreditQueueName = value; 
					}
				}
			}
			#endregion	
			# region ExpiringCreditsCount
			private 		int								_ExpiringCreditsCount				= default(int);

			public 			virtual int						ExpiringCreditsCount				
			{
				get { return _ExpiringCreditsCount; }
				set 
				{ 
					if (!CompareProperty(_ExpiringCreditsCount, value))
					{
						AddPersistenceValue("ExpiringCreditsCount", _ExpiringCreditsCount);
						_ExpiringCreditsCount = value; 
					}
				}
			}
			#endregion	

		#endregion

		#region IUnit members

			public 			override 	string 					GetEntityUniqueCode		{ get { return Id.ToString(); } }


			private			static				ExpiringCreditsRepository				repository;
			private 		static string 		dataBaseName 		= System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

			/// <summary>
			/// Gets or sets the entity repository. Note that if the repository is not set,
			/// a default one will be created.
			/// </summary>
			/// <value>The entity repository.</value>
			public static ExpiringCreditsRepository Repository
			{
				get
				{
					// init repository
					if (repository == null)
					{
						lock(typeof(ExpiringCredits))
						{
							if (repository == null)
							{
								ExpiringCreditsRepository newRepository = new ExpiringCreditsRepository(dataBaseName);
								newRepository.Initialize();
								repository = newRepository;
							}
						}
					}
					return repository;
				}
				set
				{
					repository = value;
				}
			}

			/// <summary>
			/// Saves the entity to the database.
			/// </summary>
			public override void Persist()
			{
				using (System.Transactions.TransactionScope transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
				{
					Repository.Save((ExpiringCredits) this);

	                OnAfterPersist();
				    transactionScope.Complete();
				}
			}
            
			/// <summary>
			/// Deletes the entity from the database.
			/// </summary>
			public override void Delete()
			{
				using (System.Transactions.TransactionScope transactionScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, DefaultTransactionOptions))
				{
					Repository.Delete((ExpiringCredits) this);

	                OnAfterPersist();
				    transactionScope.Complete();
				}
			}

			/// <summary>
			/// Returns a clone of this object
			/// </summary>
			public override object Clone()
			{
				return (Clone(EntityCloneConfiguration.DefaultConfiguration));
			}

			/// <summary>
			/// Returns a clone of this object
			/// </summary>
			public virtual ExpiringCredits Clone(bool markAsNew)
			{
				return (Clone(new EntityCloneConfiguration {MarkAsNew = markAsNew }));
			}

			/// <summary>
			/// Returns a clone of this object, with additional configuration options.
			/// </summary>
			/// <param name="configuration">Cloning configuration.</param>
			public virtual ExpiringCredits Clone(EntityCloneConfiguration configuration)
			{
                ExpiringCredits clone = new ExpiringCredits();
				if (configuration.CleanParents)
				{
                    configuration.CleanParents = false;                
				}
						clone.CompanyCode			= CompanyCode;
						clone.CreditQueueId			= CreditQueueId;
						clone.CreditQueueName			= CreditQueueName;
						clone.ExpiringCreditsCount			= ExpiringCreditsCount;
					clone.Id = Id;
					clone.VersionNumber = VersionNumber;

        		if (configuration.MarkAsNew)
				{
					clone.MarkNew();
					clone.Id = GenerateRandomId();
				}

				return clone;
			}

		#endregion

		#region Serialization

			/// <summary>
			/// Gets a numeric code which identifies the type of the entity when serialized with a binary formatter.
			/// </summary>
			/// <returns>The type code of the entity.</returns>
			public override int GetSerializationTypeCode()
			{
			    return 1735215885;
			}

			/// <summary>
			/// Returns the name of the xml element assigned to this entity type.
			/// </summary>
			/// <returns>The name of the XML element returned by GetXmlSerializationElementName().</returns>
			public override string GetXmlSerializationElementName()
			{
				return CLASS_NAME;
			}

			/// <summary>
			/// Generates the binary serialization of this object's fields.
			/// </summary>
			protected override void SerializeFields(System.IO.BinaryWriter bw)
			{
				if (CompanyCode != null)
				{
					bw.Write((Int16) 2);
					bw.Write(CompanyCode);
				}
				bw.Write((Int16) 10);
				bw.Write(CreditQueueId);
				if (CreditQueueName != null)
				{
					bw.Write((Int16) 11);
					bw.Write(CreditQueueName);
				}
				bw.Write((Int16) 12);
				bw.Write(ExpiringCreditsCount);
					bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
				    base.SerializeFields(bw);
			}

		    /// <summary>
			/// Deserializes the current entity from binary data.
			/// </summary>
            protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
			{
	            for (Int16 fieldToken = br.ReadInt16(); fieldToken != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldToken != END_OF_SERIALIZATION_STREAM_TOKEN; fieldToken = br.ReadInt16())
		        {
			        if (fieldToken == 0)
	                {
		                base.DeserializeFieldsFromBinary(br);
			        }
	                else if (fieldToken == 2)
                	{ 
		                CompanyCode= br.ReadString();
		                continue;
					}
					else
					if (fieldToken == 10)
                	{ 
		                CreditQueueId=  br.ReadInt64();
		                continue;
					}
					else
					if (fieldToken == 11)
                	{ 
		                CreditQueueName= br.ReadString();
		                continue;
					}
					else
					if (fieldToken == 12)
                	{ 
		                ExpiringCreditsCount=  br.ReadInt32();
		                continue;
					}
				    }
			}

	        /// <summary>
			/// Serializes the specified field as attribute.
			/// </summary>
	        protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		    {
						if (string.Equals(fieldName, "CompanyCode"))
           				{
						if (CompanyCode != null)
							writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                }
           				else if (string.Equals(fieldName, "CreditQueueId"))
                {
				    		writer.WriteAttributeString(attributeName, _CreditQueueId.ToString());
           					return;
			        }
           				else if (string.Equals(fieldName, "CreditQueueName"))
           				{
						if (CreditQueueName != null)
							writer.WriteAttributeString(attributeName, CreditQueueName.ToString());
                }
           				else if (string.Equals(fieldName, "ExpiringCreditsCount"))
                {
				    		writer.WriteAttributeString(attributeName, _ExpiringCreditsCount.ToString());
           					return;
			        }
			}

	        /// <summary>
			/// Serializes the specified field as attribute.
			/// </summary>
	        protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		    {
						if (string.Equals(fieldName, "CompanyCode"))
           				{
						if (CompanyCode != null)
							writer.WriteAttributeString(attributeName, CompanyCode.ToString());
                }
           				else if (string.Equals(fieldName, "CreditQueueId"))
                {
				    		writer.WriteAttributeString(attributeName, _CreditQueueId.ToString());
           					return;
			        }
           				else if (string.Equals(fieldName, "CreditQueueName"))
           				{
						if (CreditQueueName != null)
							writer.WriteAttributeString(attributeName, CreditQueueName.ToString());
                }
           				else if (string.Equals(fieldName, "ExpiringCreditsCount"))
                {
				    		writer.WriteAttributeString(attributeName, _ExpiringCreditsCount.ToString());
           					return;
			        }
			}

			/// <summary>
			/// Serializes the specified field as xml element.
			/// </summary>
			protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
            {
				if (string.Equals(fieldName, "CompanyCode"))
				{
					if (CompanyCode != null)
						writer.WriteElementString(elementName, CompanyCode.ToString());
				}
				else if (string.Equals(fieldName, "CreditQueueId"))
				{
					writer.WriteElementString(elementName, CreditQueueId.ToString());
				}
				else if (string.Equals(fieldName, "CreditQueueName"))
				{
					if (CreditQueueName != null)
						writer.WriteElementString(elementName, CreditQueueName.ToString());
				}
				else if (string.Equals(fieldName, "ExpiringCreditsCount"))
				{
					writer.WriteElementString(elementName, ExpiringCreditsCount.ToString());
    	
				}
			}

			/// <summary>
			/// Serializes the specified field as xml element.
			/// </summary>
			protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
            {
				if (string.Equals(fieldName, "CompanyCode"))
				{
					if (CompanyCode != null)
						writer.WriteElementString(elementName, CompanyCode.ToString());
				}
				else if (string.Equals(fieldName, "CreditQueueId"))
				{
					writer.WriteElementString(elementName, CreditQueueId.ToString());
				}
				else if (string.Equals(fieldName, "CreditQueueName"))
				{
					if (CreditQueueName != null)
						writer.WriteElementString(elementName, CreditQueueName.ToString());
				}
				else if (string.Equals(fieldName, "ExpiringCreditsCount"))
				{
					writer.WriteElementString(elementName, ExpiringCreditsCount.ToString());
    	
				}
			}

			/// <summary>
			/// Deserializes the specified field from the current xml element.
			/// </summary>
			protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
			{
				if (string.Equals(fieldName, "CompanyCode"))
				{
					reader.Read();
					CompanyCode = reader.Value;
					reader.Read();
					return;
				}
				else if (string.Equals(fieldName, "CreditQueueId"))
				{
					reader.Read();
					CreditQueueId = Convert.ToInt64(reader.Value);
					reader.Read();
					return;
				}
				else if (string.Equals(fieldName, "CreditQueueName"))
				{
					reader.Read();
					CreditQueueName = reader.Value;
					reader.Read();
					return;
				}
				else if (string.Equals(fieldName, "ExpiringCreditsCount"))
				{
					reader.Read();
					ExpiringCreditsCount = Convert.ToInt32(reader.Value);
					reader.Read();
					return;
				}
			}

			/// <summary>
			/// Sets the value for the specified field.
			/// </summary>
			/// <param name="fieldName">Name of the field.</param>
			/// <param name="fieldValue">Field value.</param>
			public override void SetFieldValue(string fieldName, string fieldValue)
			{
				if (string.Equals(fieldName, "CompanyCode"))
				{
					_CompanyCode = fieldValue;
					return;
				}
				if (string.Equals(fieldName, "CreditQueueId"))
				{
					_CreditQueueId = Convert.ToInt64(fieldValue);
					return;
				}
				if (string.Equals(fieldName, "CreditQueueName"))
				{
					_CreditQueueName = fieldValue;
					return;
				}
				if (string.Equals(fieldName, "ExpiringCreditsCount"))
				{
					_ExpiringCreditsCount = Convert.ToInt32(fieldValue);
					return;
				}
			}

			/// <summary>
			/// Sets an aggregation
			/// </summary>
			public override void SetAggregationValue(string fieldName, BaseEntity value)
			{
				throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
			}
			
			/// <summary>
			/// Returns information about the aggregations that the current entity contains 
			/// </summary>
			public override System.Collections.Generic.List<AggregationPropertyInformation> GetAggregationsInfo()
			{
				System.Collections.Generic.List<AggregationPropertyInformation> aggregationInfos = new System.Collections.Generic.List<AggregationPropertyInformation>();
				return aggregationInfos;		
			}

			/// <summary>
			/// Marks all compositions as NEW.
			/// </summary>
			public override void MarkCompositionsNew (bool deep)
			{
			}
			
			/// <summary>
			/// Returns a default configuration for Xml serialization
			/// </summary>
			public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
        	{
				if (_defaultXmlConfig == null)
				{
        			lock(_xmlConfigLockObj)
					{
						if (_defaultXmlConfig == null)
						{
							Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig config = new Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
					        		Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig attributeConfig = new Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig();
							     	Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elementConfig = new Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig();
							     	config.AddFieldSerialization("Id", attributeConfig);
							     	config.AddFieldSerialization("VersionNumber", attributeConfig);
							     	config.AddFieldSerialization("CompanyCode", attributeConfig);
							     	config.AddFieldSerialization("CreditQueueId", attributeConfig);
							     	config.AddFieldSerialization("CreditQueueName", attributeConfig);
							     	config.AddFieldSerialization("ExpiringCreditsCount", attributeConfig);
							     	
							_defaultXmlConfig = config;
						}
					}
				}
				
				return _defaultXmlConfig;
			}
			
		#region Equals and Merge methods

			/// <summary>
			/// Determines whether the specified Object (an ExpiringCredits) is equal to this instance.
			/// </summary>
			/// <param name="other">The Object (an ExpiringCredits) to compare with the current Object.</param>
			/// <returns>
			/// true if the specified ExpiringCredits is equal to the current Object; otherwise, false.
			/// </returns>
			public override bool Equals(object other)
			{
				return (other is ExpiringCredits) && this.Equals((ExpiringCredits) other, null);
			}

			/// <summary>
			/// Gets the hash code of the ExpiringCredits
			/// </summary>
			/// <returns>The hash code of the ExpiringCredits</returns>
			public override int GetHashCode()
			{
				return base.GetHashCode ();
			}

			/// <summary>
			/// Overloaded. Determines whether the Object (an ExpiringCredits) is equal to the current Object, with additional comparison options.
			/// </summary>
			/// <returns>True if the objects are considered to be equal</returns>
			public bool Equals(ExpiringCredits other, BaseEntityComparisonOptionsCollection compareOptionsList)
			{
				return Equals(other, compareOptionsList, null);
			}

			/// <summary>
			/// Overloaded. Determines whether the Object (an ExpiringCredits) is equal to the current Object, with additional comparison options.
			/// </summary>
			/// <returns>True if the objects are considered to be equal</returns>
			public bool Equals(ExpiringCredits other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
			{
				bool retval = true;

				if (compareHandler == null || compareHandler(this, other))
				{
					if (other != null)
					{
						// determine property comparison options
						BaseEntityComparisonOptions options = (compareOptionsList != null ? 
							compareOptionsList.GetOptionsForType(GetType()) : null);
						bool compareAllValues = true;
						if (options != null)
							compareAllValues = options.CompareAllValues;

						// compare property: CompanyCode
						if (retval)
						{
							if (options == null || options.ShouldCompare("CompanyCode"))
							{
								if (other.CompanyCode == null && CompanyCode == null)
								{
									retval = true;
								}
								else
								if (CompanyCode != null && other.CompanyCode != null)
								{
									retval = CompanyCode.Equals(other.CompanyCode);
								}
								else
								{
									retval = false;
								}
							}
						}

						// compare property: CreditQueueId
						if (retval)
						{
							if (options == null || options.ShouldCompare("CreditQueueId"))
							{
    							retval = (CreditQueueId).Equals(other.CreditQueueId);
							}
						}

						// compare property: CreditQueueName
						if (retval)
						{
							if (options == null || options.ShouldCompare("CreditQueueName"))
							{
								if (other.CreditQueueName == null && CreditQueueName == null)
								{
									retval = true;
								}
								else
								if (CreditQueueName != null && other.CreditQueueName != null)
								{
									retval = CreditQueueName.Equals(other.CreditQueueName);
								}
								else
								{
									retval = false;
								}
							}
						}

						// compare property: ExpiringCreditsCount
						if (retval)
						{
							if (options == null || options.ShouldCompare("ExpiringCreditsCount"))
							{
    							retval = (ExpiringCreditsCount).Equals(other.ExpiringCreditsCount);
							}
						}
						if (retval)
						{
						if (compareAllValues && (options == null || options.ShouldCompare("Id")))
						{
							retval = (Id).Equals(other.Id);
						}
					}
					}
					else
					{
						retval = false;
					}
				}

				return retval;
			}

			public override Repository GetRepository()
			{
				return Repository;
			}

			public override bool AutoMergeIsPossible(BaseEntity entity)
			{
				ExpiringCredits serverVersion = (ExpiringCredits)entity;
				if (DirtyProperties != null && DirtyProperties.Count > 0)
				{
					foreach (string fieldName in DirtyProperties)
					{
						switch (fieldName)
						{
								case "CompanyCode":
									if (!object.Equals(GetPersistenceValue("CompanyCode"), serverVersion.CompanyCode))
										return false;
									break;
								case "CreditQueueId":
									if (!object.Equals(GetPersistenceValue("CreditQueueId"), serverVersion.CreditQueueId))
										return false;
									break;
								case "CreditQueueName":
									if (!object.Equals(GetPersistenceValue("CreditQueueName"), serverVersion.CreditQueueName))
										return false;
									break;
								case "ExpiringCreditsCount":
									if (!object.Equals(GetPersistenceValue("ExpiringCreditsCount"), serverVersion.ExpiringCreditsCount))
										return false;
									break;
						}
					}
				}
				return true;
			}
	
			public override void MergeVersions(BaseEntity entity)
			{
				ExpiringCredits serverVersion = (ExpiringCredits)entity;
						if (!IsDirtyProperty("CompanyCode")) CompanyCode = serverVersion.CompanyCode;
						if (!IsDirtyProperty("CreditQueueId")) CreditQueueId = serverVersion.CreditQueueId;
						if (!IsDirtyProperty("CreditQueueName")) CreditQueueName = serverVersion.CreditQueueName;
						if (!IsDirtyProperty("ExpiringCreditsCount")) ExpiringCreditsCount = serverVersion.ExpiringCreditsCount;
				VersionNumber = serverVersion.VersionNumber;
			}

			/// <summary>
			/// Method called after all operations (insert/update/delete) have been performed on the database
			/// </summary>
			protected 		override void 			OnAfterPersist() 
			{
				base.OnAfterPersist();
			}

		#endregion
		#endregion
			/// <summary>
			/// Describes if the EntityType can be indexable.
			/// </summary>
			public static bool IsIndexable { get { return false; } }



			#region Validation
			public virtual void Validate()
			{

			}

			#endregion
	}
}
