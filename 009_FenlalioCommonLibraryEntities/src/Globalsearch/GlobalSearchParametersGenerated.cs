using System;
using System.Transactions;

namespace Fenlalio.CommonLibrary.Entities.Globalsearch
{
	/// <summary>
	/// Abstract class for Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParameters.
	/// WARNING: DO NOT MODIFY this file as it is generated automatically. If you want to make changes to the class you should edit file GlobalSearchParameters.cs instead.
	///
	/// </summary>
	///
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[global::Fenlalio.CommonLibrary.Entities.BaseEntityMetaData(TypeCode=559886726, XmlElementName="Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParameters")]
	public abstract class GlobalSearchParametersGenerated : global::Fenlalio.CommonLibrary.Entities.BaseEntity
	{
		#region Constants

		/// <summary>
		/// Class name constant
		/// </summary>
		public const string CLASS_NAME = "Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParameters";

		/// <summary>
		/// Entity name constant
		/// </summary>
		public const string ENTITY_NAME = "GlobalSearchParameters";

		#endregion

		#region Attributes

		/// <summary>
		/// The backing field for the AllWords2Search property.
		/// </summary>
		private string _AllWords2Search = null;

		/// <summary>
		/// The backing field for the ExactPhrase2Search property.
		/// </summary>
		private string _ExactPhrase2Search = null;

		/// <summary>
		/// The backing field for the OneOrMoreWords2Search property.
		/// </summary>
		private string _OneOrMoreWords2Search = null;

		/// <summary>
		/// The backing field for the WordsToExclude2Search property.
		/// </summary>
		private string _WordsToExclude2Search = null;

		/// <summary>
		/// The backing field for the MarketsList property.
		/// </summary>
		private global::Fenlalio.CommonLibrary.Collections.CustomList<string> _MarketsList = null;

		/// <summary>
		/// The backing field for the ScopeList property.
		/// </summary>
		private global::Fenlalio.CommonLibrary.Collections.CustomList<string> _ScopeList = null;

		/// <summary>
		/// The backing field for the CompanyCode property.
		/// </summary>
		private string _CompanyCode = null;

		/// <summary>
		/// The backing field for the UserCode property.
		/// </summary>
		private string _UserCode = null;

		/// <summary>
		/// The backing field for the StartIdx property.
		/// </summary>
		private int? _StartIdx = null;

		/// <summary>
		/// The backing field for the EndIdx property.
		/// </summary>
		private int? _EndIdx = null;


		#endregion

		#region Properties

		/// <summary>
		/// Method required by interface IEntity. This method returns class name constant.
		/// </summary>
		/// <returns>Class name constant</returns>
		public override string ClassName
		{
			get { return CLASS_NAME; }
		}

		/// <summary>
		/// Method required by interface IEntity. This method returns entity name constant.
		/// </summary>
		/// <returns>Entity name constant</returns>
		public override string EntityName
		{
			get { return ENTITY_NAME; }
		}


		/// <summary>
		/// Property wrapper for the <see cref="_AllWords2Search"/> field.
		/// </summary>
		public virtual string AllWords2Search
		{
			get { return _AllWords2Search; }
			set
			{
				if (!CompareProperty(_AllWords2Search, value))
				{
                    // The old value must be recorded before the field is overwritten.
                    // AutoMergeIsPossible compares this recorded value with the database copy.
                    // Assigning an equal value records nothing and leaves the property clean.
                    AddPersistenceValue("AllWords2Search", _AllWords2Search);
					_AllWords2Search = value;
				}
			}
		}

		/// <summary>
		/// Property wrapper for the <see cref="_ExactPhrase2Search"/> field.
		/// </summary>
		public virtual string ExactPhrase2Search
		{
			get { return _ExactPhrase2Search; }
			set
			{
				if (!CompareProperty(_ExactPhrase2Search, value))
				{
                    AddPersistenceValue("ExactPhrase2Search", _ExactPhrase2Search);
					_ExactPhrase2Search = value;
				}
			}
		}

		/// <summary>
		/// Property wrapper for the <see cref="_OneOrMoreWords2Search"/> field.
		/// </summary>
		public virtual string OneOrMoreWords2Search
		{
			get { return _OneOrMoreWords2Search; }
			set
			{
				if (!CompareProperty(_OneOrMoreWords2Search, value))
				{
                    AddPersistenceValue("OneOrMoreWords2Search", _OneOrMoreWords2Search);
					_OneOrMoreWords2Search = value;
				}
			}
		}

		/// <summary>
		/// Property wrapper for the <see cref="_WordsToExclude2Search"/> field.
		/// </summary>
		public virtual string WordsToExclude2Search
		{
			get { return _WordsToExclude2Search; }
			set
			{
				if (!CompareProperty(_WordsToExclude2Search, value))
				{
                    AddPersistenceValue("WordsToExclude2Search", _WordsToExclude2Search);
					_WordsToExclude2Search = value;
				}
			}
		}

		/// <summary>
		/// Property wrapper for the <see cref="_MarketsList"/> field.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.Collections.CustomList<string> MarketsList
		{
			get { return _MarketsList; }
			set
			{
				if (!CompareProperty(_MarketsList, value))
				{
                    // For the list, CompareProperty decides whether the assignment counts as a
                    // change. The recorded old value is the previous list reference, not a copy of
                    // its items.
                    AddPersistenceValue("MarketsList", _MarketsList);
					_MarketsList = value;
				}
			}
		}

		/// <summary>
		/// Property wrapper for the <see cref="_ScopeList"/> field.
		/// </summary>
		public virtual global::Fenlalio.CommonLibrary.Collections.CustomList<string> ScopeList
		{
			get { return _ScopeList; }
			set
			{
				if (!CompareProperty(_ScopeList, value))
				{
                    AddPersistenceValue("ScopeList", _ScopeList);
					_ScopeList = value;
				}
			}
		}

		/// <summary>
		/// Property wrapper for the <see cref="_CompanyCode"/> field.
		/// </summary>
		public virtual string CompanyCode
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

