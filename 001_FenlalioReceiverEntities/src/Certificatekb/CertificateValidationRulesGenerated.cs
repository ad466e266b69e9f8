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
	///  The base CertificateValidationRules code generated entity - should not be modified!
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Serializable]
	[BaseEntityMetaData(
		TypeCode = -1530377169,
		XmlElementName = "Fenlalio.Receiver.Entities.Certificatekb.CertificateValidationRules")]
	public abstract partial class CertificateValidationRulesGenerated : BaseEntity
	{
		private static string dataBaseName = "FenlalioCommunity";

		public const string CLASS_NAME = "Fenlalio.Receiver.Entities.Certificatekb.CertificateValidationRules";

		public const string ENTITY_NAME = "CertificateValidationRules";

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

		private string _Name = null;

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

		private ExpressionRuleEnum _ExpressionRule = default(ExpressionRuleEnum);

		public virtual ExpressionRuleEnum ExpressionRule
		{
			get
			{
				return _ExpressionRule;
			}
			set
			{
				if (!CompareProperty(_ExpressionRule, value))
				{
					AddPersistenceValue("ExpressionRule", _ExpressionRule);
					_ExpressionRule = value;
				}
			}
		}

		private string _ExpressionRuleToGet = null;

		public virtual string ExpressionRuleToGet
		{
			get
			{
				return _ExpressionRuleToGet;
			}
			set
			{
				if (!CompareProperty(_ExpressionRuleToGet, value))
				{
					AddPersistenceValue("ExpressionRuleToGet", _ExpressionRuleToGet);
					_ExpressionRuleToGet = value;
				}
			}
		}

		private string _ExpressionValidate = null;

		public virtual string ExpressionValidate
		{
			get
			{
				return _ExpressionValidate;
			}
			set
			{
				if (!CompareProperty(_ExpressionValidate, value))
				{
					AddPersistenceValue("ExpressionValidate", _ExpressionValidate);
					_ExpressionValidate = value;
				}
			}
		}

		private long? _RecognizedCertificateCertificateValidationRulesId = default(long?);

		public virtual long? RecognizedCertificateCertificateValidationRulesId
		{
			get
			{
				return _RecognizedCertificateCertificateValidationRulesId;
			}
			set
			{
				if (!CompareProperty(_RecognizedCertificateCertificateValidationRulesId, value))
				{
					AddPersistenceValue("RecognizedCertificateCertificateValidationRulesId", _RecognizedCertificateCertificateValidationRulesId);
					_RecognizedCertificateCertificateValidationRulesId = value;
				}
			}
		}

		#endregion

		#region "GetEntityUniqueCode"
		public override string GetEntityUniqueCode { get { return Id.ToString(); } }
		#endregion

		#region Repository
		private static CertificateValidationRulesRepository repository;

		public static CertificateValidationRulesRepository Repository
		{
			get
			{
				if (repository == null)
					lock (typeof(CertificateValidationRules))
					{
						if (repository == null)
						{
							CertificateValidationRulesRepository newRepository = new CertificateValidationRulesRepository(dataBaseName);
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
				Repository.Save((CertificateValidationRules)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((CertificateValidationRules)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override int GetSerializationTypeCode()
		{
			return -1530377169;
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
			CertificateValidationRules serverObject = (CertificateValidationRules)entity;

			if (this.DirtyProperties != null && this.DirtyProperties.Count > 0)
			{
				foreach (string property in DirtyProperties)
				{
					switch (property)
					{
						case "Code":
							if (!object.Equals(GetPersistenceValue("Code"), serverObject.Code)) return false;
							break;
						case "Name":
							if (!object.Equals(GetPersistenceValue("Name"), serverObject.Name)) return false;
							break;
						case "ExpressionRule":
							if (!object.Equals(GetPersistenceValue("ExpressionRule"), serverObject.ExpressionRule)) return false;
							break;
						case "ExpressionRuleToGet":
							if (!object.Equals(GetPersistenceValue("ExpressionRuleToGet"), serverObject.ExpressionRuleToGet)) return false;
							break;
						case "ExpressionValidate":
							if (!object.Equals(GetPersistenceValue("ExpressionValidate"), serverObject.ExpressionValidate)) return false;
							break;
						case "RecognizedCertificateCertificateValidationRulesId":
							if (!object.Equals(GetPersistenceValue("RecognizedCertificateCertificateValidationRulesId"), serverObject.RecognizedCertificateCertificateValidationRulesId)) return false;
							break;
					}
				}
			}

			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			CertificateValidationRules serverObject = (CertificateValidationRules)entity;
			if (!IsDirtyProperty("Code")) Code = serverObject.Code;
			if (!IsDirtyProperty("Name")) Name = serverObject.Name;
			if (!IsDirtyProperty("ExpressionRule")) ExpressionRule = serverObject.ExpressionRule;
			if (!IsDirtyProperty("ExpressionRuleToGet")) ExpressionRuleToGet = serverObject.ExpressionRuleToGet;
			if (!IsDirtyProperty("ExpressionValidate")) ExpressionValidate = serverObject.ExpressionValidate;
			if (!IsDirtyProperty("RecognizedCertificateCertificateValidationRulesId")) RecognizedCertificateCertificateValidationRulesId = serverObject.RecognizedCertificateCertificateValidationRulesId;
			VersionNumber = serverObject.VersionNumber;
		}
		#endregion

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);

			if (!dr.IsDBNull(dr.GetOrdinal("Code"))) _Code = GetString(dr, "Code");
			if (!dr.IsDBNull(dr.GetOrdinal("Name"))) _Name = GetString(dr, "Name");
			if (!dr.IsDBNull(dr.GetOrdinal("ExpressionRule"))) _ExpressionRule = (ExpressionRuleEnum)GetInt32(dr, "ExpressionRule");
			if (!dr.IsDBNull(dr.GetOrdinal("ExpressionRuleToGet"))) _ExpressionRuleToGet = GetString(dr, "ExpressionRuleToGet");
			if (!dr.IsDBNull(dr.GetOrdinal("ExpressionValidate"))) _ExpressionValidate = GetString(dr, "ExpressionValidate");
			if (!dr.IsDBNull(dr.GetOrdinal("RecognizedCertificateCertificateValidationRulesId"))) _RecognizedCertificateCertificateValidationRulesId = GetInt64(dr, "RecognizedCertificateCertificateValidationRulesId");
		}
	}
}
