using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Entities.Common {
	[GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class HorizontalTimelineItemRepositoryGenerated : EntityRepository<HorizontalTimelineItem>
	{
		public const string PROC_INSERT = "dbo.HorizontalTimelineItemInsert";
		public const string PROC_UPDATE = "dbo.HorizontalTimelineItemUpdate";
		public const string PROC_DELETE = "dbo.HorizontalTimelineItemDelete";
		#region Constructors
		public HorizontalTimelineItemRepositoryGenerated(string databaseName) : base(databaseName)
		{
		}
		#endregion

		#region Abstract Method Implementations
		protected override string InsertProc
        {
			get { return PROC_INSERT; }
		}

		protected override string UpdateProc
        {
			get { return PROC_UPDATE; }
		}

		protected override string DeleteProc
        {
			get { return PROC_DELETE; }
		}

		private void AddCommonParameters(DbCommand command, HorizontalTimelineItem entity, int mode)
		{
        }

		protected override void AddInsertParameters(DbCommand command, HorizontalTimelineItem entity)
		{
			AddCommonParameters(command, entity, 1);
		}

		protected override void AddUpdateParameters(DbCommand command, HorizontalTimelineItem entity)
		{
			AddCommonParameters(command, entity, 2);
		}

		public override HorizontalTimelineItem GetById(long Id)
		{
			return GetById(Id, null, false);
		}
		public override HorizontalTimelineItem GetById(long Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}
		public override HorizontalTimelineItem GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
		{
			var parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
			HorizontalTimelineItem retVal;
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				retVal = GetCustom(parameters, "[dbo].[HorizontalTimelineItemGetById]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustom(parameters, "[dbo].[HorizontalTimelineItemGetByIdWithoutAuditFields]", ignoreCaches, false);
			}

            return retVal;
		}

		public virtual EntityList<HorizontalTimelineItem> GetAll()
		{
			return GetAll(null, false);
		}
		
		public virtual EntityList<HorizontalTimelineItem> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}
		public virtual EntityList<HorizontalTimelineItem> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
            EntityList<HorizontalTimelineItem> retVal;
			if(GetAuditFields.HasValue && GetAuditFields.Value)
			{
				retVal = GetCustomList("[dbo].[HorizontalTimelineItemGetAll]", ignoreCaches, true);
			}
			else
			{
				retVal = GetCustomList("[dbo].[HorizontalTimelineItemGetAllWithoutAuditFields]", ignoreCaches, false);
			}

		    return retVal;
		}
		#endregion
	}
}
