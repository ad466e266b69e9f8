// ReSharper disable PreferConditionalExpressionOverReturn
// ReSharper disable RedundantUsingDirective

// ReSharper restore RedundantUsingDirective

namespace Fenlalio.CommonLibrary.Entities.Common 
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.ServiceModel;
	using System.Transactions;
	using System.Xml;

	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Serialization;
	
	[Serializable]
	[BaseEntityMetaData(TypeCode = 1332985441, XmlElementName = "Fenlalio.CommonLibrary.Entities.Common.BubbleChart")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator","1.0.0.0")]
	public abstract class BubbleChartGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity
	{
		#region Class, Consts

		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.BubbleChart";
		public const string ENTITY_NAME = "BubbleChart";
		#endregion

		#region Overrides from Base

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

		#endregion
		
		#region Constructors and Statics

		private static object _xmlConfigLockObj = new object();
		
		private static XmlSerializationConfig _defaultXmlConfig = null;

		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

		private static BubbleChartRepository repository;
		
		protected BubbleChartGenerated()
		{
		}

		#endregion 
		
		#region Fields

		/// <summary>
		/// User defined field
		/// </summary>
		private int _DiameterMax;

		/// <summary>
		/// User defined field
		/// </summary>
		private int _DiameterMin;

		private EntityList<BubbleChartItem> _Items;

		#endregion
		
		#region Properties

        
		public virtual int DiameterMax
		{
			get { return _DiameterMax; }
			set { if (!CompareProperty( _DiameterMax, value))
			{
				AddPersistenceValue( "DiameterMax", _DiameterMax);
				_DiameterMax = value; }
			}
		}

        
		public virtual int DiameterMin
		{
			get { return _DiameterMin; }
			set { if (!CompareProperty( _DiameterMin, value))
			{
				AddPersistenceValue( "DiameterMin", _DiameterMin);
				_DiameterMin = value; }
			}
		}

	    [System.Xml.Serialization.XmlIgnore]
		public virtual EntityList<BubbleChartItem> Items
		{
			get { return _Items ?? (_Items = new EntityList<BubbleChartItem>()); }
			set { _Items = value; }
		}

		public virtual bool ItemsFilled
		{
			get { return _Items != null && _Items.Count > 0; }
		}

		public virtual bool ItemsRemovedIdsFilled
		{
			get { return _Items != null && _Items.RemovedIds.Count > 0 ; }
		}

        public override string GetEntityUniqueCode
        {
            get{return Id.ToString();}
        }
			
		#endregion 
		
		#region .Net Methods

		public override bool Equals(object other)
		{
			return (other is BubbleChart) && this.Equals((BubbleChart) other, null);
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(BubbleChart other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(BubbleChart other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool equals = true;
		    if(compareHandler == null || compareHandler(this, other))
		    {
            
			        if (other != null)
			        {
				        var compareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
				        bool compareValues = compareOptions == null ? true : compareOptions.CompareAllValues;
		        

				        if (equals)
				        {
					        if (compareOptions == null || compareOptions.ShouldCompare("DiameterMax"))
					        {
						        var _val1 = this.DiameterMax;
						        equals = _val1.Equals(other.DiameterMax);
						
					        }
				        }
				        if (equals)
				        {
					        if (compareOptions == null || compareOptions.ShouldCompare("DiameterMin"))
					        {
						        equals = this.DiameterMin.Equals(other.DiameterMin);
						
					        }
				        }
				        if (equals)
				        {
					        if (compareValues)
					        {
						        if (compareOptions == null || compareOptions.ShouldCompare("Id"))
						        {
							        equals = this.Id.Equals(other.Id);
							
						        }
					        }
				        }
				        if (equals)
				        {
					        if (compareOptions == null || compareOptions.ShouldCompare("Items"))
					        {
						        if (other.Items == null && this.Items == null)
						        {
							        equals = true;
						        }
						        else if (this.Items != null && other.Items != null)
						        {
							        if (this.Items.Count == other.Items.Count)
							        {
								        for (int _ix2 = 0; equals && _ix2 < this.Items.Count; _ix2++)
								        {
									        if (this.Items[_ix2] == null && other.Items[_ix2] == null)
									        {
										        equals = true;
									        }
									        else if (this.Items[_ix2] != null && other.Items[_ix2] != null)
									        {
										        equals = this.Items[_ix2].Equals(other.Items[_ix2], compareOptionsList, 
                                                    compareHandler);
									        }
									        else
									        {
										        equals = false;
									        }
								        }
							        }
							        else
							        {
								        equals = false;
							        }
						        }
						        else
						        {
							        equals = false;
						        }
						
					        }
				        }
                
			        }
			        else
			        {
				        equals = false;
			        }
            			    }
		
            return equals;

		}		

		#endregion


		#region BaseEntity Methods

		public override void MarkCompositionsNew(bool deep)
		{

            foreach(BaseEntity child in this.Items)
            {
                child.MarkNew(deep);
            }
            

		}
		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{

			if (_defaultXmlConfig == null)
            {
                lock( _xmlConfigLockObj)
                {
                    if (_defaultXmlConfig == null)
                    {
                        XmlSerializationConfig newConfig = new XmlSerializationConfig();
						AttributeXmlSerializationConfig _AttributeXmlSerializationConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig _ElementXmlSerializationConfig = new ElementXmlSerializationConfig();
						newConfig.AddFieldSerialization("Id", _AttributeXmlSerializationConfig);
						newConfig.AddFieldSerialization("VersionNumber", _AttributeXmlSerializationConfig);
						newConfig.AddFieldSerialization("DiameterMax", _AttributeXmlSerializationConfig);
						newConfig.AddFieldSerialization("DiameterMin", _AttributeXmlSerializationConfig);
						newConfig.AddFieldSerialization("Items", _ElementXmlSerializationConfig);
						_defaultXmlConfig = newConfig;
                    }
                }
            }

			return _defaultXmlConfig;
		}
	

        public override void SetFieldValue(string fieldName, string fieldValue)
		{ 
		
			if (string.Equals(fieldName, "DiameterMax"))
			{
				_DiameterMax = Convert.ToInt32(fieldValue);
			}
			else if (string.Equals(fieldName, "DiameterMin"))
			{
				_DiameterMin = Convert.ToInt32(fieldValue);
			}
			else if (string.Equals(fieldName, "Items"))
			{
				throw new System.NotSupportedException("Cannot set the value of the composition field named \"Items\" from a String because its not supported!");
				
			}
		
	    }

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{ 
		
			throw new System.NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		
	    }
	    
	    public override List<AggregationPropertyInformation> GetAggregationsInfo()
        {
	        List<AggregationPropertyInformation> list = new List<AggregationPropertyInformation>();
	        return list;
        }

		public override int GetSerializationTypeCode() { return 1332985441; }

		public override string GetXmlSerializationElementName() { return CLASS_NAME; }

		protected override void SerializeFields(BinaryWriter bw)
		{
			bw.Write((short)9); // field id
			bw.Write(this._DiameterMax);
			
			bw.Write((short)10); // field id
			bw.Write(this._DiameterMin);
			if(this.ItemsFilled || this.ItemsRemovedIdsFilled)
			{
				bw.Write((short)12); // field id
				int noOfItems = this.Items != null ? this.Items.Count : 0;
				int noOfRemovedItems = (this.Items != null && this.Items.RemovedIds != null) ? this.Items.RemovedIds.Count : 0;

				bw.Write(noOfItems);
				bw.Write(noOfRemovedItems);
				// write the list
				for (int i = 0; i < noOfItems; i++)
				{
					this.Items[i].SerializeToBinary(bw);
				}

				for (int i = 0; i < noOfRemovedItems; i++)
				{
					bw.Write(this.Items.RemovedIds[i]);
				}
			}
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			// read the field id
			for (short fieldId = br.ReadInt16(); fieldId != END_OF_OBJECT_SERIALIZATION_TOKEN && fieldId != END_OF_SERIALIZATION_STREAM_TOKEN; fieldId = br.ReadInt16())
			{
				if (fieldId == 0) // base serialization code
				{
					base.DeserializeFieldsFromBinary(br);
					continue; // after loading base, continue with loading child objects
				}
				if(fieldId == 9) // DiameterMax
				{
					this.DiameterMax = br.ReadInt32();
					continue;
				}
				if(fieldId == 10) // DiameterMin
				{
					this.DiameterMin = br.ReadInt32();
					continue;
				}
				if(fieldId == 12) // Items
				{
					// read the number of childs items
					int noOfItems = br.ReadInt32();
					int noOfRemovedItems = br.ReadInt32();

					// instantiate the list
					this.Items = new EntityList<BubbleChartItem>(noOfItems);
			
					// load the entity list from binary
					for(int i = 0; i < noOfItems; i++)
					{
						this.Items.Add(BaseEntityDeserializer.DeserializeFromBinary<BubbleChartItem>(br));
					}

					for (int i = 0; i < noOfRemovedItems; i++)
					{
						this.Items.RemovedIds.Add(br.ReadInt64());
					}

					continue;
				}
			}

		}


        protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{

			if(String.Equals( fieldName, "DiameterMax"))
			{
				writer.WriteAttributeString(attributeName, this._DiameterMax.ToString());
			}
			else if(String.Equals( fieldName, "DiameterMin"))
			{
				writer.WriteAttributeString(attributeName, this._DiameterMin.ToString());
			}
			else if(String.Equals( fieldName, "Items") && 
                this.ItemsFilled)
			{
				writer.WriteAttributeString(attributeName, this.Items.ToString());
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{

			if(String.Equals( fieldName, "DiameterMax"))
			{
				writer.WriteAttributeString(attributeName, this._DiameterMax.ToString());
			}
			else if(String.Equals( fieldName, "DiameterMin"))
			{
				writer.WriteAttributeString(attributeName, this._DiameterMin.ToString());
			}
			else if(String.Equals( fieldName, "Items") && 
                this.ItemsFilled)
			{
				writer.WriteAttributeString(attributeName, this.Items.ToString());
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{

			if(String.Equals( fieldName, "DiameterMax"))
			{
				writer.WriteElementString(elementName, this.DiameterMax.ToString());
			}
			else if(String.Equals( fieldName, "DiameterMin"))
			{
				writer.WriteElementString(elementName, this.DiameterMin.ToString());
			}
			else if(String.Equals( fieldName, "Items") && 
                this.ItemsFilled)
			{
				writer.WriteStartElement(elementName);
				Items.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}

		}

		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{

			if(String.Equals( fieldName, "DiameterMax"))
			{
				writer.WriteElementString(elementName, this.DiameterMax.ToString());
			}
			else if(String.Equals( fieldName, "DiameterMin"))
			{
				writer.WriteElementString(elementName, this.DiameterMin.ToString());
			}
			else if(String.Equals( fieldName, "Items") && 
                this.ItemsFilled)
			{
				writer.WriteStartElement(elementName);
				Items.ToXml(writer, elemConfig);
				writer.WriteEndElement();
			}

		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{

			if(String.Equals( fieldName, "DiameterMax"))
			{
				reader.Read();
				DiameterMax = Convert.ToInt32(reader.Value);
				reader.Read();
			}
			else if(String.Equals( fieldName, "DiameterMin"))
			{
				reader.Read();
				DiameterMin = Convert.ToInt32(reader.Value);
				reader.Read();
			}
			else if(String.Equals( fieldName, "Items"))
			{
				this.Items = new EntityList<BubbleChartItem>(reader, elemConfig);
			}

		}
	    
		public override bool AutoMergeIsPossible(BaseEntity entity)
	    {
	        BubbleChart _value = (BubbleChart) entity;
	        				if(this.DirtyProperties != null && this.DirtyProperties.Count > 0)
				{
					foreach (string property in this.DirtyProperties)
					{
						switch (property)
						{
							case "DiameterMax":
								if(!object.Equals(this.GetPersistenceValue("DiameterMax"), _value.DiameterMax))
								{
									return false;
								}
								continue;
							case "DiameterMin":
								if(!object.Equals(this.GetPersistenceValue("DiameterMin"), _value.DiameterMin))
								{
									return false;
								}
								continue;
						}
					}
				}
	        
	        return true;
	    }

		public override void MergeVersions(BaseEntity entity)
	    {
	    	BubbleChart _value = (BubbleChart) entity;
		    	if (!IsDirtyProperty("DiameterMax")) this.DiameterMax = _value.DiameterMax;
		    	if (!IsDirtyProperty("DiameterMin")) this.DiameterMin = _value.DiameterMin;
			this.VersionNumber = _value.VersionNumber;    	
	    }
	    
	    #endregion

		#region Database Loading Methods

		public override Repository GetRepository()
		{
			return	Repository;
		}

		public static BubbleChartRepository Repository
		{
			get
			{
				if(repository == null)
				{
					lock(typeof(BubbleChart)) // put a lock so we do not load the repository multiple times under multiple threads
					{
						if(repository == null) // this lock is so we avoid possible overwrite for statically defined .Repository property
						{
							BubbleChartRepository newRepository = new BubbleChartRepository(dataBaseName);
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
		
		#endregion

		#region Entity Persist Methods

		public override void Persist()
		{
			using (TransactionScope mainTrans = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((BubbleChart) this);
				OnAfterPersist();
				mainTrans.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope mainTrans = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((BubbleChart) this);
				OnAfterPersist();
				mainTrans.Complete();
			}
		}

		/// <summary>
		/// To be called post persist callback, when all transactions completed
		/// and we are certain persist was succesful. To be called on ROOT OBJECT ONLY!
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();

			if (this.ItemsFilled)
			{
				foreach (BubbleChartItem child in this.Items)
				{
					child.IsDirty = false;
					child.AfterPersist();
				}
			}

			if (this.ItemsRemovedIdsFilled && this.Items.RemovedIds != null)
			{
                this.Items.RemovedIds.Clear();
			}
		}

		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}
		
		public virtual BubbleChart Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew});
		}

		
		public virtual BubbleChart Clone(EntityCloneConfiguration configuration)
		{
			BubbleChart newObj = new BubbleChart();

			if (configuration.CleanParents)
			{
				// do not cascade to childs
				configuration.CleanParents = false;
			}
			
			
			newObj.DiameterMax = this.DiameterMax;
			newObj.DiameterMin = this.DiameterMin;

			newObj.Id = this.Id;
			

			// clone all child collections
			if (this.Items != null && !configuration.WithoutChilds)
			{
				if(this.ItemsFilled)
				{
					newObj.Items = new EntityList<BubbleChartItem>(new List<BubbleChartItem>(), 0, int.MaxValue);
					foreach (BubbleChartItem entity in this.Items)
					{
						var cloneItem = entity.Clone(configuration);
						newObj.Items.Add(cloneItem);
					}
				}
			}
			newObj.VersionNumber = this.VersionNumber;

			if (configuration.MarkAsNew)
			{
				newObj.MarkNew();
				newObj.Id = GenerateRandomId(); // generate random id for all clones so when we merge back after persisting, we don't have duplicate keys
			}
			return newObj;
		}
		
		#endregion


		#region Validate and Index Methods

	    public static bool IsIndexable { get { return false; } }

        public virtual void Validate()
        { /* placeholder method, implement in inherited class if needed */ }

		#endregion
	}
}