		/// <summary>
		/// Property wrapper for the <see cref="_UserCode"/> field.
		/// </summary>
		public virtual string UserCode
		{
			get { return _UserCode; }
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
		/// Property wrapper for the <see cref="_StartIdx"/> field.
		/// </summary>
		public virtual int? StartIdx
		{
			get { return _StartIdx; }
			set
			{
				if (!CompareProperty(_StartIdx, value))
				{
                    AddPersistenceValue("StartIdx", _StartIdx);
					_StartIdx = value;
				}
			}
		}

		/// <summary>
		/// Property wrapper for the <see cref="_EndIdx"/> field.
		/// </summary>
		public virtual int? EndIdx
		{
			get { return _EndIdx; }
			set
			{
				if (!CompareProperty(_EndIdx, value))
				{
                    AddPersistenceValue("EndIdx", _EndIdx);
					_EndIdx = value;
				}
			}
		}


		/// <summary>
		/// Gets the unique code of the entity.
		/// </summary>
		/// <returns />
		public override string GetEntityUniqueCode
		{
			// The unique code is the Id as a string. A clone made without MarkAsNew therefore
			// shares it with its source.
			get { return this.Id.ToString(); }
		}
		#endregion

		#region Repository



		/// <summary>
		/// The data repository object that is used to exchange data with the data source.
		/// </summary>
		private static global::Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParametersRepository repository = null;


		/// <summary>
		/// The data repository object that is used to exchange data with the data source.
		/// </summary>
		public static global::Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParametersRepository Repository
		{
			get
			{

				// This is a double-checked lazy creation, locked on the concrete entity type.
				// Every instance shares one repository per AppDomain. Assigning through the setter
				// replaces it for all instances.
				if (repository == null)
				{
					//locking the type - meaning that only one thread at a time can read and write in this class
					lock (typeof (global::Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParameters))
					{
						//check second time to see if another thread has created the instance
						if (repository == null)
						{
							global::Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParametersRepository newRepository = new global::Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParametersRepository(dataBaseName);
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

		#region EntityObject overiding methods

		/// <summary>
		/// Save the instance.
		/// </summary>
        public override void Persist()
		{
			// Save and the after-persist hook run in one ambient transaction, joining the caller's
			// if one exists. If the hook throws, Complete is never reached and the save rolls back
			// with it.
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save(this as global::Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParameters);
				OnAfterPersist();
				scope.Complete();
			}
		}

		/// <summary>
		/// Delete the instance.
		/// </summary>
		public override void Delete()
		{
			// Delete follows the same pattern as Persist. A failure in the after-persist hook
			// undoes the delete, because Complete is never reached.
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete(this as global::Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParameters);
				OnAfterPersist();
				scope.Complete();
			}
		}




		#endregion

		#region Clone methods

		/// <summary>
		/// Clone the entity
		/// </summary>
		/// <returns>The clone object of the entity</returns>
		public override object Clone()
		{
			return this.Clone(global::Fenlalio.CommonLibrary.Entities.EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Creates a clone of the entity with the ID marked as new.
		/// </summary>
		/// <param name="markAsNew">If true then the new instance will be marked as new. Use the cloned object to create a new entity.</param>
		/// <returns>The cloned object</returns>
		public virtual global::Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParameters Clone(bool markAsNew)
		{
			return this.Clone(new global::Fenlalio.CommonLibrary.Entities.EntityCloneConfiguration()
				{ MarkAsNew = markAsNew } );
		}

		/// <summary>
		/// Clones the entity.
		/// </summary>
		/// <param name="configuration">The cloning configuration.</param>
		/// <returns>
		/// The clone object of the entity
		/// </returns>
		public virtual global::Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParameters Clone(global::Fenlalio.CommonLibrary.Entities.EntityCloneConfiguration configuration)
		{
			// Always builds the concrete subclass, so the clone carries whatever
			// GlobalSearchParameters adds on top of this base.
			global::Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParameters clone = new global::Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParameters();


			// This type has no parent references, so the only effect is to reset the flag on the
			// configuration object passed in. The caller sees that change.
			if(configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}

			clone.AllWords2Search = AllWords2Search;

			clone.CompanyCode = CompanyCode;

			clone.EndIdx = EndIdx;

			clone.ExactPhrase2Search = ExactPhrase2Search;

			// Id and VersionNumber are copied, so by default the clone stands for the same stored
			// row and version.
			clone.Id = Id;


			if( MarketsList!=null)
			{
				// Each list gets a new CustomList with the same strings. Adding to or removing
				// from the clone's list leaves the source list unchanged.
				clone.MarketsList =new global::Fenlalio.CommonLibrary.Collections.CustomList<string>(MarketsList);
			}

			clone.OneOrMoreWords2Search = OneOrMoreWords2Search;


			if( ScopeList!=null)
			{
				clone.ScopeList =new global::Fenlalio.CommonLibrary.Collections.CustomList<string>(ScopeList);
			}

			clone.StartIdx = StartIdx;

			clone.UserCode = UserCode;

			clone.VersionNumber = VersionNumber;

			clone.WordsToExclude2Search = WordsToExclude2Search;
			// Marking as new runs after all copies and replaces the copied Id with a random one.
			// Saving the clone then creates a separate record instead of overwriting the source.
			if (configuration.MarkAsNew)
			{
				clone.MarkNew();
				clone.Id = global::Fenlalio.CommonLibrary.Entities.BaseEntity.GenerateRandomId();
			}

			return clone;
		}

		#endregion

		#region Serialization methods

		/// <summary>
		/// Get the unique serialization type code for the entity.
		/// </summary>
		/// <returns>The unique serialization code</returns>
		public override int GetSerializationTypeCode()
		{
			// This must stay equal to TypeCode in the class attribute, since both identify this
			// type in binary streams.
			return 559886726;
		}

		/// <summary>
		/// Get the xml serialization element name.
		/// </summary>
		/// <returns>The element name.</returns>
		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}

		/// <summary>
		/// Serializes the object data for the specified stream
		/// </summary>
		/// <param name="bw">
		/// The binary writer.
		/// </param>
		protected override void SerializeFields(System.IO.BinaryWriter bw)
		{
			// Every field is written as a short tag followed by its value. A field is written only
			// when it has a value. The tag numbers must match the cases in
			// DeserializeFieldsFromBinary, and changing one makes older streams unreadable.
			if (this.AllWords2Search != null)
			{
				bw.Write((short)1);
				bw.Write(AllWords2Search);
			}
			if (this.CompanyCode != null)
			{
				bw.Write((short)3);
				bw.Write(CompanyCode);
			}
			if (EndIdx != null)
			{
				bw.Write((short)11);
				bw.Write((int)EndIdx);
			}
			if (this.ExactPhrase2Search != null)
			{
				bw.Write((short)12);
				bw.Write(ExactPhrase2Search);
			}
			// An empty list is written exactly like a null list, with no tag at all. After a round
			// trip, an empty MarketsList comes back as null.
			if (this.MarketsList != null && this.MarketsList.Count > 0)
			{
				bw.Write((short)14);
				// The item count goes before the items so the reader knows how many strings to
				// read. For example, the list ["a","b"] is written as tag 14, then 2, then "a",
				// then "b".
				bw.Write(this.MarketsList.Count);
				foreach(var lstItem in MarketsList)
				{
					bw.Write(lstItem);
				}
			}

			if (this.OneOrMoreWords2Search != null)
			{
				bw.Write((short)15);
				bw.Write(OneOrMoreWords2Search);
			}
			// ScopeList follows the same rule as MarketsList: if it is empty, nothing is written,
			// and it reads back as null.
			if (this.ScopeList != null && this.ScopeList.Count > 0)
			{
				bw.Write((short)17);
				bw.Write(this.ScopeList.Count);
				foreach(var lstItem in ScopeList)
				{
					bw.Write(lstItem);
				}
			}

			if (StartIdx != null)
			{
				bw.Write((short)18);
				bw.Write((int)StartIdx);
			}
			if (this.UserCode != null)
			{
				bw.Write((short)19);
				bw.Write(UserCode);
			}
			if (this.WordsToExclude2Search != null)
			{
				bw.Write((short)28);
				bw.Write(WordsToExclude2Search);
			}

			// The base fields come after this class's fields, behind the hand-over token. On
			// reading, case 0 passes control to the base reader.
			bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);

		}

		/// <summary>
		/// Deserializes the object data for a certain stream
		/// </summary>
		/// <param name="br">The binary reader</param>
		/// <exception cref="System.Exception">In case the deserialization fails.</exception>
		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			// The loop reads tags until it meets an end-of-object or end-of-stream token. Fields
			// whose tag never appears keep their current values.
			short token = br.ReadInt16();
			while (token != END_OF_OBJECT_SERIALIZATION_TOKEN
					&& token != END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				switch (token)
				{
					case 0:
					{
						base.DeserializeFieldsFromBinary(br);
						break;
					}
					case 1:
					{
						AllWords2Search = br.ReadString();
						break;
					}
					case 3:
					{
						CompanyCode = br.ReadString();
						break;
					}
					case 11:
					{
						// Values read here go through the property setters, so deserializing into
						// an existing instance records them as changes.
						EndIdx = br.ReadInt32();
						break;
					}
					case 12:
					{
						ExactPhrase2Search = br.ReadString();
						break;
					}
					case 14:
					{
						// The count comes first and sets how many strings follow. It has to match
						// what SerializeFields wrote.
						var listSize = br.ReadInt32();
						MarketsList = new global::Fenlalio.CommonLibrary.Collections.CustomList<string>(listSize);
						for (var i = 0; i < listSize; i++)
						{
							MarketsList[i] = br.ReadString();
						}
						break;
					}
					case 15:
					{
						OneOrMoreWords2Search = br.ReadString();
						break;
					}
					case 17:
					{
						var listSize = br.ReadInt32();
						ScopeList = new global::Fenlalio.CommonLibrary.Collections.CustomList<string>(listSize);
						for (var i = 0; i < listSize; i++)
						{
							ScopeList[i] = br.ReadString();
						}
						break;
					}
					case 18:
					{
						StartIdx = br.ReadInt32();
						break;
					}
					case 19:
					{
						UserCode = br.ReadString();
						break;
					}
					case 28:
					{
						WordsToExclude2Search = br.ReadString();
						break;
					}
				}

				token = br.ReadInt16();
			}
		}
		#endregion

		#region Xml Serialization methods

		/// <summary>
		/// Serialize field as an xml attribute.
		/// </summary>
		/// <param name="writer">The xml writer.</param>
		/// <param name="config">The attribute serialization options <see cref="global::Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig"/></param>
		/// <param name="fieldName">The field to be serialized.</param>
		/// <param name="attributeName">The name of the attribute value to be serialized.</param>
		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, global::Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			// Each field name maps to one property, and names with no match write nothing. A null
			// value leaves the attribute out entirely.
			if (string.Equals(fieldName, @"AllWords2Search"))
			{
				if (this.AllWords2Search != null)
				{
					writer.WriteAttributeString(attributeName, AllWords2Search.ToString());
				}
			}

			else if (string.Equals(fieldName, @"CompanyCode"))
			{
				if (this.CompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
				}
			}

			else if (string.Equals(fieldName, @"EndIdx"))
			{
				if (EndIdx != null)
				{
					writer.WriteAttributeString(attributeName, _EndIdx.ToString());
				}
			}

			else if (string.Equals(fieldName, @"ExactPhrase2Search"))
			{
				if (this.ExactPhrase2Search != null)
				{
					writer.WriteAttributeString(attributeName, ExactPhrase2Search.ToString());
				}
			}

			else if (string.Equals(fieldName, @"MarketsList"))
			{
				if (this.MarketsList != null)
				{
					// As an attribute, a list is written with its ToString output, not its items.
					// The default configuration writes both lists as elements instead.
					writer.WriteAttributeString(attributeName, MarketsList.ToString());
				}
			}
			else if (string.Equals(fieldName, @"OneOrMoreWords2Search"))
			{
				if (this.OneOrMoreWords2Search != null)
				{
					writer.WriteAttributeString(attributeName, OneOrMoreWords2Search.ToString());
				}
			}

			else if (string.Equals(fieldName, @"ScopeList"))
			{
				if (this.ScopeList != null)
				{
					writer.WriteAttributeString(attributeName, ScopeList.ToString());
				}
			}
			else if (string.Equals(fieldName, @"StartIdx"))
			{
				if (StartIdx != null)
				{
					writer.WriteAttributeString(attributeName, _StartIdx.ToString());
				}
			}

			else if (string.Equals(fieldName, @"UserCode"))
			{
				if (this.UserCode != null)
				{
					writer.WriteAttributeString(attributeName, UserCode.ToString());
				}
			}

			else if (string.Equals(fieldName, @"WordsToExclude2Search"))
			{
				if (this.WordsToExclude2Search != null)
				{
					writer.WriteAttributeString(attributeName, WordsToExclude2Search.ToString());
				}
			}
		}

		/// <summary>
		/// Serialize field as an xml attribute.
		/// </summary>
		/// <param name="aggregatedEntities">The aggregated dictionary of entities.</param>
		/// <param name="currentPath">The current serialization path.</param>
		/// <param name="writer">The xml writer.</param>
		/// <param name="config">The attribute serialization options <see cref="global::Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig"/></param>
		/// <param name="fieldName">The field to be serialized.</param>
		/// <param name="attributeName">The name of the attribute value to be serialized.</param>
		protected override void SerializeFieldAsXmlAttributeExtended(System.Collections.Generic.Dictionary<string,BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, global::Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{
			// This mirrors SerializeFieldAsXmlAttribute. The aggregation dictionary and path go
			// unused because this type has no aggregations.
			if (string.Equals(fieldName, @"AllWords2Search"))
			{
				if (this.AllWords2Search != null)
				{
					writer.WriteAttributeString(attributeName, AllWords2Search.ToString());
				}
			}

			else if (string.Equals(fieldName, @"CompanyCode"))
			{
				if (this.CompanyCode != null)
				{
					writer.WriteAttributeString(attributeName, CompanyCode.ToString());
				}
			}

			else if (string.Equals(fieldName, @"EndIdx"))
			{
				if (EndIdx != null)
				{
					writer.WriteAttributeString(attributeName, _EndIdx.ToString());
				}
			}

			else if (string.Equals(fieldName, @"ExactPhrase2Search"))
			{
				if (this.ExactPhrase2Search != null)
				{
					writer.WriteAttributeString(attributeName, ExactPhrase2Search.ToString());
				}
			}

			else if (string.Equals(fieldName, @"MarketsList"))
			{
				if (this.MarketsList != null)
				{
					writer.WriteAttributeString(attributeName, MarketsList.ToString());
				}
			}
			else if (string.Equals(fieldName, @"OneOrMoreWords2Search"))
			{
				if (this.OneOrMoreWords2Search != null)
				{
					writer.WriteAttributeString(attributeName, OneOrMoreWords2Search.ToString());
				}
			}

			else if (string.Equals(fieldName, @"ScopeList"))
			{
				if (this.ScopeList != null)
				{
					writer.WriteAttributeString(attributeName, ScopeList.ToString());
				}
			}
			else if (string.Equals(fieldName, @"StartIdx"))
			{
				if (StartIdx != null)
				{
					writer.WriteAttributeString(attributeName, _StartIdx.ToString());
				}
			}

			else if (string.Equals(fieldName, @"UserCode"))
			{
				if (this.UserCode != null)
				{
					writer.WriteAttributeString(attributeName, UserCode.ToString());
				}
			}

			else if (string.Equals(fieldName, @"WordsToExclude2Search"))
			{
				if (this.WordsToExclude2Search != null)
				{
					writer.WriteAttributeString(attributeName, WordsToExclude2Search.ToString());
				}
			}
		}

		/// <summary>
		/// Serialize field as an xml element.
		/// </summary>
		/// <param name="writer">The xml writer.</param>
		/// <param name="elemConfig">The element serialization options <see cref="global::Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig"/></param>
		/// <param name="fieldName">The field to be serialized.</param>
		/// <param name="elementName">The elemtn name for the value to be serialized.</param>
		protected override void SerializeFieldAsXmlElement(System.Xml.XmlWriter writer, global::Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
 			if (string.Equals(fieldName, @"AllWords2Search"))
			{
				if (this.AllWords2Search != null)
				{
					writer.WriteElementString(elementName, AllWords2Search.ToString());
				}
			}

			else if (string.Equals(fieldName, @"CompanyCode"))
			{
				if (this.CompanyCode != null)
				{
					writer.WriteElementString(elementName, CompanyCode.ToString());
				}
			}

			else if (string.Equals(fieldName, @"EndIdx"))
			{
				if (EndIdx != null)
				{
					writer.WriteElementString(elementName, EndIdx.ToString());
				}
			}

			else if (string.Equals(fieldName, @"ExactPhrase2Search"))
			{
				if (this.ExactPhrase2Search != null)
				{
					writer.WriteElementString(elementName, ExactPhrase2Search.ToString());
				}
			}

			else if (string.Equals(fieldName, @"MarketsList"))
			{
 				if (this.MarketsList != null)
 				{
 					// A list is written as a wrapper element holding one "Item" child per string.
 					// For example, ["a","b"] becomes
 					// <elementName><Item>a</Item><Item>b</Item></elementName>. An empty list
 					// writes an empty wrapper.
 					writer.WriteStartElement(elementName);
					foreach(var item in  MarketsList)
					{
 						writer.WriteElementString("Item",item.ToString());
					}
 					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, @"OneOrMoreWords2Search"))
			{
				if (this.OneOrMoreWords2Search != null)
				{
					writer.WriteElementString(elementName, OneOrMoreWords2Search.ToString());
				}
			}

			else if (string.Equals(fieldName, @"ScopeList"))
			{
 				if (this.ScopeList != null)
 				{
 					writer.WriteStartElement(elementName);
					foreach(var item in  ScopeList)
					{
 						writer.WriteElementString("Item",item.ToString());
					}
 					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, @"StartIdx"))
			{
				if (StartIdx != null)
				{
					writer.WriteElementString(elementName, StartIdx.ToString());
				}
			}

			else if (string.Equals(fieldName, @"UserCode"))
			{
				if (this.UserCode != null)
				{
					writer.WriteElementString(elementName, UserCode.ToString());
				}
			}

			else if (string.Equals(fieldName, @"WordsToExclude2Search"))
			{
				if (this.WordsToExclude2Search != null)
				{
					writer.WriteElementString(elementName, WordsToExclude2Search.ToString());
				}
			}
		}

		/// <summary>
		/// Serialize field as an xml element.
		/// </summary>
		/// <param name="aggregatedEntities">The aggregated dictionary of entities.</param>
		/// <param name="currentPath">The current serialization path.</param>
		/// <param name="writer">The xml writer.</param>
		/// <param name="elemConfig">The element serialization options <see cref="global::Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig"/></param>
		/// <param name="fieldName">The field to be serialized.</param>
		/// <param name="elementName">The elemtn name for the value to be serialized.</param>
		protected override void SerializeFieldAsXmlElementExtended(System.Collections.Generic.Dictionary<string,BaseEntityToSerialize> aggregatedEntities, string currentPath, System.Xml.XmlWriter writer, global::Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{
 			// This mirrors SerializeFieldAsXmlElement, since the type has no aggregated entities
 			// to add to the dictionary.
 			if (string.Equals(fieldName, @"AllWords2Search"))
			{
				if (this.AllWords2Search != null)
				{
					writer.WriteElementString(elementName, AllWords2Search.ToString());
				}
			}

			else if (string.Equals(fieldName, @"CompanyCode"))
			{
				if (this.CompanyCode != null)
				{
					writer.WriteElementString(elementName, CompanyCode.ToString());
				}
			}

			else if (string.Equals(fieldName, @"EndIdx"))
			{
				if (EndIdx != null)
				{
					writer.WriteElementString(elementName, EndIdx.ToString());
				}
			}

			else if (string.Equals(fieldName, @"ExactPhrase2Search"))
			{
				if (this.ExactPhrase2Search != null)
				{
					writer.WriteElementString(elementName, ExactPhrase2Search.ToString());
				}
			}

			else if (string.Equals(fieldName, @"MarketsList"))
			{
 				if (this.MarketsList != null)
 				{
 					writer.WriteStartElement(elementName);
					foreach(var item in  MarketsList)
					{
 						writer.WriteElementString("Item",item.ToString());
					}
 					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, @"OneOrMoreWords2Search"))
			{
				if (this.OneOrMoreWords2Search != null)
				{
					writer.WriteElementString(elementName, OneOrMoreWords2Search.ToString());
				}
			}

			else if (string.Equals(fieldName, @"ScopeList"))
			{
 				if (this.ScopeList != null)
 				{
 					writer.WriteStartElement(elementName);
					foreach(var item in  ScopeList)
					{
 						writer.WriteElementString("Item",item.ToString());
					}
 					writer.WriteEndElement();
				}
			}
			else if (string.Equals(fieldName, @"StartIdx"))
			{
				if (StartIdx != null)
				{
					writer.WriteElementString(elementName, StartIdx.ToString());
				}
			}

			else if (string.Equals(fieldName, @"UserCode"))
			{
				if (this.UserCode != null)
				{
					writer.WriteElementString(elementName, UserCode.ToString());
				}
			}

			else if (string.Equals(fieldName, @"WordsToExclude2Search"))
			{
				if (this.WordsToExclude2Search != null)
				{
					writer.WriteElementString(elementName, WordsToExclude2Search.ToString());
				}
			}
		}

		/// <summary>
		/// Deserializes the object data from the xml stream.
		/// </summary>
		/// <param name="reader">The xml reader.</param>
		/// <param name="fieldName">The name of the field that will be deserialied.</param>
		/// <param name="elemConfig">The xml element serialization options<see cref="global::Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig"/>. </param>
		/// <exception cref="System.Exception">In case the deserialization fails.</exception>
		protected override void DeserializeFieldFromXmlElement(System.Xml.XmlReader reader, string fieldName, global::Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
		{
 			if (string.Equals(fieldName, @"AllWords2Search"))
			{
				// The first Read moves from the start tag to its text node, and the second moves
				// on to the end tag. The caller expects the reader to be left on the end tag.
				reader.Read();
				AllWords2Search = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, @"CompanyCode"))
			{
				reader.Read();
				CompanyCode = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, @"EndIdx"))
			{
				reader.Read();
				// Convert.ToInt32 throws on text that is not an integer. That exception is the
				// failure documented for this method.
				EndIdx = Convert.ToInt32(reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, @"ExactPhrase2Search"))
			{
				reader.Read();
				ExactPhrase2Search = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, @"MarketsList"))
			{
				// An empty wrapper element creates no list, so the property keeps its previous
				// value, which is null on a new instance.
				if(!reader.IsEmptyElement)
				{
					MarketsList = new global::Fenlalio.CommonLibrary.Collections.CustomList<string>();
					var startElementName = reader.Name;
 					// Each pass reads one Item: it moves to the Item text, adds that value, then
 					// moves to the Item end tag. The loop stops when it reaches the wrapper's end
 					// tag, which has the same name as the start tag.
 					while(reader.Read())
 					{
 						if(reader.Name == startElementName)
 						{
 							break;
 						}
 						reader.Read();
 						MarketsList.Add(reader.Value);
 						reader.Read();
					}
				}
			}
			else if (string.Equals(fieldName, @"OneOrMoreWords2Search"))
			{
				reader.Read();
				OneOrMoreWords2Search = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, @"ScopeList"))
			{
				if(!reader.IsEmptyElement)
				{
					ScopeList = new global::Fenlalio.CommonLibrary.Collections.CustomList<string>();
					var startElementName = reader.Name;
 					while(reader.Read())
 					{
 						if(reader.Name == startElementName)
 						{
 							break;
 						}
 						reader.Read();
 						ScopeList.Add(reader.Value);
 						reader.Read();
					}
				}
			}
			else if (string.Equals(fieldName, @"StartIdx"))
			{
				reader.Read();
				StartIdx = Convert.ToInt32(reader.Value);
				reader.Read();
			}
			else if (string.Equals(fieldName, @"UserCode"))
			{
				reader.Read();
				UserCode = reader.Value;
				reader.Read();
			}
			else if (string.Equals(fieldName, @"WordsToExclude2Search"))
			{
				reader.Read();
				WordsToExclude2Search = reader.Value;
				reader.Read();
			}
		}
		#endregion

		#region Set Field Value / Aggregate

		/// <summary>
		/// Sets the value for the property designated by the fieldName argument.
		/// </summary>
		/// <param name="fieldName">The field name of the property</param>
		/// <param name="fieldValue">The value as string to be set for the property</param>
		/// <exception cref="System.NotImplementedException">
		/// If the property corresponding to the name designated does not support setting from its string representation.
		/// </exception>
		/// <exception cref="System.Exception">
		/// If the value cannot be set on the property for various reasons like not casting correctly to the data type of the property.\r\n
		/// </exception>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{
			// Values are written straight to the backing fields and skip the setters, so no change
			// is recorded for them. An unknown field name is ignored without error.
			if (string.Equals(fieldName, "AllWords2Search"))
			{
				this._AllWords2Search = fieldValue;
			}
			else if (string.Equals(fieldName, "CompanyCode"))
			{
				this._CompanyCode = fieldValue;
			}
			else if (string.Equals(fieldName, "EndIdx"))
			{
				// A null string gives null. Any other non-numeric text
				// throws.
				this._EndIdx = fieldValue == null ? (int?)null : Convert.ToInt32(fieldValue);
			}
			else if (string.Equals(fieldName, "ExactPhrase2Search"))
			{
				this._ExactPhrase2Search = fieldValue;
			}
			else if (string.Equals(fieldName, "MarketsList"))
			{
				// A single string cannot hold a list, so both list fields refuse to be set this
				// way.
				throw new NotImplementedException(@"Cannot set the value of the field ""MarketsList"" from string because its a List attribute!");
			}
			else if (string.Equals(fieldName, "OneOrMoreWords2Search"))
			{
				this._OneOrMoreWords2Search = fieldValue;
			}
			else if (string.Equals(fieldName, "ScopeList"))
			{
				throw new NotImplementedException(@"Cannot set the value of the field ""ScopeList"" from string because its a List attribute!");
			}
			else if (string.Equals(fieldName, "StartIdx"))
			{
				this._StartIdx = fieldValue == null ? (int?)null : Convert.ToInt32(fieldValue);
			}
			else if (string.Equals(fieldName, "UserCode"))
			{
				this._UserCode = fieldValue;
			}
			else if (string.Equals(fieldName, "WordsToExclude2Search"))
			{
				this._WordsToExclude2Search = fieldValue;
			}
		}

