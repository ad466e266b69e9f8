using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using System.Xml;
using System.IO;
	using Fenlalio.Receiver.Entities;
	using Fenlalio.Receiver.Entities.Certificatekb;

namespace Fenlalio.Receiver.Entities.Documents
{
	///<summary>
	/// Генериран entity от тип FenlalioReceiverSignature.
	///</summary>
	///
	///<remarks>
	/// <para>
	/// Това е абстрактен клас, който съдържа само генерираният код. За да използвате функционалноста на този клас трябва
	/// да създадете нов клас, който да го наследява и да го регистрирате и инициализирате в <see cref="EntityTypeFactory"/> класа.
	/// Това е нужно само ако искате да ползвате ваши custom методи. В противен случей можете да използвате този клас директно.
	/// Цялата информация по настройване и инициализирнане можете да намерите в документацията за <see cref="EntityTypeFactory"/> класа
	/// на страницата за <see cref="FenlalioReceiverSignature"/> entity-то.
	/// </para>
	/// <para>
	/// Generated at 21.07.2021 г. 10:16:17
	///<br />
	/// FenlalioReceiverSignature Документи, подписи и валидации
	/// <br />
	/// FenlalioReceiverSignature Документи, подписи и валидации
	/// </para>
	///</remarks>
	[System.Serializable, System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[BaseEntityMetaData(TypeCode = 239015498, XmlElementName = "Fenlalio.Receiver.Entities.Documents.FenlalioReceiverSignature")]
	public abstract class FenlalioReceiverSignatureGenerated : BaseEntity
	{
		#region Constants

		/// <summary>
		/// Име на ентитито. 
		/// </summary>
		public new const string CLASS_NAME = "Fenlalio.Receiver.Entities.Documents.FenlalioReceiverSignature";
		public new const string ENTITY_NAME = "FenlalioReceiverSignature";
		#endregion

		#region Fields

		private string _Name;  //Varchar2

		private string _FileId;  //Varchar2

		private string _Description;  //Varchar2

		private string _SignedBy;  //Varchar2

		private string _Hash;  //Varchar2

		private string _HashSha1;  //Varchar2

		private string _HashSha2;  //Varchar2

		private SHA2TypeEnum? _SHA2Type;  //Number

		private bool _HasEmbeddedSignature = false;  //Number

		private bool _IsTimeStamp = false;  //Number

		private bool? _IsFileValid;  //Number

		private DateTime? _LastValidation;  //Date

		private string _ValidationError;  //Varchar2

		private string _Storage;  //Varchar2

		private string _OCSPAddress;  //Varchar2

		private byte[] _OCSPRequest;  //Blob
		/// <summary>
		/// Apex Code Comments:
		///<br />
		/// Сертификат на подписалия
		/// </summary>
		private BusinessCertificateReceiver _BusinessCertificate;
		#endregion

		#region Properties

		/// <summary>
		///  Дефинира типа на ентитито и трябва да върне името на класа на ентитито. Това е стринг константата CLASS_NAME дефенирана в класа.
		///  Използва се при сериализиране и десериализиране, за по-лесна идентификация на ентитито.
		/// </summary>
		public override string ClassName
		{
			// Returns the full type name used to identify the entity during serialization and
			// deserialization. It must stay equal to the XmlElementName given in the class
			// attribute.
			get
			{
				return CLASS_NAME;
			}
		}

		/// <summary>
		/// Връща името на ентитито.
		/// </summary>
		public override string EntityName
		{
			get
			{
				return ENTITY_NAME;
			}
		}

		/// <summary>
		/// <br />
		/// Apex Code Comments: 
		/// <br />
		/// Име на файл
		/// </summary>
		public virtual string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				// The setter does nothing when the value has not changed. Otherwise it records the
				// previous value before assigning the new one. AutoMergeIsPossible reads that
				// recorded original back through GetPersistenceValue, so the recording must happen
				// before the assignment.
				if (!this.CompareProperty(_Name, value))
				{
					// The key passed here must be exactly the property name, because the merge
					// switch and GetPersistenceValue look it up by that name.
					AddPersistenceValue("Name", _Name);
					_Name = value;
				}
			}
		}

		/// <summary>
		/// <br />
		/// Apex Code Comments: 
		/// <br />
		/// Идентификатор на файла
		/// </summary>
		public virtual string FileId
		{
			get
			{
				return _FileId;
			}
			set
			{
				if (!this.CompareProperty(_FileId, value))
				{
					AddPersistenceValue("FileId", _FileId);
					_FileId = value;
				}
			}
		}

