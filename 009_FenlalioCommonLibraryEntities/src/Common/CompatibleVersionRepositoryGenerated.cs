namespace Fenlalio.CommonLibrary.Entities.Common
{
#pragma warning disable 1591

    using System;
	using System.Data;
	using System.Data.Common;
	using System.CodeDom.Compiler;
	using Fenlalio.CommonLibrary.Common;

	/// <summary>
	/// Represents a repository for persisting <see cref="CompatibleVersion"/>(one instance to one row) to and from a sql server database
	/// </summary>
	/// <remarks>
	/// This class was generated with EntityCodeGenerator
	/// </remarks>
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class CompatibleVersionRepositoryGenerated : EntityRepository<CompatibleVersion>
	{
#region Constants
			public const string      PROC_INSERT = "dbo.CompatibleVersionInsert";
			public const string      PROC_UPDATE = "dbo.CompatibleVersionUpdate";
			public const string      PROC_DELETE = "dbo.CompatibleVersionDelete";
#endregion
		
#region Constructors
        public CompatibleVersionRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }
#endregion

#region Properties
		protected override string InsertProc
		{
			get
			{
				return PROC_INSERT;
			}
		}

		protected override string UpdateProc
		{
			get
			{
				return PROC_UPDATE;
			}
		}

		protected override string DeleteProc
		{
			get
			{
				return PROC_DELETE;
			}
		}
#endregion

#region Public Methods

		private void AddCommonParameters(DbCommand command, CompatibleVersion entity, int mode)
		{
			//Mode 1 = Insert params
			//Mode 2 = Update params
		}

		protected override void AddInsertParameters(DbCommand command, CompatibleVersion entity)
		{
			AddCommonParameters(command, entity, 1);
		}
        
		protected override void AddUpdateParameters(DbCommand command, CompatibleVersion entity)
		{
			AddCommonParameters(command, entity, 2);
		}

        public override CompatibleVersion GetById(long Id)
        {
            return GetById(Id, null, false);
        }

        public override CompatibleVersion GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        
        public override CompatibleVersion GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
			CompatibleVersion result;
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, base.GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
                result = GetCustom(parameters, "[dbo].[CompatibleVersionGetById]", ignoreCaches, true);
            }
            else
            {
                result = GetCustom(parameters, "[dbo].[CompatibleVersionGetByIdWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
        }

        public virtual EntityList<CompatibleVersion> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<CompatibleVersion> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }
        
        public virtual EntityList<CompatibleVersion> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<CompatibleVersion> result;
            
			if (GetAuditFields.HasValue && GetAuditFields.Value)
			{
                result = GetCustomList("[dbo].[CompatibleVersionGetAll]", ignoreCaches, true);
            }
            else
            {
                result = GetCustomList("[dbo].[CompatibleVersionGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return result;
		}
#endregion
	}
	public class CompatibleVersionRepository : CompatibleVersionRepositoryGenerated
    {
        public CompatibleVersionRepository(string databaseName)
            : base(databaseName)
        {
        }
    }
#pragma warning restore 1591
}