		/// <summary>
		/// Aggregates a named field.
		/// </summary>
		/// <param name="fieldName">The name of the aggregation field as defined in the aggregation code <see cref="global::Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParametersGenerated.GetAggregationsInfo()"/></param>
		/// <param name="value">The instance of the entity that needs to be aggregated</param>
		/// <exception cref="System.NotSupportedException">Throws in case an unknown aggregation field is provided as argument.</exception>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			// This type declares no aggregations, which is why GetAggregationsInfo returns an
			// empty list, so any field name passed here is unknown.
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		/// <summary>
		/// Gets the aggregation information for this type.
		/// </summary>
		/// <returns>The list of the aggregations result. Never null, but could be empty if there are no aggregations on the class.</returns>
		public override System.Collections.Generic.List<global::Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation> GetAggregationsInfo()
		{
			var aggregations = new System.Collections.Generic.List<global::Fenlalio.CommonLibrary.Entities.AggregationPropertyInformation>();
			return aggregations;
		}
		#endregion

		#region Compositions

		/// <summary>
		/// Mark all the compositions of the current entity as modified or new depending on the configuration
		/// </summary>
		/// <param name="deep">If true mark the compositions recursively</param>
		public override void MarkCompositionsNew(bool deep)
		{
			//No compositons defined.
		}

