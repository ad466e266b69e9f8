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
	///  The base CertificateInfo code generated entity - should not be modified!
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Serializable]
	[BaseEntityMetaData(
		TypeCode = -1318052411,
		XmlElementName = "Fenlalio.Receiver.Entities.Certificatekb.CertificateInfo")]
	public abstract partial class CertificateInfoGenerated : BaseEntity
	{
		private static string dataBaseName = "FenlalioCommunity";

		public const string CLASS_NAME = "Fenlalio.Receiver.Entities.Certificatekb.CertificateInfo";

		public const string ENTITY_NAME = "CertificateInfo";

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

		private string _Subject = null;

		public virtual string Subject
		{
			get
			{
				return _Subject;
			}
			set
			{
				if (!CompareProperty(_Subject, value))
				{
					AddPersistenceValue("Subject", _Subject);
					_Subject = value;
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

		public virtual CustomList<string> ParentIssuerList { get; set; }

		#endregion

		#region "GetEntityUniqueCode"
		public override string GetEntityUniqueCode { get { return Id.ToString(); } }
		#endregion

		#region Repository
		private static CertificateInfoRepository repository;

		public static CertificateInfoRepository Repository
		{
			get
			{
				if (repository == null)
					lock (typeof(CertificateInfo))
					{
						if (repository == null)
						{
							CertificateInfoRepository newRepository = new CertificateInfoRepository(dataBaseName);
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
				Repository.Save((CertificateInfo)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((CertificateInfo)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override int GetSerializationTypeCode()
		{
			return -1318052411;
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
			CertificateInfo serverObject = (CertificateInfo)entity;

			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (string property in DirtyProperties)
				{
					switch (property)
					{
						case "Code":
							if (!object.Equals(GetPersistenceValue("Code"), serverObject.Code)) return false;
							break;
						case "Subject":
							if (!object.Equals(GetPersistenceValue("Subject"), serverObject.Subject)) return false;
							break;
						case "Issuer":
							if (!object.Equals(GetPersistenceValue("Issuer"), serverObject.Issuer)) return false;
							break;
					}
				}
			}

			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			CertificateInfo serverObject = (CertificateInfo)entity;
			if (!IsDirtyProperty("Code")) Code = serverObject.Code;
			if (!IsDirtyProperty("Subject")) Subject = serverObject.Subject;
			if (!IsDirtyProperty("Issuer")) Issuer = serverObject.Issuer;
			VersionNumber = serverObject.VersionNumber;
		}
		#endregion

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);

			if (!dr.IsDBNull(dr.GetOrdinal("Code"))) _Code = GetString(dr, "Code");
			if (!dr.IsDBNull(dr.GetOrdinal("Subject"))) _Subject = GetString(dr, "Subject");
			if (!dr.IsDBNull(dr.GetOrdinal("Issuer"))) _Issuer = GetString(dr, "Issuer");
		}
	}
}
