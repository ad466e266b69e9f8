using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Transactions;
using System.Xml;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	/// <summary>
	/// This object represents the properties and methods of a DateRule.
	/// </summary>
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Fenlalio.CommonLibrary.Entities.BaseEntityMetaDataAttribute(TypeCode =1037702779, XmlElementName = CLASS_NAME)]

	public abstract class DateRuleGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity
	{

		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Common.DateRule";
		public const string ENTITY_NAME = "DateRule";

		/// <summary>
		/// Gets the Full Type Name.
		/// </summary>
		/// <returns>The Full Type Name of this Entity.</returns>
		public override string ClassName
		{
			get
			{
				return CLASS_NAME;
			}
		}


		/// <summary>
		/// Gets the entity name.
		/// </summary>
		/// <returns>The entity name.</returns>
		public override string EntityName
		{
			get
			{
				return ENTITY_NAME;
			}
		}


		private string _ValidationMessage;

		/// <summary>
		/// This method sets and retrieves the value of the field ValidationMessage on the DateRule object.
		/// </summary>
		/// <value>This parameter is of type string.</value>
		/// <returns>This method returns a value of type string.</returns>

		public virtual string ValidationMessage
		{
			get	
			{
				return _ValidationMessage;
			}

			set
			{
				if (!(CompareProperty(_ValidationMessage, value)))
				{
					this.AddPersistenceValue("ValidationMessage", _ValidationMessage);

					_ValidationMessage = value;
				}
			}
		}
		

		private DateTypeEnum _Target;

		/// <summary>
		/// This method sets and retrieves the value of the field Target on the DateRule object.
		/// </summary>
		/// <value>This parameter is of type DateTypeEnum.</value>
		/// <returns>This method returns a value of type DateTypeEnum.</returns>

		public virtual DateTypeEnum Target
		{
			get	
			{
				return _Target;
			}

			set
			{
				if (!(CompareProperty(_Target, value)))
				{
					this.AddPersistenceValue("Target", _Target);

					_Target = value;
				}
			}
		}
		

		private DateSpecificRuleTypeEnum _Type;

		/// <summary>
		/// This method sets and retrieves the value of the field Type on the DateRule object.
		/// </summary>
		/// <value>This parameter is of type DateSpecificRuleTypeEnum.</value>
		/// <returns>This method returns a value of type DateSpecificRuleTypeEnum.</returns>

		public virtual DateSpecificRuleTypeEnum Type
		{
			get	
			{
				return _Type;
			}

			set
			{
				if (!(CompareProperty(_Type, value)))
				{
					this.AddPersistenceValue("Type", _Type);

					_Type = value;
				}
			}
		}
		

		private double? _MinNumber;

		/// <summary>
		/// This method sets and retrieves the value of the field MinNumber on the DateRule object.
		/// </summary>
		/// <value>This parameter is of type double?.</value>
		/// <returns>This method returns a value of type double?.</returns>

		public virtual double? MinNumber
		{
			get	
			{
				return _MinNumber;
			}

			set
			{
				if (!(CompareProperty(_MinNumber, value)))
				{
					this.AddPersistenceValue("MinNumber", _MinNumber);

					_MinNumber = value;
				}
			}
		}
		

		private double? _MaxNumber;

		/// <summary>
		/// This method sets and retrieves the value of the field MaxNumber on the DateRule object.
		/// </summary>
		/// <value>This parameter is of type double?.</value>
		/// <returns>This method returns a value of type double?.</returns>

		public virtual double? MaxNumber
		{
			get	
			{
				return _MaxNumber;
			}

			set
			{
				if (!(CompareProperty(_MaxNumber, value)))
				{
					this.AddPersistenceValue("MaxNumber", _MaxNumber);

					_MaxNumber = value;
				}
			}
		}
		

		private string _CurrencyCode;

		/// <summary>
		/// This method sets and retrieves the value of the field CurrencyCode on the DateRule object.
		/// </summary>
		/// <value>This parameter is of type string.</value>
		/// <returns>This method returns a value of type string.</returns>

		public virtual string CurrencyCode
		{
			get	
			{
				return _CurrencyCode;
			}

			set
			{
				if (!(CompareProperty(_CurrencyCode, value)))
				{
					this.AddPersistenceValue("CurrencyCode", _CurrencyCode);

					_CurrencyCode = value;
				}
			}
		}
		

		private string _RequestUniqueName;

		/// <summary>
		/// This method sets and retrieves the value of the field RequestUniqueName on the DateRule object.
		/// </summary>
		/// <value>This parameter is of type string.</value>
		/// <returns>This method returns a value of type string.</returns>

		public virtual string RequestUniqueName
		{
			get	
			{
				return _RequestUniqueName;
			}

			set
			{
				if (!(CompareProperty(_RequestUniqueName, value)))
				{
					this.AddPersistenceValue("RequestUniqueName", _RequestUniqueName);

					_RequestUniqueName = value;
				}
			}
		}
		

		private int? _OpeningEnvelopeIndex;

		/// <summary>
		/// This method sets and retrieves the value of the field OpeningEnvelopeIndex on the DateRule object.
		/// </summary>
		/// <value>This parameter is of type int?.</value>
		/// <returns>This method returns a value of type int?.</returns>

		public virtual int? OpeningEnvelopeIndex
		{
			get	
			{
				return _OpeningEnvelopeIndex;
			}

			set
			{
				if (!(CompareProperty(_OpeningEnvelopeIndex, value)))
				{
					this.AddPersistenceValue("OpeningEnvelopeIndex", _OpeningEnvelopeIndex);

					_OpeningEnvelopeIndex = value;
				}
			}
		}
		

		private EntityList<DateRule> _Condition;

		/// <summary>
		/// This method sets and retrieves the value of the field Condition on the DateRule object.
		/// </summary>
		/// <value>This parameter is of type EntityList<DateRule>.</value>
		/// <returns>This method returns a value of type EntityList<DateRule>.</returns>
		[XmlIgnore()]

		public virtual EntityList<DateRule> Condition
		{
			get	
			{
				if(_Condition == null)
				{
					_Condition = new EntityList<DateRule>();
				}


				return _Condition;
			}

			set
			{
				_Condition = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the composition field named 'Condition' was filled or not.
		/// </summary>
		/// <returns>True if the composition field named 'Condition' was filled, false otherwise.</returns>
		public virtual bool ConditionFilled
		{
			get
			{
				return (this._Condition != null && this._Condition.Count > 0);
			}
		}


		/// <summary>
		/// Gets a value indicating whether items were removed from the composition field named 'Condition'.
		/// </summary>
		/// <returns>True if the composition field named 'Condition' holds removed ids, false otherwise.</returns>
		public virtual bool ConditionRemovedIdsFilled
		{
			get
			{
				return (this._Condition != null && this._Condition.RemovedIds.Count > 0);
			}
		}




		private bool? _UseDefaultWorkingHours;

		/// <summary>
		/// This method sets and retrieves the value of the field UseDefaultWorkingHours on the DateRule object.
		/// </summary>
		/// <value>This parameter is of type bool?.</value>
		/// <returns>This method returns a value of type bool?.</returns>

		public virtual bool? UseDefaultWorkingHours
		{
			get	
			{
				return _UseDefaultWorkingHours;
			}

			set
			{
				if (!(CompareProperty(_UseDefaultWorkingHours, value)))
				{
					this.AddPersistenceValue("UseDefaultWorkingHours", _UseDefaultWorkingHours);

					_UseDefaultWorkingHours = value;
				}
			}
		}
		

		private DateRuleSpecificHours _SpecificWorkingHours;

		/// <summary>
		/// This method sets and retrieves the value of the field SpecificWorkingHours on the DateRule object.
		/// </summary>
		/// <value>This parameter is of type DateRuleSpecificHours.</value>
		/// <returns>This method returns a value of type DateRuleSpecificHours.</returns>
		[XmlIgnore()]

		public virtual DateRuleSpecificHours SpecificWorkingHours
		{
			get	
			{
				return _SpecificWorkingHours;
			}

			set
			{
				_SpecificWorkingHours = value;
			}
		}

		/// <summary>
		/// Gets a value indicating whether the composition field named 'SpecificWorkingHours' was filled or not.
		/// </summary>
		/// <returns>True if the composition field named 'SpecificWorkingHours' was filled, false otherwise.</returns>
		public virtual bool SpecificWorkingHoursFilled
		{
			get
			{
				return !ReferenceEquals(this._SpecificWorkingHours, null);
			}
		}
		
		/// <summary>
		/// Defines the value that will be returned EVERY time this entity implements the GetEntityUniqueCode method.
		/// </summary>
		/// <returns>A specific value that will be returned every time GetEntityUniqueCode is executed.</returns>
		public override string GetEntityUniqueCode
		{
			get 
			{ 
				return Id.ToString();
			}
		}
		private static DateRuleRepository repository;


		/// <summary>
		/// Gets or sets the repository of this Entity.
		/// </summary>
		/// <returns>The repository of this Entity.</returns>
		public static DateRuleRepository Repository
		{
			get
			{
				if(repository == null)
				{
					lock(typeof(DateRule))
					{
						if(repository == null)
						{
							DateRuleRepository newRepository = new DateRuleRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
                return repository;
			}

            set { repository = value; }
		}



		public override void Persist()
		{
			using(TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required,DefaultTransactionOptions))
			{
				
				Repository.Save((DateRule)this);
				this.OnAfterPersist();
				transactionScope.Complete();
			}
		}
		
		public override void Delete()
		{
			using(TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.Required,DefaultTransactionOptions))
			{
				Repository.Delete((DateRule)this);
				this.OnAfterPersist();
				transactionScope.Complete();
			}
		}



		/// <summary>
		/// Clones this object.
		/// </summary>
		/// <returns>The cloned object.</returns>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Clones the specified mark as new.
		/// </summary>
		/// <param name="markAsNew">if set to <c>true</c> [mark as new].</param>
		/// <returns>The cloned object.</returns>
		public virtual DateRule Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

					
		/// <summary>
		/// Clones the specified configuration.
		/// </summary>
		/// <param name="configuration">The configuration.</param>
		/// <returns>The cloned object.</returns>
		public virtual DateRule Clone(EntityCloneConfiguration configuration)
		{
			DateRule theClone = new DateRule();
	
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}
			
			if (this.Condition != null)
			{
				if(!configuration.WithoutChilds)
				{
					if(Condition.Count > 0)
					{
						theClone.Condition = new EntityList<DateRule>(new List<DateRule>(),0,int.MaxValue);
				
						foreach(DateRule item in Condition)
						{
							DateRule cloned = item.Clone(configuration);
							theClone.Condition.Add(cloned);
						}
					}
				}
			}
	

			theClone.CurrencyCode = this.CurrencyCode;
	
			theClone.Id = this.Id;
	
			theClone.MaxNumber = this.MaxNumber;
	
			theClone.MinNumber = this.MinNumber;
	
			theClone.OpeningEnvelopeIndex = this.OpeningEnvelopeIndex;
	
			theClone.RequestUniqueName = this.RequestUniqueName;
	
			if (this.SpecificWorkingHours != null)
			{
				if(!configuration.WithoutChilds)
				{
					theClone.SpecificWorkingHours = this.SpecificWorkingHours.Clone(configuration);
				}
			}
	

			theClone.Target = this.Target;

			theClone.Type = this.Type;

			theClone.UseDefaultWorkingHours = this.UseDefaultWorkingHours;
	
			theClone.ValidationMessage = this.ValidationMessage;
	
			theClone.VersionNumber = this.VersionNumber;
	

			if (configuration.MarkAsNew)
			{
				theClone.MarkNew();
				theClone.Id = Fenlalio.CommonLibrary.Entities.BaseEntity.GenerateRandomId();
			}

			return theClone;
		}
		
		public override int GetSerializationTypeCode()
		{
			return 1037702779;
		}
		
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		
		

		protected override void SerializeFields(BinaryWriter bw)
		{
		
			if (this.Condition != null && (this.Condition.Count > 0 || (this.Condition.RemovedIds != null && this.Condition.RemovedIds.Count > 0)))
			{
				bw.Write((short)2);	            
				int countDirty = this.Condition != null? this.Condition.Count : 0;
				int countRemoved = (this.Condition != null && this.Condition.RemovedIds != null)? this.Condition.RemovedIds.Count : 0;

				bw.Write(countDirty);
				bw.Write(countRemoved);

				for (int i = 0;i<countDirty;i++)
				{
					this.Condition[i].SerializeToBinary(bw);
				}

				for (int i = 0;i<countRemoved;i++)
				{
					bw.Write(this.Condition.RemovedIds[i]);
				}
			}
			
			if (this.CurrencyCode != null)
			{
				bw.Write((short)10);
				bw.Write(this.CurrencyCode);
			}
	
			if (this.MaxNumber != null)
			{
				bw.Write((short)12);
				bw.Write(MaxNumber.Value);
			}
	
			if (this.MinNumber != null)
			{
				bw.Write((short)13);
				bw.Write(MinNumber.Value);
			}
	
			if (this.OpeningEnvelopeIndex != null)
			{
				bw.Write((short)14);
				bw.Write(OpeningEnvelopeIndex.Value);
			}
	
			if (this.RequestUniqueName != null)
			{
				bw.Write((short)16);
				bw.Write(this.RequestUniqueName);
			}
	
			if (this.SpecificWorkingHours != null)
			{
				bw.Write((short)17);
				this.SpecificWorkingHours.SerializeToBinary(bw);
			}
	

			bw.Write((short)18);
			bw.Write((int)this.Target);
			bw.Write((short)19);
			bw.Write((int)this.Type);

			if (this.UseDefaultWorkingHours != null)
			{
				bw.Write((short)20);
				bw.Write(UseDefaultWorkingHours.Value);
			}
	
			if (this.ValidationMessage != null)
			{
				bw.Write((short)21);
				bw.Write(this.ValidationMessage);
			}
	

			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			
			base.SerializeFields(bw);
		}

		
		protected override void DeserializeFieldsFromBinary(BinaryReader br)
		{
			short colFieldNumber;

			for (colFieldNumber = br.ReadInt16(); colFieldNumber != END_OF_OBJECT_SERIALIZATION_TOKEN && colFieldNumber != END_OF_SERIALIZATION_STREAM_TOKEN; colFieldNumber = br.ReadInt16())
			{
			
				switch(colFieldNumber)
				{
					case GO_TO_BASE_SERIALIZATION_TOKEN:
						base.DeserializeFieldsFromBinary(br);
						break;
	
					case 2:
					{
						int countDirty = br.ReadInt32();
						int countRemoved = br.ReadInt32();

						this.Condition = new EntityList<DateRule>(countDirty);
						for(int i = 0; i < countDirty; i++)
						{
							this.Condition.Add(Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<Fenlalio.CommonLibrary.Entities.Common.DateRule>(br));
						}
						
						for(int i = 0; i < countRemoved; i++)
						{
							this.Condition.RemovedIds.Add(br.ReadInt64());
						}
						break;	
					}	 
	
					case 10:
						CurrencyCode = br.ReadString();
						break;	
	
					case 12:
						MaxNumber = br.ReadDouble();
						break;	
	
					case 13:
						MinNumber = br.ReadDouble();
						break;	
	
					case 14:
						OpeningEnvelopeIndex = br.ReadInt32();
						break;	
	
					case 16:
						RequestUniqueName = br.ReadString();
						break;	
	
					case 17:
						SpecificWorkingHours = Fenlalio.CommonLibrary.Entities.BaseEntityDeserializer.DeserializeFromBinary<Fenlalio.CommonLibrary.Entities.Common.DateRuleSpecificHours>(br);
						break;	
	
					case 18:
						this.Target = (DateTypeEnum)br.ReadInt32();
					break;

					case 19:
						this.Type = (DateSpecificRuleTypeEnum)br.ReadInt32();
					break;

					case 20:
						UseDefaultWorkingHours = br.ReadBoolean();
						break;	
	
					case 21:
						ValidationMessage = br.ReadString();
						break;	
	
				}
			}
		}




		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{

				if (String.Equals(fieldName, "Condition"))
				{
					if (this.Condition != null && this.Condition.Count > 0)
					{
						writer.WriteAttributeString(attributeName, this.Condition.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "CurrencyCode"))
				{
					if (this.CurrencyCode != null)
					{
						writer.WriteAttributeString(attributeName, this.CurrencyCode.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "MaxNumber"))
				{
					if (this.MaxNumber.HasValue)
					{
						writer.WriteAttributeString(attributeName, this._MaxNumber.Value.ToString("R", CultureHelper.DecimalPlacesConfig));
					}
					return;
				}
				if (String.Equals(fieldName, "MinNumber"))
				{
					if (this.MinNumber.HasValue)
					{
						writer.WriteAttributeString(attributeName, this._MinNumber.Value.ToString("R", CultureHelper.DecimalPlacesConfig));
					}
					return;
				}
				if (String.Equals(fieldName, "OpeningEnvelopeIndex"))
				{
					if (this.OpeningEnvelopeIndex.HasValue)
					{
						writer.WriteAttributeString(attributeName, this._OpeningEnvelopeIndex.Value.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "RequestUniqueName"))
				{
					if (this.RequestUniqueName != null)
					{
						writer.WriteAttributeString(attributeName, this.RequestUniqueName.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "SpecificWorkingHours"))
				{
					if (this.SpecificWorkingHours != null)
					{
						writer.WriteAttributeString(attributeName, this.SpecificWorkingHours.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "Target"))
				{
						writer.WriteAttributeString(attributeName, this.Target.ToString());
						return;
				}
				if (String.Equals(fieldName, "Type"))
				{
						writer.WriteAttributeString(attributeName, this.Type.ToString());
						return;
				}
				if (String.Equals(fieldName, "UseDefaultWorkingHours"))
				{
					if (this.UseDefaultWorkingHours.HasValue)
					{
						writer.WriteAttributeString(attributeName, this.UseDefaultWorkingHours.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "ValidationMessage"))
				{
					if (this.ValidationMessage != null)
					{
						writer.WriteAttributeString(attributeName, this.ValidationMessage.ToString());
					}
					return;
				}
				
			
			
			return;
		}



	
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{

				if (String.Equals(fieldName, "Condition"))
				{
					if (this.Condition != null && this.Condition.Count > 0)
					{
						writer.WriteAttributeString(attributeName, this.Condition.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "CurrencyCode"))
				{
					if (this.CurrencyCode != null)
					{
						writer.WriteAttributeString(attributeName, this.CurrencyCode.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "MaxNumber"))
				{
					if (this.MaxNumber.HasValue)
					{
						writer.WriteAttributeString(attributeName, this._MaxNumber.Value.ToString("R", CultureHelper.DecimalPlacesConfig));
					}
					return;
				}
				if (String.Equals(fieldName, "MinNumber"))
				{
					if (this.MinNumber.HasValue)
					{
						writer.WriteAttributeString(attributeName, this._MinNumber.Value.ToString("R", CultureHelper.DecimalPlacesConfig));
					}
					return;
				}
				if (String.Equals(fieldName, "OpeningEnvelopeIndex"))
				{
					if (this.OpeningEnvelopeIndex.HasValue)
					{
						writer.WriteAttributeString(attributeName, this._OpeningEnvelopeIndex.Value.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "RequestUniqueName"))
				{
					if (this.RequestUniqueName != null)
					{
						writer.WriteAttributeString(attributeName, this.RequestUniqueName.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "SpecificWorkingHours"))
				{
					if (this.SpecificWorkingHours != null)
					{
						writer.WriteAttributeString(attributeName, this.SpecificWorkingHours.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "Target"))
				{
						writer.WriteAttributeString(attributeName, this.Target.ToString());
						return;
				}
				if (String.Equals(fieldName, "Type"))
				{
						writer.WriteAttributeString(attributeName, this.Type.ToString());
						return;
				}
				if (String.Equals(fieldName, "UseDefaultWorkingHours"))
				{
					if (this.UseDefaultWorkingHours.HasValue)
					{
						writer.WriteAttributeString(attributeName, this.UseDefaultWorkingHours.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "ValidationMessage"))
				{
					if (this.ValidationMessage != null)
					{
						writer.WriteAttributeString(attributeName, this.ValidationMessage.ToString());
					}
					return;
				}
				
			
			
			return;
		}






		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{

				if (String.Equals(fieldName, "Condition"))
				{
					if (this.Condition != null && this.Condition.Count > 0)
					{
						writer.WriteStartElement(elementName);
						this.Condition.ToXml(writer, elemConfig);
						writer.WriteEndElement();
					}
					return;
				}
				if (String.Equals(fieldName, "CurrencyCode"))
				{
					if (this.CurrencyCode != null)
					{
						writer.WriteElementString(elementName, this.CurrencyCode.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "MaxNumber"))
				{
					if (this.MaxNumber.HasValue)
					{
						writer.WriteElementString(elementName, this._MaxNumber.Value.ToString("R", CultureHelper.DecimalPlacesConfig));
					}
					return;
				}
				if (String.Equals(fieldName, "MinNumber"))
				{
					if (this.MinNumber.HasValue)
					{
						writer.WriteElementString(elementName, this._MinNumber.Value.ToString("R", CultureHelper.DecimalPlacesConfig));
					}
					return;
				}
				if (String.Equals(fieldName, "OpeningEnvelopeIndex"))
				{
					if (this.OpeningEnvelopeIndex.HasValue)
					{
						writer.WriteElementString(elementName, this._OpeningEnvelopeIndex.Value.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "RequestUniqueName"))
				{
					if (this.RequestUniqueName != null)
					{
						writer.WriteElementString(elementName, this.RequestUniqueName.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "SpecificWorkingHours"))
				{
					if (this.SpecificWorkingHours != null)
					{
						writer.WriteStartElement(elementName);

						XmlSerializationConfig config = null;
						elemConfig.GetConfig(this.SpecificWorkingHours.GetSerializationTypeCode(), out config);
						this.SpecificWorkingHours.SerializeToXml(writer, config);

						writer.WriteEndElement();
					}
					return;
				}
				if (String.Equals(fieldName, "Target"))
				{
						writer.WriteElementString(elementName, this.Target.ToString());
						return;
				}
				if (String.Equals(fieldName, "Type"))
				{
						writer.WriteElementString(elementName, this.Type.ToString());
						return;
				}
				if (String.Equals(fieldName, "UseDefaultWorkingHours"))
				{
					if (this.UseDefaultWorkingHours.HasValue)
					{
						writer.WriteElementString(elementName, this.UseDefaultWorkingHours.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "ValidationMessage"))
				{
					if (this.ValidationMessage != null)
					{
						writer.WriteElementString(elementName, this.ValidationMessage.ToString());
					}
					return;
				}
				
			
			
			return;
		}


		
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{

				if (String.Equals(fieldName, "Condition"))
				{
					if (this.Condition != null && this.Condition.Count > 0)
					{
						writer.WriteStartElement(elementName);
						this.Condition.ToXml(writer, elemConfig);
						writer.WriteEndElement();
					}
					return;
				}
				if (String.Equals(fieldName, "CurrencyCode"))
				{
					if (this.CurrencyCode != null)
					{
						writer.WriteElementString(elementName, this.CurrencyCode.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "MaxNumber"))
				{
					if (this.MaxNumber.HasValue)
					{
						writer.WriteElementString(elementName, this._MaxNumber.Value.ToString("R", CultureHelper.DecimalPlacesConfig));
					}
					return;
				}
				if (String.Equals(fieldName, "MinNumber"))
				{
					if (this.MinNumber.HasValue)
					{
						writer.WriteElementString(elementName, this._MinNumber.Value.ToString("R", CultureHelper.DecimalPlacesConfig));
					}
					return;
				}
				if (String.Equals(fieldName, "OpeningEnvelopeIndex"))
				{
					if (this.OpeningEnvelopeIndex.HasValue)
					{
						writer.WriteElementString(elementName, this._OpeningEnvelopeIndex.Value.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "RequestUniqueName"))
				{
					if (this.RequestUniqueName != null)
					{
						writer.WriteElementString(elementName, this.RequestUniqueName.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "SpecificWorkingHours"))
				{
					if (this.SpecificWorkingHours != null)
					{
						writer.WriteStartElement(elementName);

						XmlSerializationConfig config = null;
						elemConfig.GetConfig(this.SpecificWorkingHours.GetSerializationTypeCode(), out config);
						this.SpecificWorkingHours.SerializeToXml(writer, config);

						writer.WriteEndElement();
					}
					return;
				}
				if (String.Equals(fieldName, "Target"))
				{
						writer.WriteElementString(elementName, this.Target.ToString());
						return;
				}
				if (String.Equals(fieldName, "Type"))
				{
						writer.WriteElementString(elementName, this.Type.ToString());
						return;
				}
				if (String.Equals(fieldName, "UseDefaultWorkingHours"))
				{
					if (this.UseDefaultWorkingHours.HasValue)
					{
						writer.WriteElementString(elementName, this.UseDefaultWorkingHours.ToString());
					}
					return;
				}
				if (String.Equals(fieldName, "ValidationMessage"))
				{
					if (this.ValidationMessage != null)
					{
						writer.WriteElementString(elementName, this.ValidationMessage.ToString());
					}
					return;
				}
				
			
			
			return;
		}



		
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{

				if (String.Equals(fieldName, "Condition"))
				{
					Condition = new EntityList<DateRule>(reader, elemConfig);
					
					return;
				}
				if (String.Equals(fieldName, "CurrencyCode"))
				{
					
					reader.Read();
					CurrencyCode = reader.Value;
					reader.Read();
					return;
				}
				if (String.Equals(fieldName, "MaxNumber"))
				{
					
					reader.Read();
					MaxNumber = Convert.ToDouble(reader.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
					reader.Read();
					return;
				}
				if (String.Equals(fieldName, "MinNumber"))
				{
					
					reader.Read();
					MinNumber = Convert.ToDouble(reader.Value, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
					reader.Read();
					return;
				}
				if (String.Equals(fieldName, "OpeningEnvelopeIndex"))
				{
					
					reader.Read();
					OpeningEnvelopeIndex = Convert.ToInt32(reader.Value);
					reader.Read();
					return;
				}
				if (String.Equals(fieldName, "RequestUniqueName"))
				{
					
					reader.Read();
					RequestUniqueName = reader.Value;
					reader.Read();
					return;
				}
				if (String.Equals(fieldName, "SpecificWorkingHours"))
				{
					reader.Read();

					XmlSerializationConfig config = null;
					elemConfig.GetConfig(reader.Name, out config);
					SpecificWorkingHours = BaseEntityDeserializer.DeserializeFromXml<DateRuleSpecificHours>(reader, config);

					reader.Read();
					return;
				}
				if (String.Equals(fieldName, "Target"))
				{
					
					reader.Read();
					Target = (DateTypeEnum)Enum.Parse(typeof(DateTypeEnum), reader.Value);

					reader.Read();
					return;
				}
				if (String.Equals(fieldName, "Type"))
				{
					
					reader.Read();
					Type = (DateSpecificRuleTypeEnum)Enum.Parse(typeof(DateSpecificRuleTypeEnum), reader.Value);

					reader.Read();
					return;
				}
				if (String.Equals(fieldName, "UseDefaultWorkingHours"))
				{
					
					reader.Read();
					UseDefaultWorkingHours = Convert.ToBoolean(reader.Value);
					reader.Read();
					return;
				}
				if (String.Equals(fieldName, "ValidationMessage"))
				{
					
					reader.Read();
					ValidationMessage = reader.Value;
					reader.Read();
					return;
				}
			
			
			
		}

        public override void SetFieldValue(string fieldName, string fieldValue)
        {
				if (String.Equals(fieldName, "Condition"))
				{
					throw new NotSupportedException("Cannot set the value of the composition field named \"Condition\" from a String because its not supported!");

				}
				if (String.Equals(fieldName, "CurrencyCode"))
				{

					_CurrencyCode = fieldValue;
					return;
				}
				if (String.Equals(fieldName, "MaxNumber"))
				{

					_MaxNumber = Convert.ToDouble(fieldValue, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
					return;
				}
				if (String.Equals(fieldName, "MinNumber"))
				{

					_MinNumber = Convert.ToDouble(fieldValue, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
					return;
				}
				if (String.Equals(fieldName, "OpeningEnvelopeIndex"))
				{

					_OpeningEnvelopeIndex = fieldValue == null ? (int?)null : Convert.ToInt32(fieldValue);
					return;
				}
				if (String.Equals(fieldName, "RequestUniqueName"))
				{

					_RequestUniqueName = fieldValue;
					return;
				}
				if (String.Equals(fieldName, "SpecificWorkingHours"))
				{
					throw new NotSupportedException("Cannot set the value of the composition field named \"SpecificWorkingHours\" from a String because its not supported!");

				}
				if (String.Equals(fieldName, "Target"))
				{
					_Target = (DateTypeEnum)Enum.Parse(typeof(DateTypeEnum), fieldValue);

					return;
				}
				if (String.Equals(fieldName, "Type"))
				{
					_Type = (DateSpecificRuleTypeEnum)Enum.Parse(typeof(DateSpecificRuleTypeEnum), fieldValue);

					return;
				}
				if (String.Equals(fieldName, "UseDefaultWorkingHours"))
				{

					_UseDefaultWorkingHours = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
					return;
				}
				if (String.Equals(fieldName, "ValidationMessage"))
				{

					_ValidationMessage = fieldValue;
					return;
				}
        
            
            return;
        }

        public override void SetAggregationValue(string fieldName, BaseEntity value)
        {
               
                    throw new NotSupportedException(String.Format("Unknown Aggregation field: {0}!", fieldName));
               
        }
		
		public override System.Collections.Generic.List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> GetAggregationsInfo()
		{
			System.Collections.Generic.List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> aggregations = new System.Collections.Generic.List<Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation>();
			
			return aggregations;
		}


		public override void MarkCompositionsNew(bool deep)
		{
	
			foreach (BaseEntity entity in Condition)
			{
				entity.MarkNew(deep);
			}
	
	
				if (this.SpecificWorkingHours != null)
				{
					this.SpecificWorkingHours.MarkNew(deep);
				}
	
		}

		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		private static string dataBaseName = ConfigurationManager.AppSettings["CommonDataBaseName"];

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock(_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						var config = new XmlSerializationConfig();



						AttributeXmlSerializationConfig attribSer = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemSer = new ElementXmlSerializationConfig();

						config.AddFieldSerialization("Id", attribSer);


						config.AddFieldSerialization("VersionNumber", attribSer);


						config.AddFieldSerialization("Condition", elemSer);


						config.AddFieldSerialization("CurrencyCode", attribSer);


						config.AddFieldSerialization("MaxNumber", attribSer);


						config.AddFieldSerialization("MinNumber", attribSer);


						config.AddFieldSerialization("OpeningEnvelopeIndex", attribSer);


						config.AddFieldSerialization("RequestUniqueName", attribSer);


						config.AddFieldSerialization("SpecificWorkingHours", elemSer);


						config.AddFieldSerialization("Target", attribSer);


						config.AddFieldSerialization("Type", attribSer);


						config.AddFieldSerialization("UseDefaultWorkingHours", attribSer);


						config.AddFieldSerialization("ValidationMessage", attribSer);


						_defaultXmlConfig = config;
					}
				}
			}

			return _defaultXmlConfig;
		}


		public override bool Equals(object other)
		{
			return other is DateRule?Equals((DateRule)other, null):false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(DateRule other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(DateRule other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool equal = true;

			if(compareHandler == null || compareHandler(this,other))
			{
				if(other != null)
				{
					BaseEntityComparisonOptions compareOptions = (compareOptionsList != null?compareOptionsList.GetOptionsForType(this.GetType()):null);

					bool compareAllValues = (compareOptions == null || compareOptions.CompareAllValues);
					{
                        if (equal)
                        {
                            if ((compareOptions == null || compareOptions.ShouldCompare("Condition")))
                            {
                                if (other.Condition == null && this.Condition == null)
                                {
                                    equal = true;
                                }
                                else if (this.Condition != null && other.Condition != null)
                                {
                                    if (this.Condition.Count == other.Condition.Count)
                                    {
                                        for (int i = 0; equal && i < this.Condition.Count; i++)
                                        {
                                            if (this.Condition[i] == null && other.Condition[i] == null)
                                            {
                                                equal = true;
                                            }
                                            else if (this.Condition[i] != null && other.Condition[i] != null)
                                            {
                                                equal = this.Condition[i].Equals(other.Condition[i], compareOptionsList, compareHandler);
                                            }
                                            else
                                            {
                                                equal = false;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        equal = false;
                                    }
                                }
                                else
                                {
                                    equal = false;
                                }
                            }
                        }
                    }

					if (equal)
					{
						if ((compareOptions == null || compareOptions.ShouldCompare("CurrencyCode")))
						{
							if (other.CurrencyCode == null && this.CurrencyCode == null)
							{
								equal = true;
							}
							else if(this.CurrencyCode != null && other.CurrencyCode != null)
							{
								equal = this.CurrencyCode.Equals(other.CurrencyCode);
							}
							else
							{
								equal = false;
							}
						}
					}
	
					if (equal)
					{
						if (compareAllValues)
						{
							if ((compareOptions == null || compareOptions.ShouldCompare("Id")))
							{
								equal = this.Id.Equals(other.Id);
							}
						}
					}	

					if (equal)
					{
						if ((compareOptions == null || compareOptions.ShouldCompare("MaxNumber")))
						{
							if((!other.MaxNumber.HasValue && !this.MaxNumber.HasValue))
							{
								equal = true;
							}
							else if(this.MaxNumber.HasValue && other.MaxNumber.HasValue)
							{
                                equal = this.MaxNumber.Equals(other.MaxNumber);
							}
							else
							{
								equal = false;
							}
						}
					}
	
					if (equal)
					{
						if ((compareOptions == null || compareOptions.ShouldCompare("MinNumber")))
						{
							if((!other.MinNumber.HasValue && !this.MinNumber.HasValue))
							{
								equal = true;
							}
							else if(this.MinNumber.HasValue && other.MinNumber.HasValue)
							{
                                equal = this.MinNumber.Equals(other.MinNumber);
							}
							else
							{
								equal = false;
							}
						}
					}
	
					if (equal)
					{
						if ((compareOptions == null || compareOptions.ShouldCompare("OpeningEnvelopeIndex")))
						{
							if((!other.OpeningEnvelopeIndex.HasValue && !this.OpeningEnvelopeIndex.HasValue))
							{
								equal = true;
							}
							else if(this.OpeningEnvelopeIndex.HasValue && other.OpeningEnvelopeIndex.HasValue)
							{
                                equal = this.OpeningEnvelopeIndex.Equals(other.OpeningEnvelopeIndex);
							}
							else
							{
								equal = false;
							}
						}
					}
	
					if (equal)
					{
						if ((compareOptions == null || compareOptions.ShouldCompare("RequestUniqueName")))
						{
							if (other.RequestUniqueName == null && this.RequestUniqueName == null)
							{
								equal = true;
							}
							else if(this.RequestUniqueName != null && other.RequestUniqueName != null)
							{
								equal = this.RequestUniqueName.Equals(other.RequestUniqueName);
							}
							else
							{
								equal = false;
							}
						}
					}
	
					if (equal)
					{
						if ((compareOptions == null || compareOptions.ShouldCompare("SpecificWorkingHours")))
						{
							if (other.SpecificWorkingHours == null && this.SpecificWorkingHours == null)
							{
								equal = true;
							}
							else if (this.SpecificWorkingHours != null && other.SpecificWorkingHours != null)
							{
								equal = this.SpecificWorkingHours.Equals(other.SpecificWorkingHours, compareOptionsList, compareHandler);
							}
							else
							{
								equal = false;
							}
						}
					}

					if (equal)
					{
						if ((compareOptions == null || compareOptions.ShouldCompare("Target")))
						{
							equal = this.Target.Equals(other.Target);
						}
					}
					if (equal)
					{
						if ((compareOptions == null || compareOptions.ShouldCompare("Type")))
						{
							equal = this.Type.Equals(other.Type);
						}
					}
					if (equal)
					{
						if ((compareOptions == null || compareOptions.ShouldCompare("UseDefaultWorkingHours")))
						{
							if((!other.UseDefaultWorkingHours.HasValue && !this.UseDefaultWorkingHours.HasValue))
							{
								equal = true;
							}
							else if(this.UseDefaultWorkingHours.HasValue && other.UseDefaultWorkingHours.HasValue)
							{
                                equal = this.UseDefaultWorkingHours.Equals(other.UseDefaultWorkingHours);
							}
							else
							{
								equal = false;
							}
						}
					}
	
					if (equal)
					{
						if ((compareOptions == null || compareOptions.ShouldCompare("ValidationMessage")))
						{
							if (other.ValidationMessage == null && this.ValidationMessage == null)
							{
								equal = true;
							}
							else if(this.ValidationMessage != null && other.ValidationMessage != null)
							{
								equal = this.ValidationMessage.Equals(other.ValidationMessage);
							}
							else
							{
								equal = false;
							}
						}
					}
	
				}
				else
				{
					equal = false;
				}
			}
			return equal;
		}



		public override Repository GetRepository()
		{
			return Repository;
		}
		
		/// <summary>
		/// Returns wether the current persistent values are the same in the tagged instance.
		/// </summary>
		/// <param name="entity">The entity to compare.</param>
		/// <returns>True if the update is possible, false otherwise.</returns>
		/// <remarks>
		/// This method is used to check wether the current and tagged
		/// instances can be merged. The actual merge is implemented on
		/// the MergeVersions method.
		/// </remarks>
		public override bool AutoMergeIsPossible(Fenlalio.CommonLibrary.Entities.BaseEntity entity)
		{
			DateRule objectToCompare = (DateRule)entity;

			if(this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach(string fieldName in this.DirtyProperties)
				{
	
					switch (fieldName)
					{
						case "CurrencyCode":
							if (!object.Equals(this.GetPersistenceValue("CurrencyCode"), objectToCompare.CurrencyCode))
							{
								return false;
							}
							break;
									
						case "MaxNumber":
							if (!object.Equals(this.GetPersistenceValue("MaxNumber"), objectToCompare.MaxNumber))
							{
								return false;
							}
							break;
									
						case "MinNumber":
							if (!object.Equals(this.GetPersistenceValue("MinNumber"), objectToCompare.MinNumber))
							{
								return false;
							}
							break;
									
						case "OpeningEnvelopeIndex":
							if (!object.Equals(this.GetPersistenceValue("OpeningEnvelopeIndex"), objectToCompare.OpeningEnvelopeIndex))
							{
								return false;
							}
							break;
									
						case "RequestUniqueName":
							if (!object.Equals(this.GetPersistenceValue("RequestUniqueName"), objectToCompare.RequestUniqueName))
							{
								return false;
							}
							break;
									
						case "Target":
							if (!object.Equals(this.GetPersistenceValue("Target"), objectToCompare.Target))
							{
								return false;
							}
							break;
									
						case "Type":
							if (!object.Equals(this.GetPersistenceValue("Type"), objectToCompare.Type))
							{
								return false;
							}
							break;
									
						case "UseDefaultWorkingHours":
							if (!object.Equals(this.GetPersistenceValue("UseDefaultWorkingHours"), objectToCompare.UseDefaultWorkingHours))
							{
								return false;
							}
							break;
									
						case "ValidationMessage":
							if (!object.Equals(this.GetPersistenceValue("ValidationMessage"), objectToCompare.ValidationMessage))
							{
								return false;
							}
							break;
									
					}
				}
			}
			
			return true;
		}

		/// <summary>
		/// Does the Version Merge.
		/// </summary>
		/// <param name="entity">The entity to merge.</param>
		public override void MergeVersions(Fenlalio.CommonLibrary.Entities.BaseEntity entity)
		{
			DateRule objectToCompare = (DateRule)entity;
	
				this.CurrencyCode = objectToCompare.CurrencyCode;
	
				this.MaxNumber = objectToCompare.MaxNumber;
	
				this.MinNumber = objectToCompare.MinNumber;
	
				this.OpeningEnvelopeIndex = objectToCompare.OpeningEnvelopeIndex;
	
				this.RequestUniqueName = objectToCompare.RequestUniqueName;
	


				this.Target = objectToCompare.Target;

				this.Type = objectToCompare.Type;

				this.UseDefaultWorkingHours = objectToCompare.UseDefaultWorkingHours;
	
				this.ValidationMessage = objectToCompare.ValidationMessage;
	
			this.VersionNumber = objectToCompare.VersionNumber;
	
		}


	

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
	
		}


			/// <summary>
			/// Gets if the entity is indexable.
			/// </summary>
			public static bool IsIndexable { get { return false; } }


			/// <summary>
			/// Realiza a especifica de validaões para esta entidade.
			/// </summary>
			public virtual void Validate()
			{
			}

	}
}