		#endregion

		#region Static Serialization Methods
		private static object _xmlConfigLockObj = new object();
		private static global::Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;

		/// <summary>
		/// Creates a new instance of the default xml serialization configuration.
		/// </summary>
		/// <returns>A default configuration for XML serialization</returns>
		public override global::Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			// The default configuration is built once, under a lock, and then shared by every
			// instance. Callers that change the returned object change it for all later
			// serializations.
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						var config = new global::Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig();
						var attConfig = new global::Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig();
						var elemConfig = new global::Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig();
						config.AddFieldSerialization("Id",attConfig);


						config.AddFieldSerialization("VersionNumber",attConfig);


						config.AddFieldSerialization("AllWords2Search",attConfig);


						config.AddFieldSerialization("CompanyCode",attConfig);


						config.AddFieldSerialization("EndIdx",attConfig);


						config.AddFieldSerialization("ExactPhrase2Search",attConfig);


						// Lists are configured as elements so each item becomes its own "Item"
						// child. Scalar fields are written as attributes on the entity element.
						config.AddFieldSerialization("MarketsList",elemConfig);


						config.AddFieldSerialization("OneOrMoreWords2Search",attConfig);


						config.AddFieldSerialization("ScopeList",elemConfig);


						config.AddFieldSerialization("StartIdx",attConfig);


