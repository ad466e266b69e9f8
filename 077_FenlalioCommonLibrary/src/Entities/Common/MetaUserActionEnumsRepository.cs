using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class MetaUserActionEnumsRepositoryGenerated : EntityRepository<MetaUserActionEnums>
    {
        
        public const string PROC_INSERT = "dbo.MetaUserActionEnumsInsert";
        public const string PROC_UPDATE = "dbo.MetaUserActionEnumsUpdate";
        public const string PROC_DELETE = "dbo.MetaUserActionEnumsDelete";
        public MetaUserActionEnumsRepositoryGenerated(string databaseName)
            : base(databaseName)
        { }
        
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
        
        private void AddCommonParameters(DbCommand command, MetaUserActionEnums entity, int mode)
        {
        }

        protected override void AddInsertParameters(DbCommand command, MetaUserActionEnums entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, MetaUserActionEnums entity)
        {
           AddCommonParameters(command, entity, 2);
        }

        
        public override MetaUserActionEnums GetById(Int64 Id)
        {
            return this.GetById(Id, null, false);
        }

        public override MetaUserActionEnums GetById(Int64 Id, bool? GetAuditFields)
        {
           return this.GetById(Id, GetAuditFields, false);
        }

        public override MetaUserActionEnums GetById(Int64 Id, bool? GetAuditFields, Boolean ignoreCaches)
        {
            MetaUserActionEnums retVal;
 			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            
            if (GetAuditFields.HasValue && GetAuditFields.Value)
        	{
				retVal = this.GetCustom(parameters, "[dbo].[MetaUserActionEnumsGetById]", ignoreCaches, true);
        	}
        	else
        	{
				retVal = this.GetCustom(parameters, "[dbo].[MetaUserActionEnumsGetByIdWithoutAuditFields]", ignoreCaches, false);
        	}

        	return retVal;
        }
        
        public virtual EntityList<MetaUserActionEnums> GetAll()
        {
            return GetAll(null, false);
        }

        public virtual EntityList<MetaUserActionEnums> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<MetaUserActionEnums> GetAll(bool? GetAuditFields, Boolean ignoreCaches)
        {
            EntityList<MetaUserActionEnums> retVal;
            
        	if (GetAuditFields.HasValue && GetAuditFields.Value)
        	{
				retVal = this.GetCustomList("[dbo].[MetaUserActionEnumsGetAll]", ignoreCaches, true);
        	}
        	else
        	{
				retVal = this.GetCustomList("[dbo].[MetaUserActionEnumsGetAllWithoutAuditFields]", ignoreCaches, false);
        	}

        	return retVal;
        }    
    }

    public class MetaUserActionEnumsRepository : MetaUserActionEnumsRepositoryGenerated
    {
        public MetaUserActionEnumsRepository(string databaseName)
            : base(databaseName)
        { }
    }
}
