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
	///  The base CertificateDrivers code generated entity - should not be modified!
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	[Serializable]
	[BaseEntityMetaData(
		TypeCode = -1205398822,
		XmlElementName = "Fenlalio.Receiver.Entities.Certificatekb.CertificateDrivers")]
	public abstract partial class CertificateDriversGenerated : BaseEntity
	{
		private static string dataBaseName = "FenlalioCommunity";

		public const string CLASS_NAME = "Fenlalio.Receiver.Entities.Certificatekb.CertificateDrivers";

		public const string ENTITY_NAME = "CertificateDrivers";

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

		private string _Driver = null;

		public virtual string Driver
		{
			get
			{
				return _Driver;
			}
			set
			{
				if (!CompareProperty(_Driver, value))
				{
					AddPersistenceValue("Driver", _Driver);
					_Driver = value;
				}
			}
		}

		private OperatingSystemEnum _OperatingSystem = default(OperatingSystemEnum);

		public virtual OperatingSystemEnum OperatingSystem
		{
			get
			{
				return _OperatingSystem;
			}
			set
			{
				if (!CompareProperty(_OperatingSystem, value))
				{
					AddPersistenceValue("OperatingSystem", _OperatingSystem);
					_OperatingSystem = value;
				}
			}
		}

		private bool _ManualPassword = default(bool);

		public virtual bool ManualPassword
		{
			get
			{
				return _ManualPassword;
			}
			set
			{
				if (!CompareProperty(_ManualPassword, value))
				{
					AddPersistenceValue("ManualPassword", _ManualPassword);
					_ManualPassword = value;
				}
			}
		}

		private long? _RecognizedCertificateDriversId = default(long?);

		public virtual long? RecognizedCertificateDriversId
		{
			get
			{
				return _RecognizedCertificateDriversId;
			}
			set
			{
				if (!CompareProperty(_RecognizedCertificateDriversId, value))
				{
					AddPersistenceValue("RecognizedCertificateDriversId", _RecognizedCertificateDriversId);
					_RecognizedCertificateDriversId = value;
				}
			}
		}

		#endregion

		#region "GetEntityUniqueCode"
		public override string GetEntityUniqueCode { get { return Id.ToString(); } }
		#endregion

		#region Repository
		private static CertificateDriversRepository repository;

		public static CertificateDriversRepository Repository
		{
			get
			{
				if (repository == null)
					lock (typeof(CertificateDrivers))
					{
						if (repository == null)
						{
							CertificateDriversRepository newRepository = new CertificateDriversRepository(dataBaseName);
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
				Repository.Save((CertificateDrivers)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override void Delete()
		{
			using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
			{
				Repository.Delete((CertificateDrivers)this);
				OnAfterPersist();
				ts.Complete();
			}
		}

		public override int GetSerializationTypeCode()
		{
			return -1205398822;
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
			CertificateDrivers serverObject = (CertificateDrivers)entity;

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
						case "Driver":
							if (!object.Equals(GetPersistenceValue("Driver"), serverObject.Driver)) return false;
							break;
						case "OperatingSystem":
							if (!object.Equals(GetPersistenceValue("OperatingSystem"), serverObject.OperatingSystem)) return false;
							break;
						case "ManualPassword":
							if (!object.Equals(GetPersistenceValue("ManualPassword"), serverObject.ManualPassword)) return false;
							break;
						case "RecognizedCertificateDriversId":
							if (!object.Equals(GetPersistenceValue("RecognizedCertificateDriversId"), serverObject.RecognizedCertificateDriversId)) return false;
							break;
					}
				}
			}

			return true;
		}

		public override void MergeVersions(BaseEntity entity)
		{
			CertificateDrivers serverObject = (CertificateDrivers)entity;
			if (!IsDirtyProperty("Code")) Code = serverObject.Code;
			if (!IsDirtyProperty("Name")) Name = serverObject.Name;
			if (!IsDirtyProperty("Driver")) Driver = serverObject.Driver;
			if (!IsDirtyProperty("OperatingSystem")) OperatingSystem = serverObject.OperatingSystem;
			if (!IsDirtyProperty("ManualPassword")) ManualPassword = serverObject.ManualPassword;
			if (!IsDirtyProperty("RecognizedCertificateDriversId")) RecognizedCertificateDriversId = serverObject.RecognizedCertificateDriversId;
			VersionNumber = serverObject.VersionNumber;
		}
		#endregion

		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);

			if (!dr.IsDBNull(dr.GetOrdinal("Code"))) _Code = GetString(dr, "Code");
			if (!dr.IsDBNull(dr.GetOrdinal("Name"))) _Name = GetString(dr, "Name");
			if (!dr.IsDBNull(dr.GetOrdinal("Driver"))) _Driver = GetString(dr, "Driver");
			if (!dr.IsDBNull(dr.GetOrdinal("OperatingSystem"))) _OperatingSystem = (OperatingSystemEnum)GetInt32(dr, "OperatingSystem");
			if (!dr.IsDBNull(dr.GetOrdinal("ManualPassword"))) _ManualPassword = GetBoolean(dr, "ManualPassword");
			if (!dr.IsDBNull(dr.GetOrdinal("RecognizedCertificateDriversId"))) _RecognizedCertificateDriversId = GetInt64(dr, "RecognizedCertificateDriversId");
		}
	}
}