		/// <summary>
		/// <br />
		/// Apex Code Comments: 
		/// <br />
		/// Описание 
		/// </summary>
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
					AddPersistenceValue("Description", _Description);
					_Description = value;
				}
			}
		}

		/// <summary>
		/// <br />
		/// Apex Code Comments: 
		/// <br />
		/// Подписал със следната информация
		/// </summary>
		public virtual string SignedBy
		{
			get
			{
				return _SignedBy;
			}
			set
			{
				if (!this.CompareProperty(_SignedBy, value))
				{
					AddPersistenceValue("SignedBy", _SignedBy);
					_SignedBy = value;
				}
			}
		}

		/// <summary>
		/// <br />
		/// Apex Code Comments: 
		/// <br />
		/// Хешът на документа при формирането на подписа - SHA1
		/// </summary>
		public virtual string Hash
		{
			get
			{
				return _Hash;
			}
			set
			{
				if (!this.CompareProperty(_Hash, value))
				{
					AddPersistenceValue("Hash", _Hash);
					_Hash = value;
				}
			}
		}

		/// <summary>
		/// <br />
		/// Apex Code Comments: 
		/// <br />
		/// Хешът на документа при формирането на подписа - SHA1
		/// </summary>
		public virtual string HashSha1
		{
			get
			{
				return _HashSha1;
			}
			set
			{
				if (!this.CompareProperty(_HashSha1, value))
				{
					AddPersistenceValue("HashSha1", _HashSha1);
					_HashSha1 = value;
				}
			}
		}

		/// <summary>
		/// <br />
		/// Apex Code Comments: 
		/// <br />
		/// Хешът на документа при формирането на подписа - SHA2
		/// </summary>
		public virtual string HashSha2
		{
			get
			{
				return _HashSha2;
			}
			set
			{
				if (!this.CompareProperty(_HashSha2, value))
				{
					AddPersistenceValue("HashSha2", _HashSha2);
					_HashSha2 = value;
				}
			}
		}

		/// <summary>
		/// <br />
		/// Apex Code Comments: 
		/// <br />
		/// Хеш алгоритъм на подписа
		/// </summary>
		public virtual SHA2TypeEnum? SHA2Type
		{
			get
			{
				return _SHA2Type;
			}
			set
			{
				// Same change-tracking pattern as the other properties. A nullable enum is
				// compared together with its null state, so going from null to a value counts as a
				// change.
				if (!this.CompareProperty(_SHA2Type, value))
				{
					AddPersistenceValue("SHA2Type", _SHA2Type);
					_SHA2Type = value;
				}
			}
		}

		/// <summary>
		/// <br />
		/// Apex Code Comments: 
		/// <br />
		/// Флаг показващ дали документа съдържа вграден подпис
		/// </summary>
		public virtual bool HasEmbeddedSignature
		{
			get
			{
				return _HasEmbeddedSignature;
			}
			set
			{
				if (!this.CompareProperty(_HasEmbeddedSignature, value))
				{
					AddPersistenceValue("HasEmbeddedSignature", _HasEmbeddedSignature);
					_HasEmbeddedSignature = value;
				}
			}
		}

		/// <summary>
		/// <br />
		/// Apex Code Comments: 
		/// <br />
		/// Флаг, който указва дали документа е Timestamp 
		/// </summary>
		public virtual bool IsTimeStamp
		{
			get
			{
				return _IsTimeStamp;
			}
			set
			{
				if (!this.CompareProperty(_IsTimeStamp, value))
				{
					AddPersistenceValue("IsTimeStamp", _IsTimeStamp);
					_IsTimeStamp = value;
				}
			}
		}

		/// <summary>
		/// <br />
		/// Apex Code Comments: 
		/// <br />
		/// Флаг за това, дали файла е валиден (съответства на хеша)
		/// </summary>
		public virtual bool? IsFileValid
		{
			get
			{
				return _IsFileValid;
			}
			set
			{
				if (!this.CompareProperty(_IsFileValid, value))
				{
					AddPersistenceValue("IsFileValid", _IsFileValid);
					_IsFileValid = value;
				}
			}
		}

		/// <summary>
		/// <br />
		/// Apex Code Comments: 
		/// <br />
		/// Дата на последна валидация
		/// </summary>
		public virtual DateTime? LastValidation
		{
			get
			{
				return _LastValidation;
			}
			set
			{
				if (!this.CompareProperty(_LastValidation, value))
				{
					AddPersistenceValue("LastValidation", _LastValidation);
					_LastValidation = value;
				}
			}
		}

		/// <summary>
		/// <br />
		/// Apex Code Comments: 
		/// <br />
		/// Грешка от валидация
		/// </summary>
		public virtual string ValidationError
		{
			get
			{
				return _ValidationError;
			}
			set
			{
				if (!this.CompareProperty(_ValidationError, value))
				{
					AddPersistenceValue("ValidationError", _ValidationError);
					_ValidationError = value;
				}
			}
		}

		/// <summary>
		/// <br />
		/// Apex Code Comments: 
		/// <br />
		/// Storage 
		/// </summary>
		public virtual string Storage
		{
			get
			{
				return _Storage;
			}
			set
			{
				if (!this.CompareProperty(_Storage, value))
				{
					AddPersistenceValue("Storage", _Storage);
					_Storage = value;
				}
			}
		}

		/// <summary>
		/// <br />
		/// Apex Code Comments: 
		/// <br />
		/// OCSP Address - адреса на OCSPResponder-а, който се е подписал върху документа.
		/// </summary>
		public virtual string OCSPAddress
		{
			get
			{
				return _OCSPAddress;
			}
			set
			{
				if (!this.CompareProperty(_OCSPAddress, value))
				{
					AddPersistenceValue("OCSPAddress", _OCSPAddress);
					_OCSPAddress = value;
				}
			}
		}

		/// <summary>
		/// <br />
		/// Apex Code Comments: 
		/// <br />
		/// OCSP Request - запитване за валидиране на подписа.
		/// </summary>
		public virtual byte[] OCSPRequest
		{
			get
			{
				return _OCSPRequest;
			}
			set
			{
				// Whether two arrays count as equal here is decided by CompareProperty. Assigning
				// a different array instance counts as a change only if CompareProperty says the
				// values differ.
				if (!this.CompareProperty(_OCSPRequest, value))
				{
					AddPersistenceValue("OCSPRequest", _OCSPRequest);
					_OCSPRequest = value;
				}
			}
		}

		/// <summary>
		/// Информация за бизнес сертификат
		/// </summary>
		public virtual BusinessCertificateReceiver BusinessCertificate
		{
			get
			{
				return _BusinessCertificate;
			}
			set
			{
				// Unlike the scalar properties, the certificate setter records no previous value.
				// Replacing it does not add a dirty property and never takes part in the merge
				// checks.
				this._BusinessCertificate = value;
			}
		}

		/// <summary>
		/// Проверява дали BusinessCertificate вече е зареден.
		/// </summary>
		public virtual bool BusinessCertificateFilled
		{
			get
			{
				// True as soon as any certificate object has been assigned. It says nothing about
				// whether that object holds any data.
				return _BusinessCertificate != null;
			}
		}
		#endregion

		#region Convinience calculated properties and functions

		/// <summary>
		/// Дава уникалния идентификатор на текущия обект. Този идентификатор служи единствено за информационни цели.
		/// </summary>		
		public override string GetEntityUniqueCode
		{
			get
			{
				// Used only for information. It is the Id as text, so two objects that share an Id
				// give the same code.
				return this.Id.ToString();
			}
		}

		#endregion

		#region Repository

		private static string dataBaseName = "FenlalioCommunity";

		private static FenlalioReceiverSignatureRepository repository;
		/// <summary>
		/// Репозитори за отделните entity-та от архив 
		/// </summary>
		public static FenlalioReceiverSignatureRepository Repository
		{
			get
			{
				// The repository is created lazily on first access. The lock on the concrete type
				// makes sure the constructor runs only once even when several threads arrive
				// together. The second null check inside the lock stops a thread that was waiting
				// from creating a second repository.
				if (repository == null)
				{
					lock (typeof(FenlalioReceiverSignature))
					{
						if (repository == null)
						{
							// Every repository created here is bound to the FenlalioCommunity
							// database name.
							FenlalioReceiverSignatureRepository newRepository = new FenlalioReceiverSignatureRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
						}
					}
				}
				return repository;
			}
			set
			{
				// Setting the repository replaces the shared instance for every object of this
				// type, since the field is static.
				repository = value;
			}
		}
		#endregion

		#region Method dispatch

		/// <summary>
		/// Извиква метода Save на <see cref = "FenlalioReceiverSignatureRepository">хранилището</see> за този обект.
		/// Тази опреация е транзакционална гарантираща че всички сложни обекти ще бъдат записани в базата данни.
		/// </summary>		
		public override void Persist()
		{
			// Required joins any transaction already open around the caller, or starts a new one.
			// The save therefore commits or rolls back together with the caller's other work.
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				((Fenlalio.Receiver.Entities.Documents.FenlalioReceiverSignatureRepository)FenlalioReceiverSignatureGenerated.Repository).Save((FenlalioReceiverSignature)this);
				// Runs inside the same transaction as the save. If this hook throws, Complete is
				// never reached and the save is rolled back when the scope is disposed.
				this.OnAfterPersist();

				// Complete only votes to commit. The data is actually written when the outermost
				// scope is disposed after all scopes have completed.
				ts.Complete();
			}
		}

		/// <summary>
		/// Извиква метода Delete на <see cref = "FenlalioReceiverSignatureRepository">хранилището</see> за този обект.
		/// </summary>		
		public override void Delete()
		{
			// Delete uses the same Required scope as Persist, so a delete made inside a larger
			// transaction is undone if that transaction fails.
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				((Fenlalio.Receiver.Entities.Documents.FenlalioReceiverSignatureRepository)FenlalioReceiverSignatureGenerated.Repository).Delete((FenlalioReceiverSignature)this);
				// The after-persist hook runs for deletes as well as saves. Any override of
				// OnAfterPersist has to cope with an entity that has just been removed.
				this.OnAfterPersist();

				ts.Complete();
			}
		}
		#endregion

		#region Cloning

		/// <summary>
		/// Създава ново копие на обекта.
		/// </summary>
		/// <returns>Новото копие</returns>
		public override object Clone()
		{
			// Uses the shared default configuration, so the exact behaviour depends on what that
			// configuration holds.
			return Clone(EntityCloneConfiguration.DefaultConfiguration);
		}

		/// <summary>
		/// Създава ново копие на обекта. Като ново копие маркира новия обект.
		/// </summary>
		/// <returns>Новото копие</returns>
		public virtual FenlalioReceiverSignature Clone(bool markAsNew)
		{
			// Builds a new configuration with only MarkAsNew set. All other options keep their
			// default values.
			return Clone(new EntityCloneConfiguration() { MarkAsNew = markAsNew });
		}

		/// <summary>
		/// Създава ново копие на обекта.
		/// </summary>
		/// <returns>Новото копие</returns>
		/// <param name="configuration">Конфигурация на клонирането</param>
		public virtual FenlalioReceiverSignature Clone(EntityCloneConfiguration configuration)
		{
			var result = new FenlalioReceiverSignature();


			// Clears CleanParents on the configuration object itself. The certificate clone below
			// receives the same object, so it sees the flag already turned off.
			if (configuration.CleanParents)
			{
				configuration.CleanParents = false;
			}

			// The certificate is cloned deeply with the same configuration, so it is marked new
			// whenever the parent is. When WithoutChilds is set, the copy has no certificate at
			// all.
			if (this.BusinessCertificate != null && !configuration.WithoutChilds)
			{
				//Ако е сложна стойност направи копие по същия начин.
				result.BusinessCertificate = this.BusinessCertificate.Clone(configuration);
			}
			result.Description = this.Description;
			result.FileId = this.FileId;
			result.HasEmbeddedSignature = this.HasEmbeddedSignature;
			result.Hash = this.Hash;
			result.HashSha1 = this.HashSha1;
			result.HashSha2 = this.HashSha2;
			// The Id is copied first so the copy matches the source. It is replaced further down
			// only when MarkAsNew is set.
			result.Id = this.Id;
			result.IsFileValid = this.IsFileValid;
			result.IsTimeStamp = this.IsTimeStamp;
			result.LastValidation = this.LastValidation;
			result.Name = this.Name;
			result.OCSPAddress = this.OCSPAddress;
			// Arrays are reference types, so the copy shares the same OCSPRequest byte array as
			// the source. A change made to the bytes in one object is seen by the other.
			result.OCSPRequest = this.OCSPRequest;
			result.SHA2Type = this.SHA2Type;
			result.SignedBy = this.SignedBy;
			result.Storage = this.Storage;
			result.ValidationError = this.ValidationError;
			// The version number is copied as it is, so a plain copy looks like the same stored
			// version.
			result.VersionNumber = this.VersionNumber;

			if (configuration.MarkAsNew)
			{
				// MarkNew runs before the Id is replaced, so the copy is saved as a new row with a
				// fresh random Id rather than overwriting the source.
				result.MarkNew();
				result.Id = GenerateRandomId();
			}

			return result;
		}

		#endregion

		#region Serialization to Binary
		public override int GetSerializationTypeCode()
		{
			// Must stay equal to the TypeCode in the class attribute. The binary and XML
			// configuration lookups use this number to find this type.
			return 239015498;
		}


		public override string GetXmlSerializationElementName()
		{
			// The XML element name for this entity is the full class name, the same constant that
			// ClassName returns.
			return CLASS_NAME;
		}


		protected override void SerializeFields(BinaryWriter bw)
		{
			//Apex code comment:
			//<br />
			//Информация за бизнес сертификат
			//<br />
			//
			//Ако е сложна стойност направи сериализация по същия начин.
			if (this.BusinessCertificate != null)
			{
				// Token 2 is followed by the child's own self-delimited serialization, read back
				// with BaseEntityDeserializer. When the certificate is null, nothing is written at
				// all, and the reader leaves the property unset.
				bw.Write(((short)2));
				this.BusinessCertificate.SerializeToBinary(bw);
			}
			//Apex code comment:
			//<br />
			//Описание
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (this.Description != null)
			{
				// Tokens are written in ascending order, but the reader does not depend on that
				// order, only on each token number.
				bw.Write(((short)10));
				bw.Write(this.Description);
			}
			//Apex code comment:
			//<br />
			//Идентификатор на файла
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (this.FileId != null)
			{
				bw.Write(((short)11));
				bw.Write(this.FileId);
			}
			//Apex code comment:
			//<br />
			//Флаг показващ дали документа съдържа вграден подпис
			//<br />
			bw.Write(((short)12));
			bw.Write(this.HasEmbeddedSignature);
			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA1
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (this.Hash != null)
			{
				bw.Write(((short)13));
				bw.Write(this.Hash);
			}
			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA1
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (this.HashSha1 != null)
			{
				bw.Write(((short)14));
				bw.Write(this.HashSha1);
			}
			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA2
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (this.HashSha2 != null)
			{
				bw.Write(((short)15));
				bw.Write(this.HashSha2);
			}
			//Apex code comment:
			//<br />
			//Флаг за това, дали файла е валиден (съответства на хеша)
			//<br />
			//Запиши стойността на полето ако то е различно от null
			if (this.IsFileValid != null)
			{
				bw.Write(((short)17));
				bw.Write((bool)this.IsFileValid);
			}
			//Apex code comment:
			//<br />
			//Флаг, който указва дали документа е Timestamp 
			//<br />
			bw.Write(((short)18));
			bw.Write(this.IsTimeStamp);
			//Apex code comment:
			//<br />
			//Дата на последна валидация
			//<br />
			//Запиши стойността на полето ако то е различно от null
			if (this.LastValidation != null)
			{
				bw.Write(((short)19));
				// Stores only the 64-bit tick count. The time zone and Kind are lost in the round
				// trip. For example, 1 January 2020 00:00 is written as 637134336000000000.
				bw.Write(((DateTime)this.LastValidation).Ticks);
			}
			//Apex code comment:
			//<br />
			//Име на файл
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (this.Name != null)
			{
				bw.Write(((short)20));
				bw.Write(this.Name);
			}
			//Apex code comment:
			//<br />
			//OCSP Address - адреса на OCSPResponder-а, който се е подписал върху документа.
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (this.OCSPAddress != null)
			{
				bw.Write(((short)21));
				bw.Write(this.OCSPAddress);
			}
			//Apex code comment:
			//<br />
			//OCSP Request - запитване за валидиране на подписа.
			//<br />
			//Блоб
			if (this.OCSPRequest != null)
			{
				bw.Write(((short)22));
				// The byte count goes out as an Int32 ahead of the raw bytes, so the reader knows
				// how much to take. For a 3-byte request, this writes 4 length bytes followed by
				// the 3 data bytes.
				bw.Write(this.OCSPRequest.Length);
				bw.Write(this.OCSPRequest);
			}
			//Apex code comment:
			//<br />
			//Хеш алгоритъм на подписа
			//<br />
			//Запиши Nullable Enum стойността на полето
			if (this.SHA2Type != null)
			{
				bw.Write(((short)24));
				// Int32.GetHashCode returns the integer itself, so the value written is the enum's
				// underlying number. The reader reads it back with ReadInt32.
				bw.Write(((int)this.SHA2Type).GetHashCode());
			}
			//Apex code comment:
			//<br />
			//Подписал със следната информация
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (this.SignedBy != null)
			{
				bw.Write(((short)25));
				bw.Write(this.SignedBy);
			}
			//Apex code comment:
			//<br />
			//Storage 
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (this.Storage != null)
			{
				bw.Write(((short)26));
				bw.Write(this.Storage);
			}
			//Apex code comment:
			//<br />
			//Грешка от валидация
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (this.ValidationError != null)
			{
				bw.Write(((short)27));
				bw.Write(this.ValidationError);
			}
			// Writes the marker that makes the reader pass control to the base class, then writes
			// the inherited fields. This class's fields must all be written before this line,
			// because the reader hands off to the base the moment it sees the marker.
			bw.Write(BaseEntity.GO_TO_BASE_SERIALIZATION_TOKEN);
			base.SerializeFields(bw);
		}

		#endregion

		#region Deserialization from Binary
		/// <summary>
		/// Main Deserialization function. It, based on serialized token for a field and it's value restore the fields
		///  of the entity. If base type fields needs to be deserialized follow the base 
		/// declaration of the function
		/// </summary>		
		protected override void DeserializeFieldsFromBinary(System.IO.BinaryReader br)
		{
			// The binary reader walks a stream of short tokens, each followed by the value for one
			// field. It stops at either end token. Every token number here must match the one
			// SerializeFields writes for the same field, because the number is the only thing that
			// tells the reader how many bytes follow and of what type.
			short serializationToken = br.ReadInt16();

			while (serializationToken != BaseEntity.END_OF_OBJECT_SERIALIZATION_TOKEN && serializationToken != BaseEntity.END_OF_SERIALIZATION_STREAM_TOKEN)
			{
				// Token 0 hands the rest of the stream to the base class reader, which restores
				// the inherited fields. It comes after all of this class's own tokens, so by this
				// point every field of this class has been read.
				if (serializationToken == 0)
				{
					base.DeserializeFieldsFromBinary(br);
				}
				else if (serializationToken == 2)
				{
					this.BusinessCertificate = BaseEntityDeserializer.DeserializeFromBinary<BusinessCertificateReceiver>(br);
				}
				else if (serializationToken == 10)
				{
					this.Description = br.ReadString();
				}
				else if (serializationToken == 11)
				{
					this.FileId = br.ReadString();
				}
				else if (serializationToken == 12)
				{
					this.HasEmbeddedSignature = br.ReadBoolean();
				}
				else if (serializationToken == 13)
				{
					this.Hash = br.ReadString();
				}
				else if (serializationToken == 14)
				{
					this.HashSha1 = br.ReadString();
				}
				else if (serializationToken == 15)
				{
					this.HashSha2 = br.ReadString();
				}
				else if (serializationToken == 17)
				{
					this.IsFileValid = br.ReadBoolean();
				}
				else if (serializationToken == 18)
				{
					this.IsTimeStamp = br.ReadBoolean();
				}
				else if (serializationToken == 19)
				{
					// Only Ticks were written, so the DateTime rebuilt here always has Kind
					// Unspecified, whatever Kind it had when it was saved.
					this.LastValidation = new DateTime(br.ReadInt64());
				}
				else if (serializationToken == 20)
				{
					this.Name = br.ReadString();
				}
				else if (serializationToken == 21)
				{
					this.OCSPAddress = br.ReadString();
				}
				else if (serializationToken == 22)
				{
					// The Int32 length prefix written by SerializeFields says how many bytes to
					// read. Without it the reader could not tell where the blob ends and the next
					// token begins. A stored length of 0 gives back an empty array, not null.
					int length = br.ReadInt32();
					this.OCSPRequest = br.ReadBytes(length);
				}
				else if (serializationToken == 24)
				{
					// The value is read as a raw Int32 and cast, so an integer with no matching
					// SHA2TypeEnum member is kept as it is and not rejected.
					this.SHA2Type = (SHA2TypeEnum?)br.ReadInt32();
				}
				else if (serializationToken == 25)
				{
					this.SignedBy = br.ReadString();
				}
				else if (serializationToken == 26)
				{
					this.Storage = br.ReadString();
				}
				else if (serializationToken == 27)
				{
					this.ValidationError = br.ReadString();
				}

				// The next token is read only after the current field's value has been fully
				// consumed. Any change to a field's binary shape must be made in both the writer
				// and this reader.
				serializationToken = br.ReadInt16();
			}
		}

		#endregion

		#region Serialization to Xml

		/// <summary>
		/// Сериализира зададеното поле от обекта с името fieldName като xml аттрибут.
		/// </summary>
		/// <param name="writer"> XmlTextWriter</param>
		/// <param name="fieldName">Име на поле</param>
		/// <param name="config">Конфигурация на сериализацията</param>
		/// <param name="attributeName">Име на атрибута, с което ще се сериализира полето.</param>
		protected override void SerializeFieldAsXmlAttribute(System.Xml.XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{

			// Each branch handles one field by its exact, case-sensitive name and returns. A name
			// that matches no branch writes nothing.
			if (string.Equals(fieldName, "BusinessCertificate"))
			{
				//Информация за бизнес сертификат
				if (this.BusinessCertificate != null)
				{
					// As an attribute, the certificate is written only through its ToString. The
					// default configuration writes it as an element instead, so this path is used
					// only when a configuration asks for it as an attribute.
					writer.WriteAttributeString(attributeName, this.BusinessCertificate.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Описание
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Description"))
			{
				//Описание
				if (this.Description != null)
				{
					writer.WriteAttributeString(attributeName, this.Description.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Идентификатор на файла
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "FileId"))
			{
				//Идентификатор на файла
				if (this.FileId != null)
				{
					writer.WriteAttributeString(attributeName, this.FileId.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Флаг показващ дали документа съдържа вграден подпис
			//<br />
			if (string.Equals(fieldName, "HasEmbeddedSignature"))
			{
				//Флаг показващ дали документа съдържа вграден подпис
				writer.WriteAttributeString(attributeName, this.HasEmbeddedSignature.ToString());
				return;
			}

			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA1
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Hash"))
			{
				//Хешът на документа при формирането на подписа - SHA1
				if (this.Hash != null)
				{
					writer.WriteAttributeString(attributeName, this.Hash.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA1
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "HashSha1"))
			{
				//Хешът на документа при формирането на подписа - SHA1
				if (this.HashSha1 != null)
				{
					writer.WriteAttributeString(attributeName, this.HashSha1.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA2
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "HashSha2"))
			{
				//Хешът на документа при формирането на подписа - SHA2
				if (this.HashSha2 != null)
				{
					writer.WriteAttributeString(attributeName, this.HashSha2.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Флаг за това, дали файла е валиден (съответства на хеша)
			//<br />
			if (string.Equals(fieldName, "IsFileValid"))
			{
				//Флаг за това, дали файла е валиден (съответства на хеша)
				//Запиши стойността на полето ако то е различно от null
				if (this.IsFileValid != null)
				{
					// A nullable bool prints as "True" or "False" here. The null case is skipped
					// just above, so an empty attribute is never written.
					writer.WriteAttributeString(attributeName, this.IsFileValid.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Флаг, който указва дали документа е Timestamp 
			//<br />
			if (string.Equals(fieldName, "IsTimeStamp"))
			{
				//Флаг, който указва дали документа е Timestamp 
				writer.WriteAttributeString(attributeName, this.IsTimeStamp.ToString());
				return;
			}

			//Apex code comment:
			//<br />
			//Дата на последна валидация
			//<br />
			if (string.Equals(fieldName, "LastValidation"))
			{
				//Дата на последна валидация
				//Запиши стойността на полето ако то е различно от null
				if (this.LastValidation != null)
				{
					// The text form of the date follows the current culture. Reading it back with
					// Convert.ToDateTime gives the same value only under a culture that parses the
					// same format, and anything finer than seconds is dropped.
					writer.WriteAttributeString(attributeName, this.LastValidation.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Име на файл
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Name"))
			{
				//Име на файл
				if (this.Name != null)
				{
					writer.WriteAttributeString(attributeName, this.Name.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//OCSP Address - адреса на OCSPResponder-а, който се е подписал върху документа.
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "OCSPAddress"))
			{
				//OCSP Address - адреса на OCSPResponder-а, който се е подписал върху документа.
				if (this.OCSPAddress != null)
				{
					writer.WriteAttributeString(attributeName, this.OCSPAddress.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//OCSP Request - запитване за валидиране на подписа.
			//<br />
			//Блоб
			if (string.Equals(fieldName, "OCSPRequest"))
			{
				//OCSP Request - запитване за валидиране на подписа.
				if (this.OCSPRequest != null)
				{
					// Binary data goes out as Base64 so it fits in an attribute. The reader turns
					// it back into bytes with Convert.FromBase64String.
					writer.WriteAttributeString(attributeName, Convert.ToBase64String(this._OCSPRequest));
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Хеш алгоритъм на подписа
			//<br />
			if (string.Equals(fieldName, "SHA2Type"))
			{
				//Хеш алгоритъм на подписа
				//Запиши Nullable Enum стойността на полето
				if (this.SHA2Type != null)
				{
					// The enum is written by its member name. On reading, Enum.Parse turns the
					// name back into the value, so renaming a member breaks older XML.
					writer.WriteAttributeString(attributeName, this.SHA2Type.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Подписал със следната информация
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "SignedBy"))
			{
				//Подписал със следната информация
				if (this.SignedBy != null)
				{
					writer.WriteAttributeString(attributeName, this.SignedBy.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Storage 
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Storage"))
			{
				//Storage 
				if (this.Storage != null)
				{
					writer.WriteAttributeString(attributeName, this.Storage.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Грешка от валидация
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "ValidationError"))
			{
				//Грешка от валидация
				if (this.ValidationError != null)
				{
					writer.WriteAttributeString(attributeName, this.ValidationError.ToString());
				}
				return;
			}
		}

		/// <summary>
		/// Сериализира зададеното поле от обекта с името fieldName като xml аттрибут като вземе в аргумен aggregatedEntities списък над ентитита, 
		/// които се очаква да бъдат сериализирани заедно с текущия обект. Ако сериализацията е информативна и ентитито е достигнато по този път, 
		/// ентитито се добавя към списъка на сериализираните ентитита. В противен случей този списък се използва от различните импорт функционалности,
		///  които имат нужда да знаят всички ентитита сериализирани в даден XML. 
		/// </summary>
		/// <param name="aggregatedEntities">Речник с ентитити, които не спадат към съставът на обекта, но се очаква да бъдат сериализирани заедно с него.</param>
		/// <param name="currentPath">Текущ път в йерархията на сериализация. Използва се за избягване на безкрайна рекурсия при сериализация.</param>
		/// <param name="writer">XmlTextWriter</param>
		/// <param name="config">Конфигурация на сериализацията</param>
		/// <param name="fieldName">Име на поле</param>
		/// <param name="attributeName">Име на атрибута, с което ще се сериализира полето.</param>
		protected override void SerializeFieldAsXmlAttributeExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig config, string fieldName, string attributeName)
		{

			if (string.Equals(fieldName, "BusinessCertificate"))
			{
				//Информация за бизнес сертификат
				if (this.BusinessCertificate != null)
				{
					// This extended variant writes each field the same way as
					// SerializeFieldAsXmlAttribute. The aggregatedEntities and currentPath
					// arguments are not used, because the entity has no aggregations.
					writer.WriteAttributeString(attributeName, this.BusinessCertificate.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Описание
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Description"))
			{
				//Описание
				if (this.Description != null)
				{
					writer.WriteAttributeString(attributeName, this.Description.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Идентификатор на файла
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "FileId"))
			{
				//Идентификатор на файла
				if (this.FileId != null)
				{
					writer.WriteAttributeString(attributeName, this.FileId.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Флаг показващ дали документа съдържа вграден подпис
			//<br />
			if (string.Equals(fieldName, "HasEmbeddedSignature"))
			{
				//Флаг показващ дали документа съдържа вграден подпис
				writer.WriteAttributeString(attributeName, this.HasEmbeddedSignature.ToString());
				return;
			}

			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA1
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Hash"))
			{
				//Хешът на документа при формирането на подписа - SHA1
				if (this.Hash != null)
				{
					writer.WriteAttributeString(attributeName, this.Hash.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA1
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "HashSha1"))
			{
				//Хешът на документа при формирането на подписа - SHA1
				if (this.HashSha1 != null)
				{
					writer.WriteAttributeString(attributeName, this.HashSha1.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA2
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "HashSha2"))
			{
				//Хешът на документа при формирането на подписа - SHA2
				if (this.HashSha2 != null)
				{
					writer.WriteAttributeString(attributeName, this.HashSha2.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Флаг за това, дали файла е валиден (съответства на хеша)
			//<br />
			if (string.Equals(fieldName, "IsFileValid"))
			{
				//Флаг за това, дали файла е валиден (съответства на хеша)
				//Запиши стойността на полето ако то е различно от null
				if (this.IsFileValid != null)
				{
					writer.WriteAttributeString(attributeName, this.IsFileValid.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Флаг, който указва дали документа е Timestamp 
			//<br />
			if (string.Equals(fieldName, "IsTimeStamp"))
			{
				//Флаг, който указва дали документа е Timestamp 
				writer.WriteAttributeString(attributeName, this.IsTimeStamp.ToString());
				return;
			}

			//Apex code comment:
			//<br />
			//Дата на последна валидация
			//<br />
			if (string.Equals(fieldName, "LastValidation"))
			{
				//Дата на последна валидация
				//Запиши стойността на полето ако то е различно от null
				if (this.LastValidation != null)
				{
					writer.WriteAttributeString(attributeName, this.LastValidation.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Име на файл
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Name"))
			{
				//Име на файл
				if (this.Name != null)
				{
					writer.WriteAttributeString(attributeName, this.Name.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//OCSP Address - адреса на OCSPResponder-а, който се е подписал върху документа.
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "OCSPAddress"))
			{
				//OCSP Address - адреса на OCSPResponder-а, който се е подписал върху документа.
				if (this.OCSPAddress != null)
				{
					writer.WriteAttributeString(attributeName, this.OCSPAddress.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//OCSP Request - запитване за валидиране на подписа.
			//<br />
			//Блоб
			if (string.Equals(fieldName, "OCSPRequest"))
			{
				//OCSP Request - запитване за валидиране на подписа.
				if (this.OCSPRequest != null)
				{
					writer.WriteAttributeString(attributeName, Convert.ToBase64String(this._OCSPRequest));
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Хеш алгоритъм на подписа
			//<br />
			if (string.Equals(fieldName, "SHA2Type"))
			{
				//Хеш алгоритъм на подписа
				//Запиши Nullable Enum стойността на полето
				if (this.SHA2Type != null)
				{
					writer.WriteAttributeString(attributeName, this.SHA2Type.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Подписал със следната информация
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "SignedBy"))
			{
				//Подписал със следната информация
				if (this.SignedBy != null)
				{
					writer.WriteAttributeString(attributeName, this.SignedBy.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Storage 
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Storage"))
			{
				//Storage 
				if (this.Storage != null)
				{
					writer.WriteAttributeString(attributeName, this.Storage.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Грешка от валидация
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "ValidationError"))
			{
				//Грешка от валидация
				if (this.ValidationError != null)
				{
					writer.WriteAttributeString(attributeName, this.ValidationError.ToString());
				}
				return;
			}
		}


		/// <summary>
		/// Сериализира зададеното поле от обекта с името fieldName като xml елемент с име elementName.
		///</summary> 
		/// <param name="writer"> XmlTextWriter</param>
		/// <param name="elemConfig">Конфигурация за xml елементите на обекта.</param>
		/// <param name="fieldName">Име на поле.</param>
		/// <param name="elementName">Име на елемента за сериализацията</param>
		protected override void SerializeFieldAsXmlElement(XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{

			if (string.Equals(fieldName, "BusinessCertificate"))
			{
				//Информация за бизнес сертификат
				if (this.BusinessCertificate != null)
				{
					// The certificate becomes a wrapper element holding the child's own XML. Its
					// configuration is looked up by the child's serialization type code.
					writer.WriteStartElement(elementName);
					Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig BusinessCertificateElemConfig = null;

					// If no configuration is found for that type code, the child is serialized
					// with a null configuration, and what happens then depends on the child's own
					// code.
					elemConfig.GetConfig(this.BusinessCertificate.GetSerializationTypeCode(), out BusinessCertificateElemConfig);
					this.BusinessCertificate.SerializeToXml(writer, BusinessCertificateElemConfig);
					writer.WriteEndElement();
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Описание
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Description"))
			{
				//Описание
				if (this.Description != null)
				{
					writer.WriteElementString(elementName, this.Description.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Идентификатор на файла
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "FileId"))
			{
				//Идентификатор на файла
				if (this.FileId != null)
				{
					writer.WriteElementString(elementName, this.FileId.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Флаг показващ дали документа съдържа вграден подпис
			//<br />
			if (string.Equals(fieldName, "HasEmbeddedSignature"))
			{
				//Флаг показващ дали документа съдържа вграден подпис
				writer.WriteElementString(elementName, this.HasEmbeddedSignature.ToString());
				return;
			}

			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA1
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Hash"))
			{
				//Хешът на документа при формирането на подписа - SHA1
				if (this.Hash != null)
				{
					writer.WriteElementString(elementName, this.Hash.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA1
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "HashSha1"))
			{
				//Хешът на документа при формирането на подписа - SHA1
				if (this.HashSha1 != null)
				{
					writer.WriteElementString(elementName, this.HashSha1.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA2
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "HashSha2"))
			{
				//Хешът на документа при формирането на подписа - SHA2
				if (this.HashSha2 != null)
				{
					writer.WriteElementString(elementName, this.HashSha2.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Флаг за това, дали файла е валиден (съответства на хеша)
			//<br />
			if (string.Equals(fieldName, "IsFileValid"))
			{
				//Флаг за това, дали файла е валиден (съответства на хеша)
				//Запиши стойността на полето ако то е различно от null
				if (this.IsFileValid != null)
				{
					writer.WriteElementString(elementName, this.IsFileValid.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Флаг, който указва дали документа е Timestamp 
			//<br />
			if (string.Equals(fieldName, "IsTimeStamp"))
			{
				//Флаг, който указва дали документа е Timestamp 
				writer.WriteElementString(elementName, this.IsTimeStamp.ToString());
				return;
			}

			//Apex code comment:
			//<br />
			//Дата на последна валидация
			//<br />
			if (string.Equals(fieldName, "LastValidation"))
			{
				//Дата на последна валидация
				//Запиши стойността на полето ако то е различно от null
				if (this.LastValidation != null)
				{
					writer.WriteElementString(elementName, this.LastValidation.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Име на файл
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Name"))
			{
				//Име на файл
				if (this.Name != null)
				{
					writer.WriteElementString(elementName, this.Name.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//OCSP Address - адреса на OCSPResponder-а, който се е подписал върху документа.
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "OCSPAddress"))
			{
				//OCSP Address - адреса на OCSPResponder-а, който се е подписал върху документа.
				if (this.OCSPAddress != null)
				{
					writer.WriteElementString(elementName, this.OCSPAddress.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//OCSP Request - запитване за валидиране на подписа.
			//<br />
			//Блоб
			if (string.Equals(fieldName, "OCSPRequest"))
			{
				//OCSP Request - запитване за валидиране на подписа.
				if (this.OCSPRequest != null)
				{
					// Same Base64 encoding as in the attribute path, so both forms read back the
					// same way.
					writer.WriteElementString(elementName, Convert.ToBase64String(this.OCSPRequest));
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Хеш алгоритъм на подписа
			//<br />
			if (string.Equals(fieldName, "SHA2Type"))
			{
				//Хеш алгоритъм на подписа
				//Запиши Nullable Enum стойността на полето
				if (this.SHA2Type != null)
				{
					writer.WriteElementString(elementName, this.SHA2Type.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Подписал със следната информация
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "SignedBy"))
			{
				//Подписал със следната информация
				if (this.SignedBy != null)
				{
					writer.WriteElementString(elementName, this.SignedBy.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Storage 
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Storage"))
			{
				//Storage 
				if (this.Storage != null)
				{
					writer.WriteElementString(elementName, this.Storage.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Грешка от валидация
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "ValidationError"))
			{
				//Грешка от валидация
				if (this.ValidationError != null)
				{
					writer.WriteElementString(elementName, this.ValidationError.ToString());
				}
				return;
			}
		}


		/// <summary>
		/// Сериализира зададеното поле от обекта с името fieldName като xml елемент с име elementName.
		/// </summary>
		///<param name="aggregatedEntities">Речник с ентитити, които не спадат към съставът на обекта, но се очаква да бъдат сериализирани заедно с него.</param>
		///<param name="currentPath">Текущ път в йерархията на сериализация. Използва се за избягване на безкрайна рекурсия при сериализация.</param>
		/// <param name="writer">XmlTextWriter</param>
		/// <param name="elemConfig">Конфигурация за xml елементите на обекта.</param> 
		/// <param name="fieldName">Име на поле.</param>
		/// <param name="elementName">Име на елемента за сериализацията</param>
		protected override void SerializeFieldAsXmlElementExtended(Dictionary<string, BaseEntityToSerialize> aggregatedEntities, string currentPath, XmlWriter writer, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig, string fieldName, string elementName)
		{

			if (string.Equals(fieldName, "BusinessCertificate"))
			{
				//Информация за бизнес сертификат
				if (this.BusinessCertificate != null)
				{
					// Same wrapper-element layout as in SerializeFieldAsXmlElement. The reader
					// expects exactly one child element inside it.
					writer.WriteStartElement(elementName);
					Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig businessCertificateElemConfig = null;

					elemConfig.GetConfig(this.BusinessCertificate.GetSerializationTypeCode(), out businessCertificateElemConfig);
					this.BusinessCertificate.SerializeToXml(writer, businessCertificateElemConfig);
					writer.WriteEndElement();
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Описание
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Description"))
			{
				//Описание
				if (this.Description != null)
				{
					writer.WriteElementString(elementName, this.Description.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Идентификатор на файла
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "FileId"))
			{
				//Идентификатор на файла
				if (this.FileId != null)
				{
					writer.WriteElementString(elementName, this.FileId.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Флаг показващ дали документа съдържа вграден подпис
			//<br />
			if (string.Equals(fieldName, "HasEmbeddedSignature"))
			{
				//Флаг показващ дали документа съдържа вграден подпис
				writer.WriteElementString(elementName, this.HasEmbeddedSignature.ToString());
				return;
			}

			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA1
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Hash"))
			{
				//Хешът на документа при формирането на подписа - SHA1
				if (this.Hash != null)
				{
					writer.WriteElementString(elementName, this.Hash.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA1
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "HashSha1"))
			{
				//Хешът на документа при формирането на подписа - SHA1
				if (this.HashSha1 != null)
				{
					writer.WriteElementString(elementName, this.HashSha1.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA2
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "HashSha2"))
			{
				//Хешът на документа при формирането на подписа - SHA2
				if (this.HashSha2 != null)
				{
					writer.WriteElementString(elementName, this.HashSha2.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Флаг за това, дали файла е валиден (съответства на хеша)
			//<br />
			if (string.Equals(fieldName, "IsFileValid"))
			{
				//Флаг за това, дали файла е валиден (съответства на хеша)
				//Запиши стойността на полето ако то е различно от null
				if (this.IsFileValid != null)
				{
					writer.WriteElementString(elementName, this.IsFileValid.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Флаг, който указва дали документа е Timestamp 
			//<br />
			if (string.Equals(fieldName, "IsTimeStamp"))
			{
				//Флаг, който указва дали документа е Timestamp 
				writer.WriteElementString(elementName, this.IsTimeStamp.ToString());
				return;
			}

			//Apex code comment:
			//<br />
			//Дата на последна валидация
			//<br />
			if (string.Equals(fieldName, "LastValidation"))
			{
				//Дата на последна валидация
				//Запиши стойността на полето ако то е различно от null
				if (this.LastValidation != null)
				{
					writer.WriteElementString(elementName, this.LastValidation.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Име на файл
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Name"))
			{
				//Име на файл
				if (this.Name != null)
				{
					writer.WriteElementString(elementName, this.Name.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//OCSP Address - адреса на OCSPResponder-а, който се е подписал върху документа.
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "OCSPAddress"))
			{
				//OCSP Address - адреса на OCSPResponder-а, който се е подписал върху документа.
				if (this.OCSPAddress != null)
				{
					writer.WriteElementString(elementName, this.OCSPAddress.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//OCSP Request - запитване за валидиране на подписа.
			//<br />
			//Блоб
			if (string.Equals(fieldName, "OCSPRequest"))
			{
				//OCSP Request - запитване за валидиране на подписа.
				if (this.OCSPRequest != null)
				{
					writer.WriteElementString(elementName, Convert.ToBase64String(this.OCSPRequest));
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Хеш алгоритъм на подписа
			//<br />
			if (string.Equals(fieldName, "SHA2Type"))
			{
				//Хеш алгоритъм на подписа
				//Запиши Nullable Enum стойността на полето
				if (this.SHA2Type != null)
				{
					writer.WriteElementString(elementName, this.SHA2Type.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Подписал със следната информация
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "SignedBy"))
			{
				//Подписал със следната информация
				if (this.SignedBy != null)
				{
					writer.WriteElementString(elementName, this.SignedBy.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Storage 
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Storage"))
			{
				//Storage 
				if (this.Storage != null)
				{
					writer.WriteElementString(elementName, this.Storage.ToString());
				}
				return;
			}

			//Apex code comment:
			//<br />
			//Грешка от валидация
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "ValidationError"))
			{
				//Грешка от валидация
				if (this.ValidationError != null)
				{
					writer.WriteElementString(elementName, this.ValidationError.ToString());
				}
				return;
			}
		}

		#endregion

		#region Deserialization from Xml

		/// <summary>
		/// Десериализира зададеното в fieldname поле от обекта със стойностите от reader-а.
		/// </summary>
		/// <param name="reader">XmlTextReader-a</param>
		/// <param name="fieldName">Име на полето в обекта, което ще се попълва.</param>
		/// <param name="elemConfig">Конфигурация за xml елементите на обекта.</param> 
		protected override void DeserializeFieldFromXmlElement(XmlReader reader, string fieldName, Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elemConfig)
		{
			if (string.Equals(fieldName, "BusinessCertificate"))
			{
				// Moves from the wrapper element onto the child's start element. The child's
				// configuration is then looked up by that element's name.
				reader.Read();
				CommonLibrary.Serialization.XmlSerializationConfig businessCertificateElemConfig = null;

				elemConfig.GetConfig(reader.Name, out businessCertificateElemConfig);
				this.BusinessCertificate = BaseEntityDeserializer.DeserializeFromXml<BusinessCertificateReceiver>(reader, businessCertificateElemConfig);
				// Steps past the end of the wrapper after the child has been read. It relies on
				// the child reader stopping on its own end element.
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Description"))
			{
				// For each scalar field, the first Read moves onto the text inside the element,
				// Value takes that text, and the second Read moves to the closing tag. This
				// expects an element that holds a single text node.
				reader.Read();
				this.Description = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "FileId"))
			{
				reader.Read();
				this.FileId = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "HasEmbeddedSignature"))
			{
				reader.Read();
				// Accepts "True" or "False" in any letter case. Any other text throws a
				// FormatException.
				this.HasEmbeddedSignature = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Hash"))
			{
				reader.Read();
				this.Hash = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "HashSha1"))
			{
				reader.Read();
				this.HashSha1 = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "HashSha2"))
			{
				reader.Read();
				this.HashSha2 = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "IsFileValid"))
			{
				reader.Read();
				// A value is always set here, so an element that is present never leaves the flag
				// null.
				this.IsFileValid = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "IsTimeStamp"))
			{
				reader.Read();
				this.IsTimeStamp = Convert.ToBoolean(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "LastValidation"))
			{
				reader.Read();
				// Parsed with the current culture, so it must match the culture the value was
				// written with.
				this.LastValidation = Convert.ToDateTime(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Name"))
			{
				reader.Read();
				this.Name = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "OCSPAddress"))
			{
				reader.Read();
				this.OCSPAddress = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "OCSPRequest"))
			{
				reader.Read();
				// Text that is not valid Base64 throws a FormatException.
				this.OCSPRequest = Convert.FromBase64String(reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "SHA2Type"))
			{
				reader.Read();
				// Enum.Parse also accepts a numeric string, and throws an exception for a name
				// that is not a member of the enum.
				this.SHA2Type = (SHA2TypeEnum)Enum.Parse(typeof(SHA2TypeEnum), reader.Value);
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "SignedBy"))
			{
				reader.Read();
				this.SignedBy = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "Storage"))
			{
				reader.Read();
				this.Storage = reader.Value;
				reader.Read();
				return;
			}
			if (string.Equals(fieldName, "ValidationError"))
			{
				reader.Read();
				this.ValidationError = reader.Value;
				reader.Read();
				return;
			}

		}

		#endregion

		#region Serialization to String
		/// <summary>
		/// Въртуална функция, която при извикана върши специфичната логика за стойностите на полетата на класа на база на текстово въведена информация.
		/// </summary>
		/// <param name="fieldName">Име на полето.</param>
		/// <param name="fieldValue">Текстова стойност.</param>
		public override void SetFieldValue(string fieldName, string fieldValue)
		{

			// The certificate is a composed object and cannot be built from text, so naming it
			// here always throws an exception.
			if (string.Equals(fieldName, "BusinessCertificate"))
			{
				throw new System.NotSupportedException("Cannot set the value of the composition field named \"BusinessCertificate\" from a String because its not supported!");
			}

			//Apex code comment:
			//<br />
			//Описание
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Description"))
			{
				// Assigns straight to the backing field and skips the property setter, so no
				// previous value is recorded. A change made through this method never shows up in
				// the merge checks.
				this._Description = fieldValue;
				return;
			}

			//Apex code comment:
			//<br />
			//Идентификатор на файла
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "FileId"))
			{
				this._FileId = fieldValue;
				return;
			}

			//Apex code comment:
			//<br />
			//Флаг показващ дали документа съдържа вграден подпис
			//<br />
			if (string.Equals(fieldName, "HasEmbeddedSignature"))
			{
				// Convert.ToBoolean turns a null string into false, and throws an exception for
				// text that is not a boolean.
				this._HasEmbeddedSignature = Convert.ToBoolean(fieldValue);
				return;
			}

			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA1
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Hash"))
			{
				this._Hash = fieldValue;
				return;
			}

			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA1
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "HashSha1"))
			{
				this._HashSha1 = fieldValue;
				return;
			}

			//Apex code comment:
			//<br />
			//Хешът на документа при формирането на подписа - SHA2
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "HashSha2"))
			{
				this._HashSha2 = fieldValue;
				return;
			}

			//Apex code comment:
			//<br />
			//Флаг за това, дали файла е валиден (съответства на хеша)
			//<br />
			if (string.Equals(fieldName, "IsFileValid"))
			{
				this._IsFileValid = fieldValue == null ? (bool?)null : Convert.ToBoolean(fieldValue);
				return;
			}

			//Apex code comment:
			//<br />
			//Флаг, който указва дали документа е Timestamp 
			//<br />
			if (string.Equals(fieldName, "IsTimeStamp"))
			{
				this._IsTimeStamp = Convert.ToBoolean(fieldValue);
				return;
			}

			//Apex code comment:
			//<br />
			//Дата на последна валидация
			//<br />
			if (string.Equals(fieldName, "LastValidation"))
			{
				this._LastValidation = fieldValue == null ? (DateTime?)null : Convert.ToDateTime(fieldValue);
				return;
			}

			//Apex code comment:
			//<br />
			//Име на файл
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Name"))
			{
				this._Name = fieldValue;
				return;
			}

			//Apex code comment:
			//<br />
			//OCSP Address - адреса на OCSPResponder-а, който се е подписал върху документа.
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "OCSPAddress"))
			{
				this._OCSPAddress = fieldValue;
				return;
			}

			//Apex code comment:
			//<br />
			//OCSP Request - запитване за валидиране на подписа.
			//<br />
			//Блоб
			if (string.Equals(fieldName, "OCSPRequest"))
			{
				// Passing a null string throws an ArgumentNullException. An empty string gives an
				// empty array.
				this._OCSPRequest = Convert.FromBase64String(fieldValue);
				return;
			}

			//Apex code comment:
			//<br />
			//Хеш алгоритъм на подписа
			//<br />
			if (string.Equals(fieldName, "SHA2Type"))
			{
				// The field is always set to a value here. Through this method it cannot be set
				// back to null.
				this._SHA2Type = (SHA2TypeEnum)Enum.Parse(typeof(SHA2TypeEnum), fieldValue);
				return;
			}

			//Apex code comment:
			//<br />
			//Подписал със следната информация
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "SignedBy"))
			{
				this._SignedBy = fieldValue;
				return;
			}

			//Apex code comment:
			//<br />
			//Storage 
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "Storage"))
			{
				this._Storage = fieldValue;
				return;
			}

			//Apex code comment:
			//<br />
			//Грешка от валидация
			//<br />
			//
			//Повтори за всекки Single поле в ентитито
			if (string.Equals(fieldName, "ValidationError"))
			{
				this._ValidationError = fieldValue;
				return;
			}
		}

		#endregion

		#region Set aggregation value 
		/// <summary>
		/// Задава стойността на защитлено променлива aggregarion в ентитито 
		/// </summary>
		public override void SetAggregationValue(string fieldName, BaseEntity value)
		{
			// This entity has no aggregation fields, so every call throws an exception, whatever
			// field name is passed.
			throw new NotSupportedException(string.Format("Unknown Aggregation field: {0}!", fieldName));
		}

		#endregion

		#region Agregation Info

		/// <summary>
		/// Връща информация за Аггрегациите в ентитито 
		/// </summary>
		public override List<AggregationPropertyInformation> GetAggregationsInfo()
		{

			// The list is always empty, which matches SetAggregationValue accepting no field.
			List<AggregationPropertyInformation> aggregationPropertiesInfo = new List<AggregationPropertyInformation>();


			return aggregationPropertiesInfo;
		}

		#endregion

		#region Marking new and composite
		/// <summary>
		/// Маркира всички композиции за нови
		/// </summary>
		/// <param name="deep">True , ако обходът е дълбок или false, ако е плитък</param>
		public override void MarkCompositionsNew(bool deep)
		{
			// The certificate is the only composed child. A null certificate is skipped. The deep
			// flag is passed on so the child decides how far to go.
			if (this.BusinessCertificate != null)
			{
				this.BusinessCertificate.MarkNew(deep);
			}

		}
		#endregion

		#region Xml Serialization configuration

		private static object _xmlConfigLockObj = new object();
		private static Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig _defaultXmlConfig = null;

		/// <summary>
		/// Генерира и записва в паметта конфигурация за сериализация в xml
		/// </summary>
		public override Fenlalio.CommonLibrary.Serialization.XmlSerializationConfig GetDefaultXmlSerializationConfiguration()
		{
			// The configuration is built once and then shared by every instance. The lock with a
			// second null check keeps two threads from both building it.
			if (_defaultXmlConfig == null)
			{
				lock (_xmlConfigLockObj)
				{
					if (_defaultXmlConfig == null)
					{
						// The same attribute configuration object and the same element
						// configuration object are shared by all fields.
						CommonLibrary.Serialization.XmlSerializationConfig config = new CommonLibrary.Serialization.XmlSerializationConfig();
						Fenlalio.CommonLibrary.Serialization.AttributeXmlSerializationConfig attrConfig = new CommonLibrary.Serialization.AttributeXmlSerializationConfig();
						Fenlalio.CommonLibrary.Serialization.ElementXmlSerializationConfig elementConfig = new CommonLibrary.Serialization.ElementXmlSerializationConfig();
						//Single fields
						config.AddFieldSerialization("Id", attrConfig);
						//Single fields
						config.AddFieldSerialization("VersionNumber", attrConfig);
						//Composition
						config.AddFieldSerialization("BusinessCertificate", elementConfig);
						//Single fields
						config.AddFieldSerialization("Description", attrConfig);
						//Single fields
						config.AddFieldSerialization("FileId", attrConfig);
						//Single fields
						config.AddFieldSerialization("HasEmbeddedSignature", attrConfig);
						//Single fields
						config.AddFieldSerialization("Hash", attrConfig);
						//Single fields
						config.AddFieldSerialization("HashSha1", attrConfig);
						//Single fields
						config.AddFieldSerialization("HashSha2", attrConfig);
						//Single fields
						config.AddFieldSerialization("IsFileValid", attrConfig);
						//Single fields
						config.AddFieldSerialization("IsTimeStamp", attrConfig);
						//Single fields
						config.AddFieldSerialization("LastValidation", attrConfig);
						//Single fields
						config.AddFieldSerialization("Name", attrConfig);
						//Single fields
						config.AddFieldSerialization("OCSPAddress", attrConfig);
						//Single fields
						config.AddFieldSerialization("OCSPRequest", attrConfig);
						//Single fields
						config.AddFieldSerialization("SHA2Type", attrConfig);
						//Single fields
						config.AddFieldSerialization("SignedBy", attrConfig);
						//Single fields
						config.AddFieldSerialization("Storage", attrConfig);
						//Single fields
						config.AddFieldSerialization("ValidationError", attrConfig);
						// The field is published only after every field has been added, so a
						// thread reading it never sees a half-filled configuration.
						_defaultXmlConfig = config;
					}
				}
			}
			return _defaultXmlConfig;
		}
		#endregion

		#region Equals

		/// <summary>
		/// Проверява дали другият обект е FenlalioReceiverSignature и ако е така го подава на проверката със списък над полетата за сравнение null.
		/// </summary>
		/// <param name="other">Обекта, с който се сравнява.</param>
		/// <returns>True, ако са равни. false, ако не са равни.</returns>
		public override bool Equals(object other)
		{
			// Only objects of type FenlalioReceiverSignature can be equal. A null options list
			// means every field, including Id, is compared.
			return (other is FenlalioReceiverSignature) && this.Equals((FenlalioReceiverSignature)other, null);
		}

		/// <summary>
		/// Извиква се по подразбиране, когато Equals с един аргумент връща истина.
		/// Трябва да върне едно и също число за два обекта, които са равни.
		/// Обратното не е задължително да е вярно - два различни обекта може да връщат едно и също число.
		/// Това е така че обектите да могат да работят правилно във колекциите в .net C# (Dictionary, List и HashSet).
		/// </summary>
		/// <returns>Цяло число, уникално генерирано при сравнение два равни обекта да връща едно и също число.</returns>
		public override int GetHashCode()
		{
			// Uses the base hash code. Two objects that Equals considers equal get the same hash
			// only if the base implementation ensures it.
			return base.GetHashCode();
		}

		/// <summary>
		/// Сравнява текущия обект с подаден такъв по подадени аргументи
		/// </summary>
		/// <param name = "other">Обекта, с който се сравнява.</param>
		/// <param name = "compareOptionsList">
		///  Списък с конфигурационни обекти <see cref = "BaseEntityComparisonOptions">BaseEntityComparisonOptions</see>, специфични
		///  за сравняваните класове. Тези конфигурационни структури указват кои променливи да се игнорират при сравнение. По подразбиране се игнорират
		///  всички променливи с тип <see cref = "byte[]" />
		/// </param>
		/// <returns>True, ако са равни. false, ако не са равни.</returns>
		public bool Equals(FenlalioReceiverSignature other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
			return Equals(other, compareOptionsList, null);
		}

		/// <summary>
		/// Сравнява текущия обект с подаден такъв по подадени аргументи
		/// </summary>
		/// <param name = "other">Обекта, с който се сравнява.</param>
		/// <param name = "compareOptionsList">
		///  Списък с конфигурационни обекти <see cref = "BaseEntityComparisonOptions">BaseEntityComparisonOptions</see>, специфични
		///  за сравняваните класове. Тези конфигурационни структури указват кои променливи да се игнорират при сравнение. По подразбиране се игнорират
		///  всички променливи с тип <see cref = "byte[]" />
		/// </param>
		/// <param name = "compareHandler">Callback, който проверява дали обектите трябва да бъдат сравнявани.</param>
		/// <returns>True, ако са равни. false, ако не са равни.</returns>
		public bool Equals(FenlalioReceiverSignature other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
		{
			bool result = true;
			// When the callback says these two objects should not be compared, the method returns
			// true without comparing anything.
			if (compareHandler == null || compareHandler(this, other))
			{
				if (other != null)
				{
					// Options are looked up by the runtime type of this object. Without options,
					// every field is compared.
					BaseEntityComparisonOptions options = compareOptionsList != null ? compareOptionsList.GetOptionsForType(this.GetType()) : null;
					// CompareAllValues controls only whether the Id is compared. The other fields
					// are each controlled by ShouldCompare.
					bool compareSingleFields = options == null || options.CompareAllValues;

					// Each block runs only while result is still true, so the first field that
					// differs settles the answer and the later fields are skipped.
					if (result)
					{						
						if (options == null || options.ShouldCompare("BusinessCertificate"))
						{
							if (other.BusinessCertificate == null && this.BusinessCertificate == null)
							{
								result = true;
							}
							else if (this.BusinessCertificate != null && other.BusinessCertificate != null)
							{
								// The certificate is compared through its own Equals, using the
								// same options and callback.
								result = this.BusinessCertificate.Equals(other.BusinessCertificate, compareOptionsList, compareHandler);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result)
					{						
						if (options == null || options.ShouldCompare("Description"))
						{
							if (other.Description == null && this.Description == null)
							{
								result = true;
							}
							else if (this.Description != null && other.Description != null)
							{
								result = this.Description.Equals(other.Description);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result)
					{						
						if (options == null || options.ShouldCompare("FileId"))
						{
							if (other.FileId == null && this.FileId == null)
							{
								result = true;
							}
							else if (this.FileId != null && other.FileId != null)
							{
								result = this.FileId.Equals(other.FileId);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result)
					{						
						if (options == null || options.ShouldCompare("HasEmbeddedSignature"))
						{							
							result = HasEmbeddedSignature.Equals(other.HasEmbeddedSignature);
						}
					}
					if (result)
					{						
						if (options == null || options.ShouldCompare("Hash"))
						{
							if (other.Hash == null && this.Hash == null)
							{
								result = true;
							}
							else if (this.Hash != null && other.Hash != null)
							{
								result = this.Hash.Equals(other.Hash);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result)
					{						
						if (options == null || options.ShouldCompare("HashSha1"))
						{
							if (other.HashSha1 == null && this.HashSha1 == null)
							{
								result = true;
							}
							else if (this.HashSha1 != null && other.HashSha1 != null)
							{
								result = this.HashSha1.Equals(other.HashSha1);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result)
					{						
						if (options == null || options.ShouldCompare("HashSha2"))
						{
							if (other.HashSha2 == null && this.HashSha2 == null)
							{
								result = true;
							}
							else if (this.HashSha2 != null && other.HashSha2 != null)
							{
								result = this.HashSha2.Equals(other.HashSha2);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result)
					{						
						if (compareSingleFields)
						{							
							if (options == null || options.ShouldCompare("Id"))
							{
								// The Id is compared only when all values are compared. A copy
								// with a new random Id can therefore still be equal when
								// CompareAllValues is off.
								result = this.Id.Equals(other.Id);
							}
						}
					}
					if (result)
					{						
						if (options == null || options.ShouldCompare("IsFileValid"))
						{
							// Both values null, or both present, go on to be compared as Nullable
							// values. Exactly one null makes the fields unequal.
							if (other.IsFileValid == null && this.IsFileValid == null || (this.IsFileValid != null && other.IsFileValid != null))
							{
								result = this.IsFileValid.Equals(other.IsFileValid);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result)
					{						
						if (options == null || options.ShouldCompare("IsTimeStamp"))
						{							
							result = IsTimeStamp.Equals(other.IsTimeStamp);
						}
					}
					if (result)
					{						
						if (options == null || options.ShouldCompare("LastValidation"))
						{
							if (other.LastValidation == null && this.LastValidation == null || (this.LastValidation != null && other.LastValidation != null))
							{
								result = this.LastValidation.Equals(other.LastValidation);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result)
					{						
						if (options == null || options.ShouldCompare("Name"))
						{
							if (other.Name == null && this.Name == null)
							{
								result = true;
							}
							else if (this.Name != null && other.Name != null)
							{
								result = this.Name.Equals(other.Name);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result)
					{						
						if (options == null || options.ShouldCompare("OCSPAddress"))
						{
							if (other.OCSPAddress == null && this.OCSPAddress == null)
							{
								result = true;
							}
							else if (this.OCSPAddress != null && other.OCSPAddress != null)
							{
								result = this.OCSPAddress.Equals(other.OCSPAddress);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result)
					{						
						if (options == null || options.ShouldCompare("OCSPRequest"))
						{
							if (other.OCSPRequest == null && this.OCSPRequest == null)
							{
								result = true;
							}
							else if (this.OCSPRequest != null && other.OCSPRequest != null)
							{
								result = this.OCSPRequest.SequenceEqual(other.OCSPRequest);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result)
					{						
						if (options == null || options.ShouldCompare("SHA2Type"))
						{
							if (other.SHA2Type == null && this.SHA2Type == null || (this.SHA2Type != null && other.SHA2Type != null))
							{
								result = this.SHA2Type.Equals(other.SHA2Type);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result)
					{						
						if (options == null || options.ShouldCompare("SignedBy"))
						{
							if (other.SignedBy == null && this.SignedBy == null)
							{
								result = true;
							}
							else if (this.SignedBy != null && other.SignedBy != null)
							{
								result = this.SignedBy.Equals(other.SignedBy);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result)
					{						
						if (options == null || options.ShouldCompare("Storage"))
						{
							if (other.Storage == null && this.Storage == null)
							{
								result = true;
							}
							else if (this.Storage != null && other.Storage != null)
							{
								result = this.Storage.Equals(other.Storage);
							}
							else
							{
								result = false;
							}
						}
					}
					if (result)
					{						
						if (options == null || options.ShouldCompare("ValidationError"))
						{
							if (other.ValidationError == null && this.ValidationError == null)
							{
								result = true;
							}
							else if (this.ValidationError != null && other.ValidationError != null)
							{
								result = this.ValidationError.Equals(other.ValidationError);
							}
							else
							{
								result = false;
							}
						}
					}
				}
				else
				{
					//We have null in the comparison so result is false
					result = false;
				}
			}
			return result;
		}

		#endregion

		#region Merging

		/// <summary>
		/// Връща репозитарият за текущият обект.
		/// </summary>
		/// <returns>Репозитарият, който се използва за текущия обект.</returns>
		public override Repository GetRepository()
		{
			// Returns the shared static repository, which is created on first use.
			return Repository;
		}

		/// <summary>
		/// Връща дали е възможно автоматично сливане с подаденият като параметър обект.
		/// За всяко променено поле се сравнява стойността му преди промяната със стойността в подадената версия.
		/// </summary>
		/// <param name="entity">entity за което се проверява дали е възможно авотмагогично сливане.</param>
		/// <returns>True, ако сливането е възможно.</returns>
		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			// The argument must be a FenlalioReceiverSignature, or the cast throws an exception.
			// It holds the version that is already stored.
			FenlalioReceiverSignature historyVersion = (FenlalioReceiverSignature)entity;

			//Започваме от последната версия и сравняваме с текущият обект
			//В тази функция е тестваме дали всичко в версиите, което е различно между версиите е различно в конкурентни колони
			if (this.DirtyProperties != null && this.DirtyProperties.Keys.Count > 0)
			{
				//Ако има променени пропъртита
				foreach (string dirtyProperty in this.DirtyProperties.Keys)
				{
					//Започваме проверка дали версията на последния обект за това конкретно пропърти различава с версията на текущия обект
					switch (dirtyProperty)
					{
						case "Description":
							{
								// The value recorded by the setter before the first change is
								// compared with the stored version. A mismatch means the same
								// field was changed on both sides.
								if (!string.Equals((string)this.GetPersistenceValue("Description"), historyVersion.Description))
								{
									//Полето е конкурентно и не съвпада с това от базата данни, значи обекта не може да се слее
									return false;
								}
								break;
							}

						case "FileId":
							{
								if (!string.Equals((string)this.GetPersistenceValue("FileId"), historyVersion.FileId))
								{
									//Полето е конкурентно и не съвпада с това от базата данни, значи обекта не може да се слее
									return false;
								}
								break;
							}

						case "HasEmbeddedSignature":
							{
								if (!((bool)this.GetPersistenceValue("HasEmbeddedSignature")).Equals(historyVersion.HasEmbeddedSignature))
								{
									//Полето е конкурентно и не съвпада с това от базата данни, значи обекта не може да се слее
									return false;
								}
								break;
							}

						case "Hash":
							{
								if (!string.Equals((string)this.GetPersistenceValue("Hash"), historyVersion.Hash))
								{
									//Полето е конкурентно и не съвпада с това от базата данни, значи обекта не може да се слее
									return false;
								}
								break;
							}

						case "HashSha1":
							{
								if (!string.Equals((string)this.GetPersistenceValue("HashSha1"), historyVersion.HashSha1))
								{
									//Полето е конкурентно и не съвпада с това от базата данни, значи обекта не може да се слее
									return false;
								}
								break;
							}

						case "HashSha2":
							{
								if (!string.Equals((string)this.GetPersistenceValue("HashSha2"), historyVersion.HashSha2))
								{
									//Полето е конкурентно и не съвпада с това от базата данни, значи обекта не може да се слее
									return false;
								}
								break;
							}
						case "IsFileValid":
							{
								// The recorded value is compared as an object against the boxed
								// nullable from the stored version.
								if (!object.Equals(this.GetPersistenceValue("IsFileValid"), historyVersion.IsFileValid))
								{
									//Полето е конкурентно и не съвпада с това от базата данни, значи обекта не може да се слее
									return false;
								}
								break;
							}

						case "IsTimeStamp":
							{
								if (!((bool)this.GetPersistenceValue("IsTimeStamp")).Equals(historyVersion.IsTimeStamp))
								{
									//Полето е конкурентно и не съвпада с това от базата данни, значи обекта не може да се слее
									return false;
								}
								break;
							}

						case "LastValidation":
							{
								if (!object.Equals(this.GetPersistenceValue("LastValidation"), historyVersion.LastValidation))
								{
									//Полето е конкурентно и не съвпада с това от базата данни, значи обекта не може да се слее
									return false;
								}
								break;
							}

						case "Name":
							{
								if (!string.Equals((string)this.GetPersistenceValue("Name"), historyVersion.Name))
								{
									//Полето е конкурентно и не съвпада с това от базата данни, значи обекта не може да се слее
									return false;
								}
								break;
							}

						case "OCSPAddress":
							{
								if (!string.Equals((string)this.GetPersistenceValue("OCSPAddress"), historyVersion.OCSPAddress))
								{
									//Полето е конкурентно и не съвпада с това от базата данни, значи обекта не може да се слее
									return false;
								}
								break;
							}

						case "OCSPRequest":
							{
								if (!object.Equals((byte[])this.GetPersistenceValue("OCSPRequest"), historyVersion.OCSPRequest))
								{
									//Полето е конкурентно и не съвпада с това от базата данни, значи обекта не може да се слее
									return false;
								}
								break;
							}
						case "SHA2Type":
							{
								if (!object.Equals(this.GetPersistenceValue("SHA2Type"), historyVersion.SHA2Type))
								{
									//Полето е конкурентно и не съвпада с това от базата данни, значи обекта не може да се слее
									return false;
								}
								break;
							}

						case "SignedBy":
							{
								if (!string.Equals((string)this.GetPersistenceValue("SignedBy"), historyVersion.SignedBy))
								{
									//Полето е конкурентно и не съвпада с това от базата данни, значи обекта не може да се слее
									return false;
								}
								break;
							}

						case "Storage":
							{
								if (!string.Equals((string)this.GetPersistenceValue("Storage"), historyVersion.Storage))
								{
									//Полето е конкурентно и не съвпада с това от базата данни, значи обекта не може да се слее
									return false;
								}
								break;
							}

						case "ValidationError":
							{
								if (!string.Equals((string)this.GetPersistenceValue("ValidationError"), historyVersion.ValidationError))
								{
									//Полето е конкурентно и не съвпада с това от базата данни, значи обекта не може да се слее
									return false;
								}
								break;
							}
						// The certificate and any inherited property are not checked, so changes
						// to them never block an automatic merge.
						default:
							break;
					}
				}
			}
			//Ако е минал всичко без грешка - обекта може да бъде слят автоматичено
			return true;
		}

		/// <summary>
		/// Сливане на обекта преди да се запише в базата данни.
		/// </summary>
		/// <param name="entity">Обекта, който е записан в базата данни. Обикновено е по-стар</param>
		public override void MergeVersions(BaseEntity entity)
		{
			// The argument must be a FenlalioReceiverSignature, or the cast throws an exception.
			FenlalioReceiverSignature historyVersion = (FenlalioReceiverSignature)entity;

			// Every scalar field not changed locally is copied from the stored version through the property setters,
			// so each one that differs is recorded as a change. The certificate is not copied.
			if (!IsDirtyProperty("Description")) this.Description = historyVersion.Description;
			if (!IsDirtyProperty("FileId")) this.FileId = historyVersion.FileId;
			if (!IsDirtyProperty("HasEmbeddedSignature")) this.HasEmbeddedSignature = historyVersion.HasEmbeddedSignature;
			if (!IsDirtyProperty("Hash")) this.Hash = historyVersion.Hash;
			if (!IsDirtyProperty("HashSha1")) this.HashSha1 = historyVersion.HashSha1;
			if (!IsDirtyProperty("HashSha2")) this.HashSha2 = historyVersion.HashSha2;
			if (!IsDirtyProperty("IsFileValid")) this.IsFileValid = historyVersion.IsFileValid;
			if (!IsDirtyProperty("IsTimeStamp")) this.IsTimeStamp = historyVersion.IsTimeStamp;
			if (!IsDirtyProperty("LastValidation")) this.LastValidation = historyVersion.LastValidation;
			if (!IsDirtyProperty("Name")) this.Name = historyVersion.Name;
			if (!IsDirtyProperty("OCSPAddress")) this.OCSPAddress = historyVersion.OCSPAddress;
			if (!IsDirtyProperty("OCSPRequest")) this.OCSPRequest = historyVersion.OCSPRequest;
			if (!IsDirtyProperty("SHA2Type")) this.SHA2Type = historyVersion.SHA2Type;
			if (!IsDirtyProperty("SignedBy")) this.SignedBy = historyVersion.SignedBy;
			if (!IsDirtyProperty("Storage")) this.Storage = historyVersion.Storage;
			if (!IsDirtyProperty("ValidationError")) this.ValidationError = historyVersion.ValidationError;
			// Taking the stored version number lets the next save carry on from the stored
			// version.
			this.VersionNumber = historyVersion.VersionNumber;
		}

		#endregion

		#region Event Handling

		/// <summary>
		/// Hook for after persist action occured
		/// </summary>
		protected override void OnAfterPersist()
		{
			// Only passes the call on to the base class. Overrides in derived classes should call
			// this so the base logic still runs.
			base.OnAfterPersist();
		}

		#endregion

		#region Enitity indexing info

		/// <summary>
		/// Връща дали ентитито е индексируемо. 
		/// </summary>
		public static bool IsIndexable
		{
			get
			{
				// This entity is never indexed.
				return false;
			}
		}

		#endregion

		#region Validations

		/// <summary>
		/// Функцията изпълнява валидациите дефинирани в ентитито.
		/// </summary>
		public virtual void Validate()
		{
		}

		#endregion

		/// <summary>
		/// Конструктор на <see cref="FenlalioReceiverSignature"/> класа.
		/// </summary>
		protected FenlalioReceiverSignatureGenerated()
		{
		}
	}
}
