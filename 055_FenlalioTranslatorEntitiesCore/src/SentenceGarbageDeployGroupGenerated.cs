/*
 * Adds a code, a deploy package version and a sentence type to a persistable attribute group,
 * fills them from a data reader row and gives all instances one lazily created repository.
 */
using System.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core
{
	public abstract class SentenceGarbageDeployGroupGenerated : PersistableAttributeGroup
	{
		private static SentenceGarbageDeployGroupRepository repository;
		private string _Code;
		private string _DeployPackageVersion;
		private SentenceTypeEnum _SentenceType;

		public static SentenceGarbageDeployGroupRepository Repository
		{
			get
			{
				// The outer check skips the lock once the repository exists, and the inner check
				// stops two threads that both passed the first check from each creating one.
				if (repository == null)
				{
					lock (typeof(SentenceGarbageDeployGroup))
					{
						if (repository == null)
						{
							repository = new SentenceGarbageDeployGroupRepository();
						}
					}
				}
				return repository;
			}

			// Setting a value replaces the shared repository for every caller, and setting null
			// makes the next get create a new one.
			set { repository = value; }
		}

		public virtual string Code
		{
			get { return _Code; }

			set { _Code = value; }
		}

		public virtual string DeployPackageVersion
		{
			get { return _DeployPackageVersion; }

			set { _DeployPackageVersion = value; }
		}

		public virtual SentenceTypeEnum SentenceType
		{
			get { return _SentenceType; }

			set { _SentenceType = value; }
		}

		/// <summary>
		/// A column holding a database null leaves its field at its previous value rather than
		/// resetting it.
		/// </summary>
		protected override void FillInternal(IDataReader dr)
		{
			base.FillInternal(dr);
			if (!dr.IsDBNull(dr.GetOrdinal("Code")))
			{
				_Code = GetString(dr, "Code");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("DeployPackageVersion")))
			{
				_DeployPackageVersion = GetString(dr, "DeployPackageVersion");
			}
			if (!dr.IsDBNull(dr.GetOrdinal("SentenceType")))
			{
				// The stored integer is cast straight to the enum, so a number with no matching
				// member is kept as is.
				_SentenceType = (SentenceTypeEnum)GetInt32(dr, "SentenceType");
			}
		}
	}
}
