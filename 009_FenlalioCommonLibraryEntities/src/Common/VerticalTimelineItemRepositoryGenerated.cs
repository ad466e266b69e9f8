using System;
using System.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class VerticalTimelineItemRepositoryGenerated : EntityRepository<VerticalTimelineItem>
    {
        #region PROCEDURE NAME CONSTANTS
        public const string PROC_INSERT = "dbo.VerticalTimelineItemInsert";
        public const string PROC_UPDATE = "dbo.VerticalTimelineItemUpdate";
        public const string PROC_DELETE = "dbo.VerticalTimelineItemDelete";
        #endregion

        #region CONSTRUCTORS

        public VerticalTimelineItemRepositoryGenerated(string databaseName)
            : base(databaseName)
        {
        }


        #endregion

        #region ABSTRACT PROPERTIES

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

        #region ADD PARAMETER METHODS
        private void AddCommonParameters(DbCommand command, VerticalTimelineItem entity, int mode)
        {
        }

        protected override void AddInsertParameters(DbCommand command, VerticalTimelineItem entity)
        {
            AddCommonParameters(command, entity, 1);
        }

        protected override void AddUpdateParameters(DbCommand command, VerticalTimelineItem entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        #endregion


        #region GET METHODS
        public override VerticalTimelineItem GetById(long Id)
        {
            return GetById(Id, null);
        }
        
        public override VerticalTimelineItem GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);
        }
        
        public override VerticalTimelineItem GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            VerticalTimelineItem resultItem;
            
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                resultItem = GetCustom(parameters, "[dbo].[VerticalTimelineItemGetById]", ignoreCaches, true);
            }
            else
            {
                resultItem = GetCustom(parameters, "[dbo].[VerticalTimelineItemGetByIdWithoutAuditFields]", ignoreCaches, false);
            }

            return resultItem;
        }

        public virtual EntityList<VerticalTimelineItem> GetAll()
        {
            return GetAll(null);
        }

        public virtual EntityList<VerticalTimelineItem> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        public virtual EntityList<VerticalTimelineItem> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<VerticalTimelineItem> list;
            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                list = GetCustomList("[dbo].[VerticalTimelineItemGetAll]", ignoreCaches, true);
            }
            else
            {
                list = GetCustomList("[dbo].[VerticalTimelineItemGetAllWithoutAuditFields]", ignoreCaches, false);
            }
            return list;
        }

#endregion
            }
}
