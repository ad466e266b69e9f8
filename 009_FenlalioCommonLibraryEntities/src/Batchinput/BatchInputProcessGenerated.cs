using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Data;
using System.Text;
using System.Collections.Generic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities.Batchinput;

namespace Fenlalio.CommonLibrary.Entities.Batchinput
{
	/// <summary>
	///  BatchInputProcess entity generated code.
	///  To add/update manual code users should update the inherited entity and not this class.
	///  This class is constantly updated by the code generator and all custom changes will be lost with the risk of breaking the application.
	/// </summary>
	[Serializable()]
	[BaseEntityMetaDataAttribute(TypeCode = 835206025, XmlElementName = "Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class BatchInputProcessGenerated : UniqueIdentifiedBaseEntity
	{

		#region Constructors

		protected BatchInputProcessGenerated()
		{
		}

		#endregion

		#region Public Consts

		/// <summary>
		/// Constant representing the full type name of the entity that is mapped to this class.
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcess";

		/// <summary>
		/// Constant representing the logical entity name of the entity that is mapped to this class.
		/// </summary>
		public const string ENTITY_NAME = "BatchInputProcess";

		#endregion

		#region Private Fields

		private string _Name;
		private string _Description;
		private long _BatchInputFileId;
		private Document _BatchInputFile;
		private EntityList<BatchInputProcessResult> _Results;
		private EntityList<BatchInputProcessParameter> _Parameters;
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		#endregion

		#region Private Static Fields

		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];private static BatchInputProcessRepository repository;

		#endregion

		#region Public Properties

		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}

		/// <summary>
		/// Gets or sets the Name.
		/// </summary>
		/// <value>
		/// Name.
		/// </value>
		public virtual string Name
		{
			get
			{
				return _Name;
			}

			set
			{
				if (!this.CompareProperty(_Name, value))
				{
					this.AddPersistenceValue("Name", _Name);

					_Name = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the Description.
		/// </summary>
		/// <value>
		/// Description.
		/// </value>
		public virtual string Description
		{
			get
			{
				return _Description;
			}

			set
			{
				if (!this.CompareProperty(_Description, value))
				{
					this.AddPersistenceValue("Description", _Description);

					_Description = value;
				}
			}
		}


		[XmlIgnore()]
		public virtual Fenlalio.CommonLibrary.Entities.Documents.Document BatchInputFile
		{
			get
			{
				if ((this.RuntimeState != BaseEntityStateEnum.Deleted) && (_BatchInputFile == null && _BatchInputFileId > 0) )
				{
					_BatchInputFile = Fenlalio.CommonLibrary.Entities.Documents.DocumentGenerated.Repository.GetById(_BatchInputFileId);
				}
				return _BatchInputFile;
			}
			set
			{
				if (_BatchInputFile != value)
				{
					_BatchInputFile = value;
				}
				if (value == null)
				{
					this.BatchInputFileId = 0;
				}
				else
				{
					this.BatchInputFileId = value.Id;
				}
			}
		}
		public virtual long BatchInputFileId
		{
			get
			{
				if ((_BatchInputFile != null) && (_BatchInputFile.Id != _BatchInputFileId))
				{
					_BatchInputFileId = _BatchInputFile.Id;
				}
				return _BatchInputFileId;
			}
			set
			{
				if (!this.CompareProperty(_BatchInputFileId, value))
				{
					if ((_BatchInputFile != null) && (_BatchInputFile.Id != value))
					{
						_BatchInputFile = null;
					}
					this.AddPersistenceValue("BatchInputFileId", _BatchInputFileId);

					_BatchInputFileId = value;
				}
			}
		}
		public virtual bool BatchInputFileFilled
		{
			get
			{
				return _BatchInputFileId > 0;
			}
		}


		[XmlIgnore()]
		public virtual EntityList<BatchInputProcessResult> Results
		{
			get
			{
				if (_Results == null)
				{
					if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Deleted)
					{
						_Results = new EntityList<BatchInputProcessResult>(new List<BatchInputProcessResult>(), 0, int.MaxValue);
					}
					else if (this.Id > 0)
					{
						_Results = Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessResultGenerated.Repository.ByBatchInputProcessResults(this.Id);

						foreach (var item in _Results)
						{
							item.BatchInputProcessResults = (BatchInputProcess)this;
						}
					}
					_Results.AddedItem += OnBatchInputProcessResultAddedToResults;
					_Results.RemovedItem += OnBatchInputProcessResultRemovedFromResults;
				}
				return _Results;
			}
			set
			{
				if (_Results != value)
				{
					if (_Results != null)
					{
						_Results.AddedItem -= OnBatchInputProcessResultAddedToResults;
						_Results.RemovedItem -= OnBatchInputProcessResultRemovedFromResults;

						foreach (var item in _Results)
						{
							item.BatchInputProcessResults = null;
						}
					}

					_Results = value;

					if (_Results != null)
					{
						_Results.AddedItem += OnBatchInputProcessResultAddedToResults;
						_Results.RemovedItem += OnBatchInputProcessResultRemovedFromResults;

						foreach (var item in _Results)
						{
							item.BatchInputProcessResults = (BatchInputProcess)this;
						}
					}

				}
			}
		}

		protected virtual void OnBatchInputProcessResultAddedToResults(CustomListEventArgs<BatchInputProcessResult> args)
		{
			args.Item.BatchInputProcessResults = (BatchInputProcess)this;
		}

		protected virtual void OnBatchInputProcessResultRemovedFromResults(CustomListEventArgs<BatchInputProcessResult> args)
		{
			args.Item.BatchInputProcessResults = null;
		}

		public virtual bool ResultsFilled
		{
			get
			{
				return (_Results != null) && (_Results.Count > 0);
			}
		}
		public virtual bool ResultsRemovedIdsFilled
		{
			get
			{
				return (_Results != null) && (_Results.RemovedIds.Count > 0);
			}
		}


		[XmlIgnore()]
		public virtual EntityList<BatchInputProcessParameter> Parameters
		{
			get
			{
				if (_Parameters == null)
				{
					if (this.IsNew || this.Id <= 0 || this.RuntimeState == BaseEntityStateEnum.Deleted)
					{
						_Parameters = new EntityList<BatchInputProcessParameter>(new List<BatchInputProcessParameter>(), 0, int.MaxValue);
					}
					else if (this.Id > 0)
					{
						_Parameters = Fenlalio.CommonLibrary.Entities.Batchinput.BatchInputProcessParameterGenerated.Repository.ByBatchInputProcessParameters(this.Id);

						foreach (var item in _Parameters)
						{
							item.BatchInputProcessParameters = (BatchInputProcess)this;
						}
					}
					_Parameters.AddedItem += OnBatchInputProcessParameterAddedToParameters;
					_Parameters.RemovedItem += OnBatchInputProcessParameterRemovedFromParameters;
				}
				return _Parameters;
			}
			set
			{
				if (_Parameters != value)
				{
					if (_Parameters != null)
					{
						_Parameters.AddedItem -= OnBatchInputProcessParameterAddedToParameters;
						_Parameters.RemovedItem -= OnBatchInputProcessParameterRemovedFromParameters;

						foreach (var item in _Parameters)
						{
							item.BatchInputProcessParameters = null;
						}
					}

					_Parameters = value;

					if (_Parameters != null)
					{
						_Parameters.AddedItem += OnBatchInputProcessParameterAddedToParameters;
						_Parameters.RemovedItem += OnBatchInputProcessParameterRemovedFromParameters;

						foreach (var item in _Parameters)
						{
							item.BatchInputProcessParameters = (BatchInputProcess)this;
						}
					}

				}
			}
		}

		protected virtual void OnBatchInputProcessParameterAddedToParameters(CustomListEventArgs<BatchInputProcessParameter> args)
		{
			args.Item.BatchInputProcessParameters = (BatchInputProcess)this;
		}

		protected virtual void OnBatchInputProcessParameterRemovedFromParameters(CustomListEventArgs<BatchInputProcessParameter> args)
		{
			args.Item.BatchInputProcessParameters = null;
		}

		public virtual bool ParametersFilled
		{
			get
			{
				return (_Parameters != null) && (_Parameters.Count > 0);
			}
		}
		public virtual bool ParametersRemovedIdsFilled
		{
			get
			{
				return (_Parameters != null) && (_Parameters.RemovedIds.Count > 0);
			}
		}

		/// <summary>
		/// Gets the repository.
		/// </summary>
		[XmlIgnore()]
		public static new BatchInputProcessRepository Repository
		{
			get
			{
				if (repository == null)
				{
					lock (typeof(BatchInputProcess))
					{
						if (repository == null)
						{
							BatchInputProcessRepository newRepository = new BatchInputProcessRepository(dataBaseName);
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

		#region Overrides Methods

		public override void Persist()
		{
			using (System.Transactions.TransactionScope transation = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Save((BatchInputProcess)this);
				this.OnAfterPersist();
				transation.Complete();
			}
		}

		public override void Delete()
		{
			using (System.Transactions.TransactionScope transation = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, BaseEntity.DefaultTransactionOptions))
			{
				Repository.Delete((BatchInputProcess)this);
				this.OnAfterPersist();
				transation.Complete();
			}
		}

		public override object Clone()
		{
			return this.Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		public virtual BatchInputProcess Clone(bool markAsNew)
		{
			return this.Clone(new EntityCloneConfiguration { MarkAsNew = markAsNew });
		}

		public virtual BatchInputProcess Clone(EntityCloneConfiguration configuration)
		{
			BatchInputProcess clonedEntity = new BatchInputProcess();
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			else
			{
				clonedEntity.BatchInputFileId = this.BatchInputFileId;
			}
			clonedEntity.Description = this.Description;
			clonedEntity.Id = this.Id;
			clonedEntity.Name = this.Name;

			if (this.Parameters != null && !configuration.WithoutChilds && this.Parameters.Count > 0)
			{
				clonedEntity.Parameters = new EntityList<BatchInputProcessParameter>(new List<BatchInputProcessParameter>(),0,int.MaxValue);
				foreach (var item in this.Parameters)
				{
					BatchInputProcessParameter clonedItem = (BatchInputProcessParameter)item.Clone(configuration);
					clonedItem.BatchInputProcessParameters = clonedEntity;
					clonedEntity.Parameters.Add(clonedItem);
				}
			}
			if (this.Results != null && !configuration.WithoutChilds && this.Results.Count > 0)
			{
				clonedEntity.Results = new EntityList<BatchInputProcessResult>(new List<BatchInputProcessResult>(),0,int.MaxValue);
				foreach (var item in this.Results)
				{
					BatchInputProcessResult clonedItem = (BatchInputProcessResult)item.Clone(configuration);
					clonedItem.BatchInputProcessResults = clonedEntity;
					clonedEntity.Results.Add(clonedItem);
				}
			}
			clonedEntity.VersionNumber = this.VersionNumber;

			if (configuration.MarkAsNew)
			{
				clonedEntity.MarkNew();
				clonedEntity.Id = GenerateRandomId();
				clonedEntity.UniqueIdentifier = null;
			}

			if (configuration.RefreshUniqueIdentifiers)
			{
				clonedEntity.AssignUniqueIdentifier();
			}
			else if (!configuration.MarkAsNew)
			{
				clonedEntity.UniqueIdentifier = this.UniqueIdentifier;
			}

			return clonedEntity;
		}


		#endregion

		#region Custom Serialization methods

		public override int GetSerializationTypeCode()
		{
			return 835206025;
		}

		public override string GetXmlSerializationElementName()
		{
			return BatchInputProcessGenerated.CLASS_NAME;
		}

		protected override void SerializeFields(BinaryWriter bw)
		{

			if(this.BatchInputFile !=null)
			{
				//[2] - BatchInputFileId - Aggregation
				bw.Write((short)2);
				bw.Write(this.BatchInputFileId);
			}

			if (this.Description != null)
			{
				//[10] - Description - Field
				bw.Write((short)10);
				bw.Write(this.Description);
			}

			if (this.Name != null)
			{
				//[12] - Name - Field
				bw.Write((short)12);
				bw.Write(this.Name);
			}
			if(this.Parameters != null && (this.Parameters.Count > 0 || (this.Parameters.RemovedIds != null && this.Parameters.RemovedIds.Count > 0)))
			{
				//[13] - Parameters - Composition
				bw.Write((short)13);
				int parametersCount = (this.Parameters != null) ? this.Parameters.Count : 0;
				int parametersRemovedCount = (this.Parameters != null && this.Parameters.RemovedIds != null) ? this.Parameters.RemovedIds.Count : 0;
				bw.Write(parametersCount);
				bw.Write(parametersRemovedCount);
				for (int counter = 0; counter < parametersCount; counter++)
				{
					this.Parameters[counter].SerializeToBinary(bw);
				}
				for (int counter = 0; counter < parametersRemovedCount; counter++)
				{
					bw.Write(this.Parameters.RemovedIds[counter]);
				}
			}
			if(this.Results != null && (this.Results.Count > 0 || (this.Results.RemovedIds != null && this.Results.RemovedIds.Count > 0)))
			{
				//[15] - Results - Composition
				bw.Write((short)15);
				int resultsCount = (this.Results != null) ? this.Results.Count : 0;
				int resultsRemovedCount = (this.Results != null && this.Results.RemovedIds != null) ? this.Results.RemovedIds.Count : 0;
				bw.Write(resultsCount);
				bw.Write(resultsRemovedCount);
				for (int counter = 0; counter < resultsCount; counter++)
				{
					this.Results[counter].SerializeToBinary(bw);
				}
				for (int counter = 0; counter < resultsRemovedCount; counter++)
				{
					bw.Write(this.Results.RemovedIds[counter]);
				}
			}

			if (this.UniqueIdentifier != null)
			{
				//[16] - UniqueIdentifier - Field
				bw.Write((short)16);
				bw.Write(this.UniqueIdentifier);
			}

			// 0 is reserved to base class fields serialization flags
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			short serializationFlags = br.ReadInt16();
			while ((serializationFlags != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN) && (serializationFlags != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN))
			{
				if (serializationFlags == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				//[2] - BatchInputFileId - Aggregation
				if (serializationFlags == 2)
				{
					this._BatchInputFileId = br.ReadInt64();
				}
				//[10] - Description - Field
				if (serializationFlags == 10)
				{
					this.Description = br.ReadString();
				}
				//[12] - Name - Field
				if (serializationFlags == 12)
				{
					this.Name = br.ReadString();
				}
				//[13] - Parameters - Composition
				if (serializationFlags == 13)
				{
					int parametersCount = br.ReadInt32();
					int parametersRemovedCount = br.ReadInt32();
					this.Parameters = new EntityList<BatchInputProcessParameter>(parametersCount);
					for (int counter = 0; counter < parametersCount; counter++)
					{
						this.Parameters.Add(BaseEntityDeserializer.DeserializeFromBinary<BatchInputProcessParameter>(br));
					}
					for (int counter = 0; counter < parametersRemovedCount; counter++)
					{
						this.Parameters.RemovedIds.Add(br.ReadInt64());
					}
				}
				//[15] - Results - Composition
				if (serializationFlags == 15)
				{
					int resultsCount = br.ReadInt32();
					int resultsRemovedCount = br.ReadInt32();
					this.Results = new EntityList<BatchInputProcessResult>(resultsCount);
					for (int counter = 0; counter < resultsCount; counter++)
					{
						this.Results.Add(BaseEntityDeserializer.DeserializeFromBinary<BatchInputProcessResult>(br));
					}
					for (int counter = 0; counter < resultsRemovedCount; counter++)
					{
						this.Results.RemovedIds.Add(br.ReadInt64());
					}
				}
				//[16] - UniqueIdentifier - Field
				if (serializationFlags == 16)
				{
					this.UniqueIdentifier = br.ReadString();
				}
				serializationFlags = br.ReadInt16();
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer,AttributeXmlSerializationConfig config,string fieldName, string attributeName)
		{
			if (string.Equals(fieldName,"BatchInputFile") && this.BatchInputFile != null)
			{
				//[2] - BatchInputFile - Aggregation
				writer.WriteAttributeString(attributeName, this.BatchInputFileId.ToString());
			}
			else if (string.Equals(fieldName,"Description") && this.Description != null)
			{
				//[10] - Description - Field
				writer.WriteAttributeString(attributeName, this.Description.ToString());
			}
			else if (string.Equals(fieldName,"Name") && this.Name != null)
			{
				//[12] - Name - Field
				writer.WriteAttributeString(attributeName, this.Name.ToString());
			}
			else if (string.Equals(fieldName, "Parameters")&& (this.Parameters != null) && (this.Parameters.Count > 0))
			{
				//[13] - Parameters - Composition
				writer.WriteAttributeString(attributeName, this.Parameters.ToString());
			}
			else if (string.Equals(fieldName, "Results")&& (this.Results != null) && (this.Results.Count > 0))
			{
				//[15] - Results - Composition
				writer.WriteAttributeString(attributeName, this.Results.ToString());
			}
			else if (string.Equals(fieldName,"UniqueIdentifier") && this.UniqueIdentifier != null)
			{
				//[16] - UniqueIdentifier - Field
				writer.WriteAttributeString(attributeName, this.UniqueIdentifier.ToString());
			}
		}
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			if (string.Equals(fieldName,"BatchInputFile") && this.BatchInputFile != null)
			{
				//[2] - BatchInputFile - Aggregation
				writer.WriteAttributeString(attributeName, this.BatchInputFileId.ToString());
				string aggregatedKey = this.BatchInputFile.GetExtendedEntityKey();
				if (!aggregatedEntities.ContainsKey(aggregatedKey))
				{
					BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize();
					entityToSerialize.Key = aggregatedKey;
					entityToSerialize.Entity = this.BatchInputFile;
					entityToSerialize.Path = currentPath + ".BatchInputFile";
					aggregatedEntities.Add(aggregatedKey, entityToSerialize);
				}
			}
			else if (string.Equals(fieldName,"Description") && this.Description != null)
			{
				//[10] - Description - Field
				writer.WriteAttributeString(attributeName, this.Description.ToString());
			}
			else if (string.Equals(fieldName,"Name") && this.Name != null)
			{
				//[12] - Name - Field
				writer.WriteAttributeString(attributeName, this.Name.ToString());
			}
			else if (string.Equals(fieldName, "Parameters")&& (this.Parameters != null) && (this.Parameters.Count > 0))
			{
				//[13] - Parameters - Composition
				writer.WriteAttributeString(attributeName, this.Parameters.ToString());
			}
			else if (string.Equals(fieldName, "Results")&& (this.Results != null) && (this.Results.Count > 0))
			{
				//[15] - Results - Composition
				writer.WriteAttributeString(attributeName, this.Results.ToString());
			}
			else        
                        if (string.Equals(fieldName,"UniqueIdentifier") && this.UniqueIdentifier != null)
			{
				//[16] - UniqueIdentifier - Field
				writer.WriteAttributeString(attributeName, this.UniqueIdentifier.ToString());
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName,"BatchInputFile") && this.BatchInputFile != null)
			{
				//[2] - BatchInputFile - Aggregation
				writer.WriteElementString(elementName, this.BatchInputFileId.ToString());
			}
			else if (string.Equals(fieldName,"Description") && this.Description != null)
			{
				//[10] - Description - Field
				writer.WriteElementString(elementName, this.Description.ToString());
			}
			else if (string.Equals(fieldName,"Name") && this.Name != null)
			{
				//[12] - Name - Field
				writer.WriteElementString(elementName, this.Name.ToString());
			}
			else if (string.Equals(fieldName, "Parameters")&& (this.Parameters != null) && (this.Parameters.Count > 0))
			{
				//[13] - Parameters - Composition
				writer.WriteStartElement(elementName);
				this.Parameters.ToXml(writer,elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "Results")&& (this.Results != null) && (this.Results.Count > 0))
			{
				//[15] - Results - Composition
				writer.WriteStartElement(elementName);
				this.Results.ToXml(writer,elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName,"UniqueIdentifier") && this.UniqueIdentifier != null)
			{
				//[16] - UniqueIdentifier - Field
				writer.WriteElementString(elementName, this.UniqueIdentifier.ToString());
			}
		}
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
			if (string.Equals(fieldName,"BatchInputFile") && this.BatchInputFile != null)
			{
				//[2] - BatchInputFile - Aggregation
				writer.WriteElementString(elementName, this.BatchInputFileId.ToString());

				string aggregatedKey = this.BatchInputFile.GetExtendedEntityKey();
				if (!aggregatedEntities.ContainsKey(aggregatedKey))
				{
					BaseEntityToSerialize entityToSerialize = new BaseEntityToSerialize();
					entityToSerialize.Key = aggregatedKey;
					entityToSerialize.Entity = this.BatchInputFile;
					entityToSerialize.Path = currentPath + ".BatchInputFile";
					aggregatedEntities.Add(aggregatedKey, entityToSerialize);
				}
			}
			else if (string.Equals(fieldName,"Description") && this.Description != null)
			{
				//[10] - Description - Field
				writer.WriteElementString(elementName, this.Description.ToString());
			}
			else if (string.Equals(fieldName,"Name") && this.Name != null)
			{
				//[12] - Name - Field
				writer.WriteElementString(elementName, this.Name.ToString());
			}
			else if (string.Equals(fieldName, "Parameters")&& (this.Parameters != null) && (this.Parameters.Count > 0))
			{
				//[13] - Parameters - Composition
				writer.WriteStartElement(elementName);
				this.Parameters.ToXml(writer,elemConfig);
				writer.WriteEndElement();
			}
			else if (string.Equals(fieldName, "Results")&& (this.Results != null) && (this.Results.Count > 0))
			{
				//[15] - Results - Composition
				writer.WriteStartElement(elementName);
				this.Results.ToXml(writer,elemConfig);
				writer.WriteEndElement();
			}
			else        
                        if (string.Equals(fieldName,"UniqueIdentifier") && this.UniqueIdentifier != null)
			{
				//[16] - UniqueIdentifier - Field
				writer.WriteElementString(elementName, this.UniqueIdentifier.ToString());
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName,"BatchInputFile"))
			{
				//[2] - BatchInputFile - Aggregation
				reader.Read();
				this.BatchInputFileId = Convert.ToInt64(reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName,"Description"))
			{
				//[10] - Description - Field
				reader.Read();
				this.Description = reader.Value;
				reader.Read();

			}
			else if (string.Equals(fieldName,"Name"))
			{
				//[12] - Name - Field
				reader.Read();
				this.Name = reader.Value;
				reader.Read();

			}
			else if (string.Equals(fieldName,"Parameters"))
			{
				//[13] - Parameters - Composition
				this.Parameters = new EntityList<BatchInputProcessParameter>(reader, elemConfig);
			}
			else if (string.Equals(fieldName,"Results"))
			{
				//[15] - Results - Composition
				this.Results = new EntityList<BatchInputProcessResult>(reader, elemConfig);
			}
			else if (string.Equals(fieldName,"UniqueIdentifier"))
			{
				//[16] - UniqueIdentifier - Field
				reader.Read();
				this.UniqueIdentifier = reader.Value;
				reader.Read();

			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			if (string.Equals(fieldName,"BatchInputFile"))
			{
				//[2] - BatchInputFile - Aggregation
				this.BatchInputFileId = Convert.ToInt64(fieldValue);
			}
			else if (string.Equals(fieldName,"Description"))
			{
				//[10] - Description - Field
				this._Description = fieldValue;
			}
			else if (string.Equals(fieldName,"Name"))
			{
				//[12] - Name - Field
				this._Name = fieldValue;
			}
			else if (string.Equals(fieldName,"Parameters"))
			{
				//[13] - Parameters - Composition
				throw new NotSupportedException("Cannot set the value of the composition field named \"Parameters\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName,"Results"))
			{
				//[15] - Results - Composition
				throw new NotSupportedException("Cannot set the value of the composition field named \"Results\" from a String because its not supported!");
			}
			else if (string.Equals(fieldName,"UniqueIdentifier"))
			{
				//[16] - UniqueIdentifier - Field
				this.UniqueIdentifier = fieldValue;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			if (string.Equals(fieldName,"BatchInputFile"))
			{
				this.BatchInputFile = (Fenlalio.CommonLibrary.Entities.Documents.Document)value;
			}else
			{
				throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
			}
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregationsInfo = new List<AggregationPropertyInformation>();
			if(this.BatchInputFileId > 0)
			{
				aggregationsInfo.Add(new AggregationPropertyInformation
				{
					EntityId = this.BatchInputFileId,
					PropertyName = "BatchInputFile",
					Namespace = "Fenlalio.CommonLibrary.Entities.Documents.Document"
                });
			}
			return aggregationsInfo;
		}


		#endregion

		#region Composites Members

		#endregion

		#region Child Updating Methods

		public override void MarkCompositionsNew(bool deep)
		{
			foreach (var item in this.Parameters) { item.MarkNew(deep); }
			foreach (var item in this.Results) { item.MarkNew(deep); }
		}

		#endregion

		#region Xml Serialization Methods

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						XmlSerializationConfig xmlSerializationConfig = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attributesXmlSerializationConfig = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elementXmlSerializationConfig = new ElementXmlSerializationConfig();
						xmlSerializationConfig.AddFieldSerialization("Id", attributesXmlSerializationConfig);

						xmlSerializationConfig.AddFieldSerialization("VersionNumber", attributesXmlSerializationConfig);

						xmlSerializationConfig.AddFieldSerialization("BatchInputFile", attributesXmlSerializationConfig);
						xmlSerializationConfig.AddFieldSerialization("Description", attributesXmlSerializationConfig);
						xmlSerializationConfig.AddFieldSerialization("Name", attributesXmlSerializationConfig);
						xmlSerializationConfig.AddFieldSerialization("Parameters", elementXmlSerializationConfig);
						xmlSerializationConfig.AddFieldSerialization("Results", elementXmlSerializationConfig);
						xmlSerializationConfig.AddFieldSerialization("UniqueIdentifier", attributesXmlSerializationConfig);
						_defaultXmlConfig = xmlSerializationConfig;
					}
				}
			}
			return _defaultXmlConfig;
		}

		#endregion

		#region Equal and GetHashCode

		public override bool Equals(object other)
		{
			return other is BatchInputProcess && Equals((BatchInputProcess)other, null);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(BatchInputProcess other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(BatchInputProcess other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool areEquals = true;

			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					BaseEntityComparisonOptions options = (compareOptionsList != null) ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					bool shouldComparePrimaryKeys = (options == null) || (options.CompareAllValues);
					if (areEquals)
					{
						if (options == null || options.ShouldCompare("BatchInputFile"))
						{
							areEquals = this.BatchInputFileId.Equals(other.BatchInputFileId);
						}
					}
						if (areEquals)
						{
							if (options == null || options.ShouldCompare("Description"))
							{
								if (((other.Description == null) && (this.Description == null)))
								{
									areEquals = true;
								}
								else if (((this.Description != null) && (other.Description != null)))
								{
									areEquals = this.Description.Equals(other.Description);
								}
								else
								{
									areEquals = false;
								}
							}
						}
						if (areEquals)
						{
							if (shouldComparePrimaryKeys)
							{
								if (options == null || options.ShouldCompare("Id"))
								{
									areEquals = this.Id.Equals(other.Id);
								}
							}
						}
						if (areEquals)
						{
							if (options == null || options.ShouldCompare("Name"))
							{
								if (((other.Name == null) && (this.Name == null)))
								{
									areEquals = true;
								}
								else if (((this.Name != null) && (other.Name != null)))
								{
									areEquals = this.Name.Equals(other.Name);
								}
								else
								{
									areEquals = false;
								}
							}
						}
						if (areEquals)
						{
							if (options == null || options.ShouldCompare("Parameters"))
							{
								if (((other.Parameters == null) && (this.Parameters == null)))
								{
									areEquals = true;
								}
								else if (((this.Parameters != null) && (other.Parameters != null)))
								{
									if (this.Parameters.Count == other.Parameters.Count)
									{
										for (int counter = 0; areEquals && counter < this.Parameters.Count; counter++)
										{
											if (this.Parameters[counter] == null && other.Parameters[counter] == null)
											{
												areEquals = true;
											}
											else if (this.Parameters[counter] != null && other.Parameters[counter] != null)
											{
													areEquals = this.Parameters[counter].Equals(other.Parameters[counter], compareOptionsList, compareHandler);
											}
											else
											{
												areEquals = false;
											}
										}
									}
									else
									{
										areEquals = false;
									}
								}
								else
								{
									areEquals = false;
								}
							}
						}
						if (areEquals)
						{
							if (options == null || options.ShouldCompare("Results"))
							{
								if (((other.Results == null) && (this.Results == null)))
								{
									areEquals = true;
								}
								else if (((this.Results != null) && (other.Results != null)))
								{
									if (this.Results.Count == other.Results.Count)
									{
										for (int counter = 0; areEquals && counter < this.Results.Count; counter++)
										{
											if (this.Results[counter] == null && other.Results[counter] == null)
											{
												areEquals = true;
											}
											else if (this.Results[counter] != null && other.Results[counter] != null)
											{
													areEquals = this.Results[counter].Equals(other.Results[counter], compareOptionsList, compareHandler);
											}
											else
											{
												areEquals = false;
											}
										}
									}
									else
									{
										areEquals = false;
									}
								}
								else
								{
									areEquals = false;
								}
							}
						}
						if (areEquals && (options == null || options.ShouldCompare("UniqueIdentifier")))
						{
							if (((other.UniqueIdentifier == null) && (this.UniqueIdentifier == null)))
							{
								areEquals = true;
							}
							else if (((this.UniqueIdentifier != null) && (other.UniqueIdentifier != null)))
							{
								areEquals = this.UniqueIdentifier.Equals(other.UniqueIdentifier);
							}
							else
							{
								areEquals = false;
							}
						}
				}
				else
				{
					areEquals = false;
				}
			}

			return areEquals;
		}

		#endregion

		#region INickNameable implementation
		public override Repository GetRepository()
		{
			return BatchInputProcessGenerated.Repository;
		}

		public override string GetNickName()
		{
			return this.Name;
		}

		#endregion

		#region Datasync

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			BatchInputProcess server = (BatchInputProcess) entity;
			if ((base.DirtyProperties != null) && (base.DirtyProperties.Keys.Count > 0))
			{
				foreach (string propertyName in base.DirtyProperties.Keys)
				{
					switch (propertyName)
					{
						case "Description": if (!string.Equals((string) base.GetPersistenceValue("Description"), server.Description)) { return false; } break;
						case "Name": if (!string.Equals((string) base.GetPersistenceValue("Name"), server.Name)) { return false; } break;
					case "UniqueIdentifier": if (!string.Equals((string)base.GetPersistenceValue("UniqueIdentifier"), server.UniqueIdentifier)) { return false; } break;
				}
				}
			}
			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			BatchInputProcess server = (BatchInputProcess) entity;
			if (!IsDirtyProperty("Description")) this.Description = server.Description;
			if (!IsDirtyProperty("Name")) this.Name = server.Name;
			if (!IsDirtyProperty("UniqueIdentifier")) this.UniqueIdentifier = server.UniqueIdentifier;
			this.VersionNumber = server.VersionNumber;
		}

		#endregion

		#region other methods

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			if (this.ParametersFilled)
			{
				foreach (BatchInputProcessParameter item in this.Parameters)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}
			if ((this.ParametersRemovedIdsFilled) && (this.Parameters != null) && (this.Parameters.RemovedIds != null))
			{
				this.Parameters.RemovedIds.Clear();
			}
			if (this.ResultsFilled)
			{
				foreach (BatchInputProcessResult item in this.Results)
				{
					item.IsDirty = false;
					item.AfterPersist();
				}
			}
			if ((this.ResultsRemovedIdsFilled) && (this.Results != null) && (this.Results.RemovedIds != null))
			{
				this.Results.RemovedIds.Clear();
			}
		}

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("BatchInputFile")))
			{
				_BatchInputFileId = BaseEntity.GetInt64(dr, "BatchInputFile");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Description")))
			{
				_Description = BaseEntity.GetString(dr, "Description");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("Name")))
			{
				_Name = BaseEntity.GetString(dr, "Name");
			}
		}
		#endregion

		#region Index Methods

		public static bool IsIndexable
		{
			get
			{
				return true;
			}
		}

		public override string GetIndexRawData()
		{
			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(Description);
			stringBuilder.Append(' ');
			stringBuilder.Append(Name);
			return stringBuilder.ToString().Trim();
		}

		#endregion

		#region Validation logic

		public virtual void Validate()
		{
			if (BaseValidationContext.Current.Nodes.Contains("Name") && Name == null)
			{
				BaseValidationContext.Current.AddValidationMessage("Name", new ValidationMessage { Text = "Name is required.", MessageType = MessageType.Error });
			}
			if (BaseValidationContext.Current.Nodes.Contains("BatchInputFileId") && BatchInputFileId <= 0)
			{
				ILanguageService translator = ServiceLocator.GetService<ILanguageService>();
				string strBatchInputFileIdMsg = translator.GetValidationMessageTranslatated("CommonLibrary.Batchinput.BatchInputProcess.ValidationMessages.BatchInputFileId.requiredBatchInputFile", CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.GetLanguageCode());
				BaseValidationContext.Current.AddValidationMessage("BatchInputFileId", new ValidationMessage { Text = strBatchInputFileIdMsg, MessageType = MessageType.Error });
			}
		}

		#endregion

	}
}
