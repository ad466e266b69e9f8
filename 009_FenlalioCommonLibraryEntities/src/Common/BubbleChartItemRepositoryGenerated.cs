using System;
using System.Data.Common;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	using Microsoft.Practices.EnterpriseLibrary.Data;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Entities.Common;
	using System.CodeDom.Compiler;

    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class BubbleChartItemRepositoryGenerated : EntityRepository<BubbleChartItem>
	{
		public const string PROC_INSERT = "dbo.BubbleChartItemInsert";
		public const string PROC_UPDATE = "dbo.BubbleChartItemUpdate";
        public const string PROC_DELETE = "dbo.BubbleChartItemDelete";
		

		public BubbleChartItemRepositoryGenerated(string databaseName)
            : base(databaseName)
		{ }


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


		#region Common methods

		private void AddCommonParameters(DbCommand command, BubbleChartItem entity, int mode)
		{


    }

		#endregion

		protected override void AddInsertParameters(DbCommand command, BubbleChartItem entity)
		{
			AddCommonParameters (command, entity, 1);
        }


        protected override void AddUpdateParameters(DbCommand command, BubbleChartItem entity)
		{
			AddCommonParameters (command, entity, 2);
        }



        #region Get all methods

        /// <summary>
        /// Method that gets a BubbleChartItem by their unique id.
        /// </summary>
        /// <remarks>
        /// This method will load the entity with all audit fields included.  For performance reasons, if these audit fields are not required, please use the other overloads <see cref="EntityRepository{BubbleChartItem}.GetById(Int64, Nullable{Boolean})"/>.
        /// </remarks>
        /// <param name="Id">Unique Id of the BubbleChartItem.</param>
         public override BubbleChartItem GetById(Int64 Id)
		{
			return GetById(Id, null, false);
		}


        /// <summary>
        /// Method that gets a BubbleChartItem by their unique id. You have a parameter (GetAuditFields) that specifies if audit fields need to be loaded from the database. By default these audit fields are not loaded.
        /// </summary>
        /// <param name="Id">Unique Id of the BubbleChartItem</param>
        public override BubbleChartItem GetById(Int64 Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}


		public override BubbleChartItem GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
		{
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            BubbleChartItem result;
			if (GetAuditFields == true)
                result = GetCustom(parameters, "[dbo].[BubbleChartItemGetById]", ignoreCaches, true);
            else
                result = GetCustom(parameters, "[dbo].[BubbleChartItemGetByIdWithoutAuditFields]", ignoreCaches, false);
            return result;
		}

        #endregion

        #region GetAll methods

        /// <summary>
        /// Method that gets all BubbleChartItem Objects from the database.
        /// </summary>
        /// <remarks>
        /// This method will load the entity with all audit fields included.  For performance reasons, if these audit fields are not required, please use the other overload <see cref="BubbleChartItemRepositoryGenerated.GetAll(Boolean?)"/>.
        /// </remarks>
        public virtual EntityList<BubbleChartItem> GetAll()
		{
			return GetAll(null, false);
		}


        /// <summary>
        /// This method has a flag (GetAuditFields) that specifies if audit fields need to be loaded from the database. By default these audit fields are not loaded.
        /// </summary>
        public virtual EntityList<BubbleChartItem> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<BubbleChartItem> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
            EntityList<BubbleChartItem> result;
            if (GetAuditFields == true)
                result = GetCustomList("[dbo].[BubbleChartItemGetAll]", ignoreCaches, true);
            else
                result = GetCustomList("[dbo].[BubbleChartItemGetAllWithoutAuditFields]", ignoreCaches, false);

            return result;
		}

        #endregion


	}
}

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Repository class for BubbleChartItem business Entities
    /// </summary>
    public class BubbleChartItemRepository :  BubbleChartItemRepositoryGenerated {

            public BubbleChartItemRepository(string databaseName)
              : base(databaseName)
            {}

          }
}
