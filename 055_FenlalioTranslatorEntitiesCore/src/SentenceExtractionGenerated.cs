using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Transactions;
using System.Collections.Generic;
using System.CodeDom.Compiler;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Serialization;

using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core
{
	#region Base Class SentenceExtractionGenerated

	/// <summary>
	/// The base generated class for entity SentenceExtraction.<br/>
	/// <br/>
	/// No remarks.
	/// </summary>
	[BaseEntityMetaData(TypeCode = -925953831, XmlElementName = CLASS_NAME)]
	[Serializable]
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class SentenceExtractionGenerated : BaseEntity
	{
		#region Public constants section

		/// <summary>
		/// Constant for class name of model object.
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.Translator.Entities.Core.SentenceExtraction";

		/// <summary>
		/// Constant for entity name of model object.
		/// </summary>
		public const string ENTITY_NAME = "SentenceExtraction";

		#endregion

		#region XmlConfig Section
		private static object _xmlConfigLockObj = new object();
		private static XmlSerializationConfig _defaultXmlConfig = null;
		#endregion
		
		#region Public properties

		#region class name
		public override string ClassName
		{
			get
			{
				return CLASS_NAME;
			}
		}
		#endregion

		#region entity name
		public override string EntityName
		{
			get
			{
				return ENTITY_NAME;
			}
		}
		#endregion

		#region ScreenCode
		private string _ScreenCode;

		/// <summary>
		/// No documentation available.
		/// </summary>
		public virtual string ScreenCode
		{
			get
			{
				return _ScreenCode;
			}
            set
            {
                if (!this.CompareProperty(this._ScreenCode, value))
                {
                    AddPersistenceValue("ScreenCode", _ScreenCode);
                    _ScreenCode = value;
                }
            }
		}
		#endregion

		#region SentenceCode
		private string _SentenceCode;

		/// <summary>
		/// Extractable sentence code
		/// </summary>
		public virtual string SentenceCode
		{
			get
			{
				return _SentenceCode;
			}
            set
            {
                if (!this.CompareProperty(this._SentenceCode, value))
                {
                    AddPersistenceValue("SentenceCode", _SentenceCode);
                    _SentenceCode = value;
                }
            }
		}
		#endregion

		#region LanguageCode
		private string _LanguageCode;

		/// <summary>
		/// Sentence language
		/// </summary>
		public virtual string LanguageCode
		{
			get
			{
				return _LanguageCode;
			}
            set
            {
                if (!this.CompareProperty(this._LanguageCode, value))
                {
                    AddPersistenceValue("LanguageCode", _LanguageCode);
                    _LanguageCode = value;
                }
            }
		}
		#endregion

		#region LovLabel
		private string _LovLabel;

		/// <summary>
		/// No documentation available.
		/// </summary>
		public virtual string LovLabel
		{
			get
			{
				return _LovLabel;
			}
            set
            {
                if (!this.CompareProperty(this._LovLabel, value))
                {
                    AddPersistenceValue("LovLabel", _LovLabel);
                    _LovLabel = value;
                }
            }
		}
		#endregion

		#region LovHelpText
		private string _LovHelpText;

		/// <summary>
		/// No documentation available.
		/// </summary>
		public virtual string LovHelpText
		{
			get
			{
				return _LovHelpText;
			}
            set
            {
                if (!this.CompareProperty(this._LovHelpText, value))
                {
                    AddPersistenceValue("LovHelpText", _LovHelpText);
                    _LovHelpText = value;
                }
            }
		}
		#endregion

		#region LovItemLabel
		private string _LovItemLabel;

		/// <summary>
		/// No documentation available.
		/// </summary>
		public virtual string LovItemLabel
		{
			get
			{
				return _LovItemLabel;
			}
            set
            {
                if (!this.CompareProperty(this._LovItemLabel, value))
                {
                    AddPersistenceValue("LovItemLabel", _LovItemLabel);
                    _LovItemLabel = value;
                }
            }
		}
		#endregion

		#region LovItemHelpText
		private string _LovItemHelpText;

		/// <summary>
		/// No documentation available.
		/// </summary>
		public virtual string LovItemHelpText
		{
			get
			{
				return _LovItemHelpText;
			}
            set
            {
                if (!this.CompareProperty(this._LovItemHelpText, value))
                {
                    AddPersistenceValue("LovItemHelpText", _LovItemHelpText);
                    _LovItemHelpText = value;
                }
            }
		}
		#endregion

		#region ElementLabel
		private string _ElementLabel;

		/// <summary>
		/// No documentation available.
		/// </summary>
		public virtual string ElementLabel
		{
			get
			{
				return _ElementLabel;
			}
            set
            {
                if (!this.CompareProperty(this._ElementLabel, value))
                {
                    AddPersistenceValue("ElementLabel", _ElementLabel);
                    _ElementLabel = value;
                }
            }
		}
		#endregion

		#region HelpText
		private string _HelpText;

		/// <summary>
		/// No documentation available.
		/// </summary>
		public virtual string HelpText
		{
			get
			{
				return _HelpText;
			}
            set
            {
                if (!this.CompareProperty(this._HelpText, value))
                {
                    AddPersistenceValue("HelpText", _HelpText);
                    _HelpText = value;
                }
            }
		}
		#endregion

		#region PerspectivePlaceholderLabel
		private string _PerspectivePlaceholderLabel;

		/// <summary>
		/// No documentation available.
		/// </summary>
		public virtual string PerspectivePlaceholderLabel
		{
			get
			{
				return _PerspectivePlaceholderLabel;
			}
            set
            {
                if (!this.CompareProperty(this._PerspectivePlaceholderLabel, value))
                {
                    AddPersistenceValue("PerspectivePlaceholderLabel", _PerspectivePlaceholderLabel);
                    _PerspectivePlaceholderLabel = value;
                }
            }
		}
		#endregion

		#region PerspectivePlaceholderHelpText
		private string _PerspectivePlaceholderHelpText;

		/// <summary>
		/// No documentation available.
		/// </summary>
		public virtual string PerspectivePlaceholderHelpText
		{
			get
			{
				return _PerspectivePlaceholderHelpText;
			}
            set
            {
                if (!this.CompareProperty(this._PerspectivePlaceholderHelpText, value))
                {
                    AddPersistenceValue("PerspectivePlaceholderHelpText", _PerspectivePlaceholderHelpText);
                    _PerspectivePlaceholderHelpText = value;
                }
            }
		}
		#endregion

		#region Tooltip
		private string _Tooltip;

		/// <summary>
		/// No documentation available.
		/// </summary>
		public virtual string Tooltip
		{
			get
			{
				return _Tooltip;
			}
            set
            {
                if (!this.CompareProperty(this._Tooltip, value))
                {
                    AddPersistenceValue("Tooltip", _Tooltip);
                    _Tooltip = value;
                }
            }
		}
		#endregion

		#region ValidationMessages
		private string _ValidationMessages;

		/// <summary>
		/// No documentation available.
		/// </summary>
		public virtual string ValidationMessages
		{
			get
			{
				return _ValidationMessages;
			}
            set
            {
                if (!this.CompareProperty(this._ValidationMessages, value))
                {
                    AddPersistenceValue("ValidationMessages", _ValidationMessages);
                    _ValidationMessages = value;
                }
            }
		}
		#endregion

		#region ProcedureProfileElement
		private string _ProcedureProfileElement;

		/// <summary>
		/// No documentation available.
		/// </summary>
		public virtual string ProcedureProfileElement
		{
			get
			{
				return _ProcedureProfileElement;
			}
            set
            {
                if (!this.CompareProperty(this._ProcedureProfileElement, value))
                {
                    AddPersistenceValue("ProcedureProfileElement", _ProcedureProfileElement);
                    _ProcedureProfileElement = value;
                }
            }
		}
		#endregion

		#region GetEntityUniqueCode
		/// <summary>
		/// Gets a string value that uniquely identifies the model object instance.<br/> 
		/// </summary>
		public override string GetEntityUniqueCode
		{
			get
			{
				return this.Id.ToString();
			}
		}
		#endregion
		#endregion

		#region Repository

		static SentenceExtractionRepository repository = null;

		/// <summary>
		/// Gets the data repository associated with this model object. The returned object is used to access the data.
		/// </summary>
		public static Fenlalio.Translator.Entities.Core.SentenceExtractionRepository Repository
		{
			get
			{ 
				if (repository == null)
				{
					lock (typeof (SentenceExtraction))
					{
						if (repository == null)
						{
							SentenceExtractionRepository newRepository = new SentenceExtractionRepository(dataBaseName);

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
		/// This methods saves the current instance of the model object in the data source.
		/// </summary>
		public override void Persist()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((SentenceExtraction)this);
				OnAfterPersist();

				ts.Complete();
			}
		}

		/// <summary>
		/// This methods deletes the current instance of the model object from the data source.
		/// </summary>
		public override void Delete()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((SentenceExtraction)this);
				OnAfterPersist();

				ts.Complete();
			}
		}

		#endregion

		#region Cloning

		/// <summary>
		/// This method is used to clone the current model object instance using the default clone configuration.
		/// </summary>
		public override object Clone()
		{
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// This method is used to clone the current model object instance. When markAsNew is set, the clone is marked as new and gets a random generated Id; otherwise it keeps the original Id.
		/// </summary>
		public virtual SentenceExtraction Clone(bool markAsNew)
		{
			return Clone(new EntityCloneConfiguration() {MarkAsNew = markAsNew});
		}
		
		public virtual SentenceExtraction Clone(EntityCloneConfiguration configuration)
		{
			var cloned = new SentenceExtraction();
			
			//first check if we should take clean parents action in order to cut unfinished tree
			if (configuration.CleanParents)
				configuration.CleanParents = false;
            cloned.ElementLabel = this.ElementLabel;
            cloned.HelpText = this.HelpText;
            cloned.Id = this.Id;
            cloned.LanguageCode = this.LanguageCode;
            cloned.LovHelpText = this.LovHelpText;
            cloned.LovItemHelpText = this.LovItemHelpText;
            cloned.LovItemLabel = this.LovItemLabel;
            cloned.LovLabel = this.LovLabel;
            cloned.PerspectivePlaceholderHelpText = this.PerspectivePlaceholderHelpText;
            cloned.PerspectivePlaceholderLabel = this.PerspectivePlaceholderLabel;
            cloned.ProcedureProfileElement = this.ProcedureProfileElement;
            cloned.ScreenCode = this.ScreenCode;
            cloned.SentenceCode = this.SentenceCode;
            cloned.Tooltip = this.Tooltip;
            cloned.ValidationMessages = this.ValidationMessages;
            cloned.VersionNumber = this.VersionNumber;
			if (configuration.MarkAsNew)
			{
				cloned.MarkNew();
				cloned.Id = BaseEntity.GenerateRandomId();
			}
			
			return cloned;
		}

		#endregion

		#region Enum Definitions

		#endregion

		#region Serialization/Deserialization
		
		public override int GetSerializationTypeCode()
		{
			return -925953831;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			if (this.ElementLabel != null)
			{
				bw.Write((Int16)9);
				bw.Write(this.ElementLabel);
			}
			if (this.HelpText != null)
			{
				bw.Write((Int16)10);
				bw.Write(this.HelpText);
			}
			if (this.LanguageCode != null)
			{
				bw.Write((Int16)12);
				bw.Write(this.LanguageCode);
			}
			if (this.LovHelpText != null)
			{
				bw.Write((Int16)13);
				bw.Write(this.LovHelpText);
			}
			if (this.LovItemHelpText != null)
			{
				bw.Write((Int16)14);
				bw.Write(this.LovItemHelpText);
			}
			if (this.LovItemLabel != null)
			{
				bw.Write((Int16)15);
				bw.Write(this.LovItemLabel);
			}
			if (this.LovLabel != null)
			{
				bw.Write((Int16)16);
				bw.Write(this.LovLabel);
			}
			if (this.PerspectivePlaceholderHelpText != null)
			{
				bw.Write((Int16)18);
				bw.Write(this.PerspectivePlaceholderHelpText);
			}
			if (this.PerspectivePlaceholderLabel != null)
			{
				bw.Write((Int16)19);
				bw.Write(this.PerspectivePlaceholderLabel);
			}
			if (this.ProcedureProfileElement != null)
			{
				bw.Write((Int16)20);
				bw.Write(this.ProcedureProfileElement);
			}
			if (this.ScreenCode != null)
			{
				bw.Write((Int16)21);
				bw.Write(this.ScreenCode);
			}
			if (this.SentenceCode != null)
			{
				bw.Write((Int16)22);
				bw.Write(this.SentenceCode);
			}
			if (this.Tooltip != null)
			{
				bw.Write((Int16)23);
				bw.Write(this.Tooltip);
			}
			if (this.ValidationMessages != null)
			{
				bw.Write((Int16)24);
				bw.Write(this.ValidationMessages);
			}
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			for (Int16 x = br.ReadInt16(); x != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && x != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN; x = br.ReadInt16())
			{
				switch (x)
				{
					case 0:
						base.DeserializeFieldsFromBinary(br);
						break;
					case 9:
						this.ElementLabel = (string)br.ReadString();
						break;
					case 10:
						this.HelpText = (string)br.ReadString();
						break;
					case 12:
						this.LanguageCode = (string)br.ReadString();
						break;
					case 13:
						this.LovHelpText = (string)br.ReadString();
						break;
					case 14:
						this.LovItemHelpText = (string)br.ReadString();
						break;
					case 15:
						this.LovItemLabel = (string)br.ReadString();
						break;
					case 16:
						this.LovLabel = (string)br.ReadString();
						break;
					case 18:
						this.PerspectivePlaceholderHelpText = (string)br.ReadString();
						break;
					case 19:
						this.PerspectivePlaceholderLabel = (string)br.ReadString();
						break;
					case 20:
						this.ProcedureProfileElement = (string)br.ReadString();
						break;
					case 21:
						this.ScreenCode = (string)br.ReadString();
						break;
					case 22:
						this.SentenceCode = (string)br.ReadString();
						break;
					case 23:
						this.Tooltip = (string)br.ReadString();
						break;
					case 24:
						this.ValidationMessages = (string)br.ReadString();
						break;
				}
			}
		}

		protected override void SerializeFieldAsXmlAttribute(XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{	

			
			if (string.Equals(fieldName, "ElementLabel"))
			{
				if (this.ElementLabel != null)
					writer.WriteAttributeString(attributeName, this.ElementLabel.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "HelpText"))
			{
				if (this.HelpText != null)
					writer.WriteAttributeString(attributeName, this.HelpText.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LanguageCode"))
			{
				if (this.LanguageCode != null)
					writer.WriteAttributeString(attributeName, this.LanguageCode.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LovHelpText"))
			{
				if (this.LovHelpText != null)
					writer.WriteAttributeString(attributeName, this.LovHelpText.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LovItemHelpText"))
			{
				if (this.LovItemHelpText != null)
					writer.WriteAttributeString(attributeName, this.LovItemHelpText.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LovItemLabel"))
			{
				if (this.LovItemLabel != null)
					writer.WriteAttributeString(attributeName, this.LovItemLabel.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LovLabel"))
			{
				if (this.LovLabel != null)
					writer.WriteAttributeString(attributeName, this.LovLabel.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "PerspectivePlaceholderHelpText"))
			{
				if (this.PerspectivePlaceholderHelpText != null)
					writer.WriteAttributeString(attributeName, this.PerspectivePlaceholderHelpText.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "PerspectivePlaceholderLabel"))
			{
				if (this.PerspectivePlaceholderLabel != null)
					writer.WriteAttributeString(attributeName, this.PerspectivePlaceholderLabel.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "ProcedureProfileElement"))
			{
				if (this.ProcedureProfileElement != null)
					writer.WriteAttributeString(attributeName, this.ProcedureProfileElement.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "ScreenCode"))
			{
				if (this.ScreenCode != null)
					writer.WriteAttributeString(attributeName, this.ScreenCode.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "SentenceCode"))
			{
				if (this.SentenceCode != null)
					writer.WriteAttributeString(attributeName, this.SentenceCode.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "Tooltip"))
			{
				if (this.Tooltip != null)
					writer.WriteAttributeString(attributeName, this.Tooltip.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "ValidationMessages"))
			{
				if (this.ValidationMessages != null)
					writer.WriteAttributeString(attributeName, this.ValidationMessages.ToString());
				
				return;
			}
		}

		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{	

			
			if (string.Equals(fieldName, "ElementLabel"))
			{
				if (this.ElementLabel != null)
					writer.WriteAttributeString(attributeName, this.ElementLabel.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "HelpText"))
			{
				if (this.HelpText != null)
					writer.WriteAttributeString(attributeName, this.HelpText.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LanguageCode"))
			{
				if (this.LanguageCode != null)
					writer.WriteAttributeString(attributeName, this.LanguageCode.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LovHelpText"))
			{
				if (this.LovHelpText != null)
					writer.WriteAttributeString(attributeName, this.LovHelpText.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LovItemHelpText"))
			{
				if (this.LovItemHelpText != null)
					writer.WriteAttributeString(attributeName, this.LovItemHelpText.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LovItemLabel"))
			{
				if (this.LovItemLabel != null)
					writer.WriteAttributeString(attributeName, this.LovItemLabel.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LovLabel"))
			{
				if (this.LovLabel != null)
					writer.WriteAttributeString(attributeName, this.LovLabel.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "PerspectivePlaceholderHelpText"))
			{
				if (this.PerspectivePlaceholderHelpText != null)
					writer.WriteAttributeString(attributeName, this.PerspectivePlaceholderHelpText.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "PerspectivePlaceholderLabel"))
			{
				if (this.PerspectivePlaceholderLabel != null)
					writer.WriteAttributeString(attributeName, this.PerspectivePlaceholderLabel.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "ProcedureProfileElement"))
			{
				if (this.ProcedureProfileElement != null)
					writer.WriteAttributeString(attributeName, this.ProcedureProfileElement.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "ScreenCode"))
			{
				if (this.ScreenCode != null)
					writer.WriteAttributeString(attributeName, this.ScreenCode.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "SentenceCode"))
			{
				if (this.SentenceCode != null)
					writer.WriteAttributeString(attributeName, this.SentenceCode.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "Tooltip"))
			{
				if (this.Tooltip != null)
					writer.WriteAttributeString(attributeName, this.Tooltip.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "ValidationMessages"))
			{
				if (this.ValidationMessages != null)
					writer.WriteAttributeString(attributeName, this.ValidationMessages.ToString());
				
				return;
			}
		}

		protected override void SerializeFieldAsXmlElement(XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{

			
			if (string.Equals(fieldName, "ElementLabel"))
			{
				if (this.ElementLabel != null)
                    writer.WriteElementString(elementName, this.ElementLabel.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "HelpText"))
			{
				if (this.HelpText != null)
                    writer.WriteElementString(elementName, this.HelpText.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LanguageCode"))
			{
				if (this.LanguageCode != null)
                    writer.WriteElementString(elementName, this.LanguageCode.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LovHelpText"))
			{
				if (this.LovHelpText != null)
                    writer.WriteElementString(elementName, this.LovHelpText.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LovItemHelpText"))
			{
				if (this.LovItemHelpText != null)
                    writer.WriteElementString(elementName, this.LovItemHelpText.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LovItemLabel"))
			{
				if (this.LovItemLabel != null)
                    writer.WriteElementString(elementName, this.LovItemLabel.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LovLabel"))
			{
				if (this.LovLabel != null)
                    writer.WriteElementString(elementName, this.LovLabel.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "PerspectivePlaceholderHelpText"))
			{
				if (this.PerspectivePlaceholderHelpText != null)
                    writer.WriteElementString(elementName, this.PerspectivePlaceholderHelpText.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "PerspectivePlaceholderLabel"))
			{
				if (this.PerspectivePlaceholderLabel != null)
                    writer.WriteElementString(elementName, this.PerspectivePlaceholderLabel.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "ProcedureProfileElement"))
			{
				if (this.ProcedureProfileElement != null)
                    writer.WriteElementString(elementName, this.ProcedureProfileElement.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "ScreenCode"))
			{
				if (this.ScreenCode != null)
                    writer.WriteElementString(elementName, this.ScreenCode.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "SentenceCode"))
			{
				if (this.SentenceCode != null)
                    writer.WriteElementString(elementName, this.SentenceCode.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "Tooltip"))
			{
				if (this.Tooltip != null)
                    writer.WriteElementString(elementName, this.Tooltip.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "ValidationMessages"))
			{
				if (this.ValidationMessages != null)
                    writer.WriteElementString(elementName, this.ValidationMessages.ToString());
				
				return;
			}
		}

        protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{

			
			if (string.Equals(fieldName, "ElementLabel"))
			{
				if (this.ElementLabel != null)
                    writer.WriteElementString(elementName, this.ElementLabel.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "HelpText"))
			{
				if (this.HelpText != null)
                    writer.WriteElementString(elementName, this.HelpText.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LanguageCode"))
			{
				if (this.LanguageCode != null)
                    writer.WriteElementString(elementName, this.LanguageCode.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LovHelpText"))
			{
				if (this.LovHelpText != null)
                    writer.WriteElementString(elementName, this.LovHelpText.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LovItemHelpText"))
			{
				if (this.LovItemHelpText != null)
                    writer.WriteElementString(elementName, this.LovItemHelpText.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LovItemLabel"))
			{
				if (this.LovItemLabel != null)
                    writer.WriteElementString(elementName, this.LovItemLabel.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "LovLabel"))
			{
				if (this.LovLabel != null)
                    writer.WriteElementString(elementName, this.LovLabel.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "PerspectivePlaceholderHelpText"))
			{
				if (this.PerspectivePlaceholderHelpText != null)
                    writer.WriteElementString(elementName, this.PerspectivePlaceholderHelpText.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "PerspectivePlaceholderLabel"))
			{
				if (this.PerspectivePlaceholderLabel != null)
                    writer.WriteElementString(elementName, this.PerspectivePlaceholderLabel.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "ProcedureProfileElement"))
			{
				if (this.ProcedureProfileElement != null)
                    writer.WriteElementString(elementName, this.ProcedureProfileElement.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "ScreenCode"))
			{
				if (this.ScreenCode != null)
                    writer.WriteElementString(elementName, this.ScreenCode.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "SentenceCode"))
			{
				if (this.SentenceCode != null)
                    writer.WriteElementString(elementName, this.SentenceCode.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "Tooltip"))
			{
				if (this.Tooltip != null)
                    writer.WriteElementString(elementName, this.Tooltip.ToString());
				
				return;
			}
			
			if (string.Equals(fieldName, "ValidationMessages"))
			{
				if (this.ValidationMessages != null)
                    writer.WriteElementString(elementName, this.ValidationMessages.ToString());
				
				return;
			}
		}

		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "ElementLabel"))
			{
				reader.Read();
				this.ElementLabel = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "HelpText"))
			{
				reader.Read();
				this.HelpText = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "LanguageCode"))
			{
				reader.Read();
				this.LanguageCode = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "LovHelpText"))
			{
				reader.Read();
				this.LovHelpText = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "LovItemHelpText"))
			{
				reader.Read();
				this.LovItemHelpText = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "LovItemLabel"))
			{
				reader.Read();
				this.LovItemLabel = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "LovLabel"))
			{
				reader.Read();
				this.LovLabel = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "PerspectivePlaceholderHelpText"))
			{
				reader.Read();
				this.PerspectivePlaceholderHelpText = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "PerspectivePlaceholderLabel"))
			{
				reader.Read();
				this.PerspectivePlaceholderLabel = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "ProcedureProfileElement"))
			{
				reader.Read();
				this.ProcedureProfileElement = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "ScreenCode"))
			{
				reader.Read();
				this.ScreenCode = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "SentenceCode"))
			{
				reader.Read();
				this.SentenceCode = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "Tooltip"))
			{
				reader.Read();
				this.Tooltip = reader.Value;
				reader.Read();
				return;
			}
			
			if (string.Equals(fieldName, "ValidationMessages"))
			{
				reader.Read();
				this.ValidationMessages = reader.Value;
				reader.Read();
				return;
			}
		}

		public override void SetFieldValue(string fieldName, string fieldValue)
		{

			
			if (string.Equals(fieldName, "ElementLabel"))
			{
				this._ElementLabel = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "HelpText"))
			{
				this._HelpText = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "LanguageCode"))
			{
				this._LanguageCode = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "LovHelpText"))
			{
				this._LovHelpText = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "LovItemHelpText"))
			{
				this._LovItemHelpText = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "LovItemLabel"))
			{
				this._LovItemLabel = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "LovLabel"))
			{
				this._LovLabel = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "PerspectivePlaceholderHelpText"))
			{
				this._PerspectivePlaceholderHelpText = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "PerspectivePlaceholderLabel"))
			{
				this._PerspectivePlaceholderLabel = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "ProcedureProfileElement"))
			{
				this._ProcedureProfileElement = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "ScreenCode"))
			{
				this._ScreenCode = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "SentenceCode"))
			{
				this._SentenceCode = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "Tooltip"))
			{
				this._Tooltip = fieldValue;
				return;
			}
			
			if (string.Equals(fieldName, "ValidationMessages"))
			{
				this._ValidationMessages = fieldValue;
				return;
			}
		}

		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{

			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
			
		}

		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{
			List<AggregationPropertyInformation> aggregations = new List<AggregationPropertyInformation>();
			return aggregations;
		}

		public override void MarkCompositionsNew(bool deep)
		{
			//no compositons in this class
		}

		public override XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						var config = new XmlSerializationConfig();
						AttributeXmlSerializationConfig attrCfg = new AttributeXmlSerializationConfig();
						ElementXmlSerializationConfig elemCfg = new ElementXmlSerializationConfig();

                        config.AddFieldSerialization("Id", attrCfg);
                        config.AddFieldSerialization("VersionNumber", attrCfg);
                        config.AddFieldSerialization("ElementLabel", attrCfg);
                        config.AddFieldSerialization("HelpText", attrCfg);
                        config.AddFieldSerialization("LanguageCode", attrCfg);
                        config.AddFieldSerialization("LovHelpText", attrCfg);
                        config.AddFieldSerialization("LovItemHelpText", attrCfg);
                        config.AddFieldSerialization("LovItemLabel", attrCfg);
                        config.AddFieldSerialization("LovLabel", attrCfg);
                        config.AddFieldSerialization("PerspectivePlaceholderHelpText", attrCfg);
                        config.AddFieldSerialization("PerspectivePlaceholderLabel", attrCfg);
                        config.AddFieldSerialization("ProcedureProfileElement", attrCfg);
                        config.AddFieldSerialization("ScreenCode", attrCfg);
                        config.AddFieldSerialization("SentenceCode", attrCfg);
                        config.AddFieldSerialization("Tooltip", attrCfg);
                        config.AddFieldSerialization("ValidationMessages", attrCfg);

						_defaultXmlConfig = config;
					}
				}
			}
			
			return _defaultXmlConfig;
		}

		#endregion

		#region Equals, GetHashCode


		public override bool Equals(object other)
		{
			return Equals(other as SentenceExtraction, null);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public bool Equals(SentenceExtraction other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		public bool Equals(SentenceExtraction other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool parentEqual = true;

			if (compareHandler == null || compareHandler(this, other))
            {
                if (other != null)
                {
                    BaseEntityComparisonOptions currentOptions = compareOptionsList == null ? null : compareOptionsList.GetOptionsForType(this.GetType());
                    bool deep = currentOptions == null || currentOptions.CompareAllValues;

                    if (parentEqual)
                    {

                            
                            if (currentOptions == null || currentOptions.ShouldCompare("ElementLabel"))
                            {
                                if (other.ElementLabel == null && this.ElementLabel == null)
                                    parentEqual = true;
                                else if(this.ElementLabel != null && other.ElementLabel != null)
							        parentEqual = this.ElementLabel.Equals(other.ElementLabel);
                                else
                                    parentEqual = false;
                            }
                    }

                    if (parentEqual)
                    {

                            
                            if (currentOptions == null || currentOptions.ShouldCompare("HelpText"))
                            {
                                if (other.HelpText == null && this.HelpText == null)
                                    parentEqual = true;
                                else if(this.HelpText != null && other.HelpText != null)
							        parentEqual = this.HelpText.Equals(other.HelpText);
                                else
                                    parentEqual = false;
                            }
                    }

                    if (parentEqual)
                    {
                        if (deep)
                        {
                            
						    if (currentOptions == null || currentOptions.ShouldCompare("Id"))
							    parentEqual = this.Id.Equals(other.Id);
                        }
                    }

                    if (parentEqual)
                    {

                            
                            if (currentOptions == null || currentOptions.ShouldCompare("LanguageCode"))
                            {
                                if (other.LanguageCode == null && this.LanguageCode == null)
                                    parentEqual = true;
                                else if(this.LanguageCode != null && other.LanguageCode != null)
							        parentEqual = this.LanguageCode.Equals(other.LanguageCode);
                                else
                                    parentEqual = false;
                            }
                    }

                    if (parentEqual)
                    {

                            
                            if (currentOptions == null || currentOptions.ShouldCompare("LovHelpText"))
                            {
                                if (other.LovHelpText == null && this.LovHelpText == null)
                                    parentEqual = true;
                                else if(this.LovHelpText != null && other.LovHelpText != null)
							        parentEqual = this.LovHelpText.Equals(other.LovHelpText);
                                else
                                    parentEqual = false;
                            }
                    }

                    if (parentEqual)
                    {

                            
                            if (currentOptions == null || currentOptions.ShouldCompare("LovItemHelpText"))
                            {
                                if (other.LovItemHelpText == null && this.LovItemHelpText == null)
                                    parentEqual = true;
                                else if(this.LovItemHelpText != null && other.LovItemHelpText != null)
							        parentEqual = this.LovItemHelpText.Equals(other.LovItemHelpText);
                                else
                                    parentEqual = false;
                            }
                    }

                    if (parentEqual)
                    {

                            
                            if (currentOptions == null || currentOptions.ShouldCompare("LovItemLabel"))
                            {
                                if (other.LovItemLabel == null && this.LovItemLabel == null)
                                    parentEqual = true;
                                else if(this.LovItemLabel != null && other.LovItemLabel != null)
							        parentEqual = this.LovItemLabel.Equals(other.LovItemLabel);
                                else
                                    parentEqual = false;
                            }
                    }

                    if (parentEqual)
                    {

                            
                            if (currentOptions == null || currentOptions.ShouldCompare("LovLabel"))
                            {
                                if (other.LovLabel == null && this.LovLabel == null)
                                    parentEqual = true;
                                else if(this.LovLabel != null && other.LovLabel != null)
							        parentEqual = this.LovLabel.Equals(other.LovLabel);
                                else
                                    parentEqual = false;
                            }
                    }

                    if (parentEqual)
                    {

                            
                            if (currentOptions == null || currentOptions.ShouldCompare("PerspectivePlaceholderHelpText"))
                            {
                                if (other.PerspectivePlaceholderHelpText == null && this.PerspectivePlaceholderHelpText == null)
                                    parentEqual = true;
                                else if(this.PerspectivePlaceholderHelpText != null && other.PerspectivePlaceholderHelpText != null)
							        parentEqual = this.PerspectivePlaceholderHelpText.Equals(other.PerspectivePlaceholderHelpText);
                                else
                                    parentEqual = false;
                            }
                    }

                    if (parentEqual)
                    {

                            
                            if (currentOptions == null || currentOptions.ShouldCompare("PerspectivePlaceholderLabel"))
                            {
                                if (other.PerspectivePlaceholderLabel == null && this.PerspectivePlaceholderLabel == null)
                                    parentEqual = true;
                                else if(this.PerspectivePlaceholderLabel != null && other.PerspectivePlaceholderLabel != null)
							        parentEqual = this.PerspectivePlaceholderLabel.Equals(other.PerspectivePlaceholderLabel);
                                else
                                    parentEqual = false;
                            }
                    }

                    if (parentEqual)
                    {

                            
                            if (currentOptions == null || currentOptions.ShouldCompare("ProcedureProfileElement"))
                            {
                                if (other.ProcedureProfileElement == null && this.ProcedureProfileElement == null)
                                    parentEqual = true;
                                else if(this.ProcedureProfileElement != null && other.ProcedureProfileElement != null)
							        parentEqual = this.ProcedureProfileElement.Equals(other.ProcedureProfileElement);
                                else
                                    parentEqual = false;
                            }
                    }

                    if (parentEqual)
                    {

                            
                            if (currentOptions == null || currentOptions.ShouldCompare("ScreenCode"))
                            {
                                if (other.ScreenCode == null && this.ScreenCode == null)
                                    parentEqual = true;
                                else if(this.ScreenCode != null && other.ScreenCode != null)
							        parentEqual = this.ScreenCode.Equals(other.ScreenCode);
                                else
                                    parentEqual = false;
                            }
                    }

                    if (parentEqual)
                    {

                            
                            if (currentOptions == null || currentOptions.ShouldCompare("SentenceCode"))
                            {
                                if (other.SentenceCode == null && this.SentenceCode == null)
                                    parentEqual = true;
                                else if(this.SentenceCode != null && other.SentenceCode != null)
							        parentEqual = this.SentenceCode.Equals(other.SentenceCode);
                                else
                                    parentEqual = false;
                            }
                    }

                    if (parentEqual)
                    {

                            
                            if (currentOptions == null || currentOptions.ShouldCompare("Tooltip"))
                            {
                                if (other.Tooltip == null && this.Tooltip == null)
                                    parentEqual = true;
                                else if(this.Tooltip != null && other.Tooltip != null)
							        parentEqual = this.Tooltip.Equals(other.Tooltip);
                                else
                                    parentEqual = false;
                            }
                    }

                    if (parentEqual)
                    {

                            
                            if (currentOptions == null || currentOptions.ShouldCompare("ValidationMessages"))
                            {
                                if (other.ValidationMessages == null && this.ValidationMessages == null)
                                    parentEqual = true;
                                else if(this.ValidationMessages != null && other.ValidationMessages != null)
							        parentEqual = this.ValidationMessages.Equals(other.ValidationMessages);
                                else
                                    parentEqual = false;
                            }
                    }
                }
                else
            
                    parentEqual = false;
            }

			return parentEqual;
		}


		#endregion

		#region GetRepository

		public override Repository GetRepository()
		{
			return Repository;
		}

		#endregion

		#region MergeVersions

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			var item = (SentenceExtraction) entity;
            if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
            {
                foreach (String prp in this.DirtyProperties.Keys)
                {
                    switch(prp)
                    {
						case "ElementLabel":
							if (!object.Equals(this.GetPersistenceValue("ElementLabel"), item.ElementLabel))
								return false; 
							break;
						case "HelpText":
							if (!object.Equals(this.GetPersistenceValue("HelpText"), item.HelpText))
								return false; 
							break;
						case "LanguageCode":
							if (!object.Equals(this.GetPersistenceValue("LanguageCode"), item.LanguageCode))
								return false; 
							break;
						case "LovHelpText":
							if (!object.Equals(this.GetPersistenceValue("LovHelpText"), item.LovHelpText))
								return false; 
							break;
						case "LovItemHelpText":
							if (!object.Equals(this.GetPersistenceValue("LovItemHelpText"), item.LovItemHelpText))
								return false; 
							break;
						case "LovItemLabel":
							if (!object.Equals(this.GetPersistenceValue("LovItemLabel"), item.LovItemLabel))
								return false; 
							break;
						case "LovLabel":
							if (!object.Equals(this.GetPersistenceValue("LovLabel"), item.LovLabel))
								return false; 
							break;
						case "PerspectivePlaceholderHelpText":
							if (!object.Equals(this.GetPersistenceValue("PerspectivePlaceholderHelpText"), item.PerspectivePlaceholderHelpText))
								return false; 
							break;
						case "PerspectivePlaceholderLabel":
							if (!object.Equals(this.GetPersistenceValue("PerspectivePlaceholderLabel"), item.PerspectivePlaceholderLabel))
								return false; 
							break;
						case "ProcedureProfileElement":
							if (!object.Equals(this.GetPersistenceValue("ProcedureProfileElement"), item.ProcedureProfileElement))
								return false; 
							break;
						case "ScreenCode":
							if (!object.Equals(this.GetPersistenceValue("ScreenCode"), item.ScreenCode))
								return false; 
							break;
						case "SentenceCode":
							if (!object.Equals(this.GetPersistenceValue("SentenceCode"), item.SentenceCode))
								return false; 
							break;
						case "Tooltip":
							if (!object.Equals(this.GetPersistenceValue("Tooltip"), item.Tooltip))
								return false; 
							break;
						case "ValidationMessages":
							if (!object.Equals(this.GetPersistenceValue("ValidationMessages"), item.ValidationMessages))
								return false; 
							break;
                    }
                }
            }

			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			var item = (SentenceExtraction) entity;
			if (!IsDirtyProperty("ElementLabel")) this.ElementLabel = item.ElementLabel;
			if (!IsDirtyProperty("HelpText")) this.HelpText = item.HelpText;
			if (!IsDirtyProperty("LanguageCode")) this.LanguageCode = item.LanguageCode;
			if (!IsDirtyProperty("LovHelpText")) this.LovHelpText = item.LovHelpText;
			if (!IsDirtyProperty("LovItemHelpText")) this.LovItemHelpText = item.LovItemHelpText;
			if (!IsDirtyProperty("LovItemLabel")) this.LovItemLabel = item.LovItemLabel;
			if (!IsDirtyProperty("LovLabel")) this.LovLabel = item.LovLabel;
			if (!IsDirtyProperty("PerspectivePlaceholderHelpText")) this.PerspectivePlaceholderHelpText = item.PerspectivePlaceholderHelpText;
			if (!IsDirtyProperty("PerspectivePlaceholderLabel")) this.PerspectivePlaceholderLabel = item.PerspectivePlaceholderLabel;
			if (!IsDirtyProperty("ProcedureProfileElement")) this.ProcedureProfileElement = item.ProcedureProfileElement;
			if (!IsDirtyProperty("ScreenCode")) this.ScreenCode = item.ScreenCode;
			if (!IsDirtyProperty("SentenceCode")) this.SentenceCode = item.SentenceCode;
			if (!IsDirtyProperty("Tooltip")) this.Tooltip = item.Tooltip;
			if (!IsDirtyProperty("ValidationMessages")) this.ValidationMessages = item.ValidationMessages;
			this.VersionNumber = item.VersionNumber;
		}

		#endregion

		#region OnAfterPersist

		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
		}

		#endregion

		#region SetChildParentReferences

		#endregion

		#region Fill Method

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("ElementLabel")))
				this._ElementLabel = BaseEntity.GetString(dr, "ElementLabel");
			if (!dr.IsDBNull(dr.GetOrdinal("HelpText")))
				this._HelpText = BaseEntity.GetString(dr, "HelpText");
			if (!dr.IsDBNull(dr.GetOrdinal("LanguageCode")))
				this._LanguageCode = BaseEntity.GetString(dr, "LanguageCode");
			if (!dr.IsDBNull(dr.GetOrdinal("LovHelpText")))
				this._LovHelpText = BaseEntity.GetString(dr, "LovHelpText");
			if (!dr.IsDBNull(dr.GetOrdinal("LovItemHelpText")))
				this._LovItemHelpText = BaseEntity.GetString(dr, "LovItemHelpText");
			if (!dr.IsDBNull(dr.GetOrdinal("LovItemLabel")))
				this._LovItemLabel = BaseEntity.GetString(dr, "LovItemLabel");
			if (!dr.IsDBNull(dr.GetOrdinal("LovLabel")))
				this._LovLabel = BaseEntity.GetString(dr, "LovLabel");
			if (!dr.IsDBNull(dr.GetOrdinal("PerspectivePlaceholderHelpText")))
				this._PerspectivePlaceholderHelpText = BaseEntity.GetString(dr, "PerspectivePlaceholderHelpText");
			if (!dr.IsDBNull(dr.GetOrdinal("PerspectivePlaceholderLabel")))
				this._PerspectivePlaceholderLabel = BaseEntity.GetString(dr, "PerspectivePlaceholderLabel");
			if (!dr.IsDBNull(dr.GetOrdinal("ProcedureProfileElement")))
				this._ProcedureProfileElement = BaseEntity.GetString(dr, "ProcedureProfileElement");
			if (!dr.IsDBNull(dr.GetOrdinal("ScreenCode")))
				this._ScreenCode = BaseEntity.GetString(dr, "ScreenCode");
			if (!dr.IsDBNull(dr.GetOrdinal("SentenceCode")))
				this._SentenceCode = BaseEntity.GetString(dr, "SentenceCode");
			if (!dr.IsDBNull(dr.GetOrdinal("Tooltip")))
				this._Tooltip = BaseEntity.GetString(dr, "Tooltip");
			if (!dr.IsDBNull(dr.GetOrdinal("ValidationMessages")))
				this._ValidationMessages = BaseEntity.GetString(dr, "ValidationMessages");
		}

		#endregion

		#region Indexing and Search

		public static bool IsIndexable
		{
			get
			{
				return false;
			}
		}

		#endregion

		#region Validation

		public virtual void Validate()
		{
		}

		#endregion

		#region Constructors

		static string dataBaseName = "FenlalioTranslator";

		protected SentenceExtractionGenerated()
		{
		}

		#endregion

	}

	#endregion
}
