using System;
using System.Collections.Generic;
using System.Data;
using System.Transactions;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.Receiver.Entities.Certificatekb
{
	/// <summary>
	///  The base RecognizedCertificateIssuers code generated entity - should not be modified!
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Serializable]
	[BaseEntityMetaData(
		TypeCode = -1957160484,
		XmlElementName = "Fenlalio.Receiver.Entities.Certificatekb.RecognizedCertificateIssuers")]
	public abstract partial class RecognizedCertificateIssuersGenerated : BaseEntity
	{
		private static string dataBaseName = "FenlalioCommunity";

		public const string CLASS_NAME = "Fenlalio.Receiver.Entities.Certificatekb.RecognizedCertificateIssuers";

		public const string ENTITY_NAME = "RecognizedCertificateIssuers";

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

		#region Properties

		private string _Code = null;

		public virtual string Code
		{
			get
			{
				return _Code;
			}
			set
			{
				if (!CompareProperty(_Code, value))
				{
					AddPersistenceValue("Code", _Code);
					_Code = value;
				}
			}
		}

		private string _Issuer = null;

		public virtual string Issuer
		{
			get
			{
				return _Issuer;
			}
			set
			{
				if (!CompareProperty(_Issuer, value))
				{
					AddPersistenceValue("Issuer", _Issuer);
					_Issuer = value;
				}
			}
		}

		private byte[] _IssuerCertificate = null;

		public virtual byte[] IssuerCertificate
		{
			get
			{
				return _IssuerCertificate;
			}
			set
			{
				if (!CompareProperty(_IssuerCertificate, value))
				{
					AddPersistenceValue("IssuerCertificate", _IssuerCertificate);
					_IssuerCertificate = value;
				}
			}
		}

		private long _RecognizedCertificateCertificateIssuersId = default(long);

		public virtual long RecognizedCertificateCertificateIssuersId
		{
			get
			{
				return _RecognizedCertificateCertificateIssuersId;
			}
			set
			{
				if (!CompareProperty(_RecognizedCertificateCertificateIssuersId, value))
				{
					AddPersistenceValue("RecognizedCertificateCertificateIssuersId", _RecognizedCertificateCertificateIssuersId);
					_RecognizedCertificateCertificateIssuersId = value;
				}
			}
		}

		#endregion

		#region "GetEntityUniqueCode"
		public override string GetEntityUniqueCode { get { return Id.ToString(); } }
		#endregion

		#region Repository
		private static RecognizedCertificateIssuersRepository repository;

		public static RecognizedCertificateIssuersRepository Repository
		{
			get
			{
				if (repository == null)
					lock (typeof(RecognizedCertificateIssuers))
					{
						if (repository == null)
						{
							RecognizedCertificateIssuersRepository newRepository = new RecognizedCertificateIssuersRepository(dataBaseName);
							newRepository.Initialize();
							repository = newRepository;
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

		#region Persistance / Misc Methods
		public override void Persist()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Save((RecognizedCertificateIssuers)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((RecognizedCertificateIssuers)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override int GetSerializationTypeCode()
		{
			return -1957160484;
		}

		public override string GetXmlSerializationElementName()
		{
			return CLASS_NAME;
		}
		#endregion

		#region Compare And Merge
		public override Repository GetRepository()
		{
			return Repository;
		}

		public override bool AutoMergeIsPossible(BaseEntity entity)
		{
			RecognizedCertificateIssuers serverObject = (RecognizedCertificateIssuers)entity;

			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (string property in DirtyProperties)
				{
					switch (property)
					{
						case "Code":
							if (!object.Equals(GetPersistenceValue("Code"), serverObject.Code)) return false;
							break;
						case "Issuer":
							if (!object.Equals(GetPersistenceValue("Issuer"), serverObject.Issuer)) return false;
							break;
						case "IssuerCertificate":
							if (!object.Equals(GetPersistenceValue("IssuerCertificate"), serverObject.IssuerCertificate)) return false;
							break;
						case "RecognizedCertificateCertificateIssuersId":
							if (!object.Equals(GetPersistenceValue("RecognizedCertificateCertificateIssuersId"), serverObject.RecognizedCertificateCertificateIssuersId)) return false;
							break;
					}
				}
			}

			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			RecognizedCertificateIssuers serverObject = (RecognizedCertificateIssuers)entity;
			if (!IsDirtyProperty("Code")) Code = serverObject.Code;
			if (!IsDirtyProperty("Issuer")) Issuer = serverObject.Issuer;
			if (!IsDirtyProperty("IssuerCertificate")) IssuerCertificate = serverObject.IssuerCertificate;
			if (!IsDirtyProperty("RecognizedCertificateCertificateIssuersId")) RecognizedCertificateCertificateIssuersId = serverObject.RecognizedCertificateCertificateIssuersId;
			VersionNumber = serverObject.VersionNumber;
		}
		#endregion

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);

			if (!dr.IsDBNull(dr.GetOrdinal("Code"))) _Code = GetString(dr, "Code");
			if (!dr.IsDBNull(dr.GetOrdinal("Issuer"))) _Issuer = GetString(dr, "Issuer");
			if (!dr.IsDBNull(dr.GetOrdinal("IssuerCertificate"))) _IssuerCertificate = (byte[])dr["IssuerCertificate"];
			if (!dr.IsDBNull(dr.GetOrdinal("RecognizedCertificateCertificateIssuersId"))) _RecognizedCertificateCertificateIssuersId = GetInt64(dr, "RecognizedCertificateCertificateIssuersId");
		}
	}
}