						config.AddFieldSerialization("UserCode",attConfig);


						config.AddFieldSerialization("WordsToExclude2Search",attConfig);

						_defaultXmlConfig = config;
					}
				}
			}

			return _defaultXmlConfig;
		}

		#endregion

		#region Entity Comparison Methods
		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/>, is equal to this instance.
		/// </summary>
		/// <param name="other">The <see cref="global::Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParameters" /> to compare with this instance.</param>
		/// <returns>
		/// <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object other)
		{
			if (other is GlobalSearchParameters)
			{
				// Comparison uses the property-by-property overload with no options, so every
				// property, including Id, is compared.
				return this.Equals((GlobalSearchParameters)other, null);
			}
			return false;
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
		/// </returns>
		public override int GetHashCode()
		{
			// The hash code comes from the base class and does not use the properties compared in
			// Equals. Two instances that compare equal may therefore produce different hash codes.
			return base.GetHashCode();
		}

		/// <summary>
		/// Compares the current instance with another object of same type by comparing all properties.
		/// </summary>
		/// <param name="other">An object to compare with this instance.</param>
		/// <param name="compareOptionsList">A list of comparison options.</param>
		/// <returns>
		/// True if the objects are considered equal, false if they are not.
		/// </returns>
		public bool Equals(GlobalSearchParameters other, global::Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return this.Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Compares the current instance with another object of same type by comparing all properties.
		/// </summary>
		/// <param name="other">An object to compare with this instance.</param>
		/// <param name="compareOptionsList">A list of comparison options.</param>
		/// <param name="compareHandler">Can be used to control whether an entity will be compared to the current one. In case of aggregations anc compositions a certain aggregated/composed entity instance could be skipped from the comparison if a certain condition is not met.</param>
		/// <returns>
		/// True if the objects are considered equal, false if they are not.
		/// </returns>
		public bool Equals(GlobalSearchParameters other, global::Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsCollection compareOptionsList, global::Fenlalio.CommonLibrary.Entities.BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;

			// If the handler declines the comparison, the result stays true, and the two objects
			// count as equal without any property being checked.
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					// Options are looked up for the runtime type. With no options, every property
					// is compared.
					var entityCompareOptions = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					var compareAll = entityCompareOptions == null || entityCompareOptions.CompareAllValues;


					// Each block runs only while result is still true, so the first difference
					// decides the outcome and the later properties are skipped.
					if ( result)
					{
						if(entityCompareOptions == null || entityCompareOptions.ShouldCompare("AllWords2Search"))
						{
							// Two nulls count as equal, while a null on one side and a value on
							// the other count as different. String comparison is ordinal and
							// case-sensitive.
							if(other.AllWords2Search == null && AllWords2Search == null)
							{
								result = true;
							}
							else if(this.AllWords2Search != null && other.AllWords2Search != null)
							{
								result = AllWords2Search.Equals(other.AllWords2Search);
							}
							else
							{
								result = false;
							}
						}
					}

					if ( result)
					{
						if(entityCompareOptions == null || entityCompareOptions.ShouldCompare("CompanyCode"))
						{
							if(other.CompanyCode == null && CompanyCode == null)
							{
								result = true;
							}
							else if(this.CompanyCode != null && other.CompanyCode != null)
							{
								result = CompanyCode.Equals(other.CompanyCode);
							}
							else
							{
								result = false;
							}
						}
					}

					if ( result)
					{
						if(entityCompareOptions == null || entityCompareOptions.ShouldCompare("EndIdx"))
						{
							if(other.EndIdx == null && EndIdx == null)
							{
								result = true;
							}
							else if (other.EndIdx != null && EndIdx != null)
							{
								result = EndIdx.Equals(other.EndIdx);
							}
							else
							{
								result = false;
							}
						}
					}

					if ( result)
					{
						if(entityCompareOptions == null || entityCompareOptions.ShouldCompare("ExactPhrase2Search"))
						{
							if(other.ExactPhrase2Search == null && ExactPhrase2Search == null)
							{
								result = true;
							}
							else if(this.ExactPhrase2Search != null && other.ExactPhrase2Search != null)
							{
								result = ExactPhrase2Search.Equals(other.ExactPhrase2Search);
							}
							else
							{
								result = false;
							}
						}
					}

					if ( result)
					{
						// Id takes part only when CompareAllValues is set or no options were
						// given. This lets callers compare content across different records.
						if(compareAll)
						{
							if(entityCompareOptions == null || entityCompareOptions.ShouldCompare("Id"))
							{

								result = this.Id.Equals(other.Id);

							}
						}
					}

					if ( result)
					{
						if(entityCompareOptions == null || entityCompareOptions.ShouldCompare("MarketsList"))
						{
							if(other.MarketsList == null && MarketsList == null)
							{
								result = true;
							}
							else if(this.MarketsList != null && other.MarketsList != null)
							{
								// Lists match only when they have the same length and the same
								// strings in the same order. For example, ["a","b"] and ["b","a"]
								// are not equal.
								if (this.MarketsList.Count == other.MarketsList.Count)
								{

									for(int i=0; result && i < MarketsList.Count; i++)
									{
										result = object.Equals(MarketsList[i], other.MarketsList[i]);
										if(!result)
										{
											break;
										}
									}
								}
								else
								{
									result = false;
								}
							}
							else
							{
								result = false;
							}
						}
					}

					if ( result)
					{
						if(entityCompareOptions == null || entityCompareOptions.ShouldCompare("OneOrMoreWords2Search"))
						{
							if(other.OneOrMoreWords2Search == null && OneOrMoreWords2Search == null)
							{
								result = true;
							}
							else if(this.OneOrMoreWords2Search != null && other.OneOrMoreWords2Search != null)
							{
								result = OneOrMoreWords2Search.Equals(other.OneOrMoreWords2Search);
							}
							else
							{
								result = false;
							}
						}
					}

					if ( result)
					{
						if(entityCompareOptions == null || entityCompareOptions.ShouldCompare("ScopeList"))
						{
							if(other.ScopeList == null && ScopeList == null)
							{
								result = true;
							}
							else if(this.ScopeList != null && other.ScopeList != null)
							{
								if (this.ScopeList.Count == other.ScopeList.Count)
								{

									for(int i=0; result && i < ScopeList.Count; i++)
									{
										result = object.Equals(ScopeList[i], other.ScopeList[i]);
										if(!result)
										{
											break;
										}
									}
								}
								else
								{
									result = false;
								}
							}
							else
							{
								result = false;
							}
						}
					}

					if ( result)
					{
						if(entityCompareOptions == null || entityCompareOptions.ShouldCompare("StartIdx"))
						{
							if(other.StartIdx == null && StartIdx == null)
							{
								result = true;
							}
							else if (other.StartIdx != null && StartIdx != null)
							{
								result = StartIdx.Equals(other.StartIdx);
							}
							else
							{
								result = false;
							}
						}
					}

					if ( result)
					{
						if(entityCompareOptions == null || entityCompareOptions.ShouldCompare("UserCode"))
						{
							if(other.UserCode == null && UserCode == null)
							{
								result = true;
							}
							else if(this.UserCode != null && other.UserCode != null)
							{
								result = UserCode.Equals(other.UserCode);
							}
							else
							{
								result = false;
							}
						}
					}

					if ( result && (entityCompareOptions == null || entityCompareOptions.ShouldCompare("WordsToExclude2Search")))
					{
						if(other.WordsToExclude2Search == null && WordsToExclude2Search == null)
						{
							result = true;
						}
						else if(this.WordsToExclude2Search != null && other.WordsToExclude2Search != null)
						{
							result = WordsToExclude2Search.Equals(other.WordsToExclude2Search);
						}
						else
						{
							result = false;
						}
					}

				}
				else
				{
					result = false;
				}
			}

			return result;
		}

		#endregion

		#region Repository method operations overrides

		#region GetRepository
		/// <summary>
		/// Gets the repository of the current instance. Returns instance in the DataObject/DataAccess layer.
		/// </summary>
		/// <returns>A reference to the static repository object for this entity type.</returns>
        public override Repository GetRepository()
		{
			return Repository;
		}

		#endregion

		#region AutoMergeIsPossible
		/// <summary>
		/// Check if the current modified instance of the entity can be merged automatically with the latest database version.
		/// Checks each modified property to see if they differ from the latest database version.
		/// This method is used in determining if an OptimisticConcurrencyException should be thrown when the Save() event is performed, BEFORE doing the actual save.
		/// </summary>
		/// <param name="entity">The latest database version of the entity.</param>
		/// <returns>True if the entity can be merged automatically. False if there are concurrency conflicts and the user has to review the entity and merge manually.</returns>
		public override bool AutoMergeIsPossible(global::Fenlalio.CommonLibrary.Entities.BaseEntity entity)
		{
			global::Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParameters persistance = entity as global::Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParameters;
			// Only properties changed since loading are checked. A property this instance never
			// changed cannot conflict.
			if (this.DirtyProperties != null && this.DirtyProperties.Keys.Count > 0)
			{
 				foreach (string propName in this.DirtyProperties.Keys)
				{
					switch (propName)
					{
						case "AllWords2Search":
							// The value recorded before the first change must still equal the
							// database value. If the database moved on while this instance also
							// changed the property, the merge is refused.
							if (!object.Equals(GetPersistenceValue("AllWords2Search"), persistance.AllWords2Search))
							{
								return false;
							}
							break;
						case "CompanyCode":
							if (!object.Equals(GetPersistenceValue("CompanyCode"), persistance.CompanyCode))
							{
								return false;
							}
							break;
						case "EndIdx":
							if (!object.Equals(GetPersistenceValue("EndIdx"), persistance.EndIdx))
							{
								return false;
							}
							break;
						case "ExactPhrase2Search":
							if (!object.Equals(GetPersistenceValue("ExactPhrase2Search"), persistance.ExactPhrase2Search))
							{
								return false;
							}
							break;
						case "MarketsList":
							// For lists, this compares the recorded old list with the database
							// list using Equals as defined by CustomList.
							if (!object.Equals(GetPersistenceValue("MarketsList"), persistance.MarketsList))
							{
								return false;
							}
							break;
						case "OneOrMoreWords2Search":
							if (!object.Equals(GetPersistenceValue("OneOrMoreWords2Search"), persistance.OneOrMoreWords2Search))
							{
								return false;
							}
							break;
						case "ScopeList":
							if (!object.Equals(GetPersistenceValue("ScopeList"), persistance.ScopeList))
							{
								return false;
							}
							break;
						case "StartIdx":
							if (!object.Equals(GetPersistenceValue("StartIdx"), persistance.StartIdx))
							{
								return false;
							}
							break;
						case "UserCode":
							if (!object.Equals(GetPersistenceValue("UserCode"), persistance.UserCode))
							{
								return false;
							}
							break;
						case "WordsToExclude2Search":
							if (!object.Equals(GetPersistenceValue("WordsToExclude2Search"), persistance.WordsToExclude2Search))
							{
								return false;
							}
							break;
					}
				}
			}
			return true;
		}

		#endregion

		#region MergeVersions

		/// <summary>
		/// Merges the persistent entity values into the modified entity
		/// </summary>
		/// <param name="entity">The newest persisted entity.</param>
		public override void MergeVersions(BaseEntity entity)
		{
			global::Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParameters persistance = entity as global::Fenlalio.CommonLibrary.Entities.Globalsearch.GlobalSearchParameters;
			// Assignments go through the setters, so any value that differs from the current one
			// is recorded as a change again.
			if (!IsDirtyProperty("AllWords2Search")) this.AllWords2Search = persistance.AllWords2Search;
			if (!IsDirtyProperty("CompanyCode")) this.CompanyCode = persistance.CompanyCode;
			if (!IsDirtyProperty("EndIdx")) this.EndIdx = persistance.EndIdx;
			if (!IsDirtyProperty("ExactPhrase2Search")) this.ExactPhrase2Search = persistance.ExactPhrase2Search;
			// The list references not changed locally are taken from the persisted instance, so both instances hold
			// the same list objects from here on.
			if (!IsDirtyProperty("MarketsList")) this.MarketsList = persistance.MarketsList;
			if (!IsDirtyProperty("OneOrMoreWords2Search")) this.OneOrMoreWords2Search = persistance.OneOrMoreWords2Search;
			if (!IsDirtyProperty("ScopeList")) this.ScopeList = persistance.ScopeList;
			if (!IsDirtyProperty("StartIdx")) this.StartIdx = persistance.StartIdx;
			if (!IsDirtyProperty("UserCode")) this.UserCode = persistance.UserCode;
			if (!IsDirtyProperty("WordsToExclude2Search")) this.WordsToExclude2Search = persistance.WordsToExclude2Search;
 			// The version is taken last. A save after the merge then checks against the newest
 			// stored version.
 			this.VersionNumber = persistance.VersionNumber;
		}

		#endregion

		#region OnAfterPersist
		/// <summary>
		/// This method is called when after the entity is saved. Do not put database save code here as it will cause errors with the Timestamp columns (concurrency columns)
		/// </summary>
		protected override void OnAfterPersist()
		{
			base.OnAfterPersist();
			//Nothing is implemented here - this is only a hook.
		}

		#endregion

 		#region Fill/Create From datareader
 		/// <summary>
		/// Fills the data fields in the current instance with values from the current row in a DataReader
		/// </summary>
		/// <param name="dr">The datareder containing the data</param>
 		protected override void FillInternal(System.Data.IDataReader dr)
 		{
 			// Base fields are filled first. Columns that hold DBNull leave the matching field at
 			// its current value, and the fields are set directly, so no changes are recorded.
 			base.FillInternal(dr);

			// The lists are not read from the reader. They stay as they were, null on a fresh
			// instance.
			if (!dr.IsDBNull(dr.GetOrdinal("AllWords2Search")))
 			{
 				_AllWords2Search = GetString(dr, "AllWords2Search");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("CompanyCode")))
 			{
 				_CompanyCode = GetString(dr, "CompanyCode");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("EndIdx")))
 			{
				_EndIdx = GetInt32(dr, "EndIdx");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("ExactPhrase2Search")))
 			{
 				_ExactPhrase2Search = GetString(dr, "ExactPhrase2Search");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("OneOrMoreWords2Search")))
 			{
 				_OneOrMoreWords2Search = GetString(dr, "OneOrMoreWords2Search");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("StartIdx")))
 			{
				_StartIdx = GetInt32(dr, "StartIdx");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("UserCode")))
 			{
 				_UserCode = GetString(dr, "UserCode");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("WordsToExclude2Search")))
 			{
 				_WordsToExclude2Search = GetString(dr, "WordsToExclude2Search");
			}
		}
		#endregion

		#endregion


		/// <summary>
		/// Gets a value indicating whether this instance is indexable.
		/// </summary>
		/// <value>
		/// True if the entity is marked as indexable.
		/// </value>
		public static bool IsIndexable { get { return false; } }

		/// <summary>
		/// Validates this instance before saving. In this method you can check if the instance is corectly set before the save.
		/// </summary>
		public virtual void Validate()
		{
		}

		#region Constructor(s)


		/// <summary>
		/// Constructor
		/// </summary>
		protected GlobalSearchParametersGenerated()
		{
		}

		#endregion

		#region Database name information

		/// <summary>
		/// The cached database name
		/// </summary>
		private static string dataBaseName = System.Configuration.ConfigurationManager.AppSettings["CommonDataBaseName"];

		#endregion
	}
}
