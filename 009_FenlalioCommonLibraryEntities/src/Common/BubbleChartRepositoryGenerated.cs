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
	public abstract class BubbleChartRepositoryGenerated : EntityRepository<BubbleChart>
	{
		public const string PROC_INSERT = "dbo.BubbleChartInsert";
		public const string PROC_UPDATE = "dbo.BubbleChartUpdate";
        public const string PROC_DELETE = "dbo.BubbleChartDelete";
		

		public BubbleChartRepositoryGenerated(string databaseName)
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

		private void AddCommonParameters(DbCommand command, BubbleChart entity, int mode)
		{


    }

		#endregion

		protected override void AddInsertParameters(DbCommand command, BubbleChart entity)
		{
			AddCommonParameters (command, entity, 1);
        }


        protected override void AddUpdateParameters(DbCommand command, BubbleChart entity)
		{
			AddCommonParameters (command, entity, 2);
        }




        #region Get all methods

        /// <summary>
        /// Method that gets a BubbleChart by their unique id.
        /// </summary>
        /// <remarks>
        /// This method will load the entity with all audit fields included.  For performance reasons, if these audit fields are not required, please use the other overloads <see cref="EntityRepository{BubbleChart}.GetById(Int64, Nullable{Boolean})"/>.
        /// </remarks>
        /// <param name="Id">Unique Id of the BubbleChart.</param>
         public override BubbleChart GetById(Int64 Id)
		{
			return GetById(Id, null, false);
		}


        /// <summary>
        /// Method that gets a BubbleChart by their unique id. You have a parameter (GetAuditFields) that specifies if audit fields need to be loaded from the database. By default these audit fields are not loaded.
        /// </summary>
        /// <param name="Id">Unique Id of the BubbleChart</param>
        public override BubbleChart GetById(Int64 Id, bool? GetAuditFields)
		{
			return GetById(Id, GetAuditFields, false);
		}


		public override BubbleChart GetById(Int64 Id, bool? GetAuditFields, bool ignoreCaches)
		{
			RepositoryParameterCollection parameters = new RepositoryParameterCollection();
			parameters.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
            BubbleChart result;
			if (GetAuditFields == true)
                result = GetCustom(parameters, "[dbo].[BubbleChartGetById]", ignoreCaches, true);
            else
                result = GetCustom(parameters, "[dbo].[BubbleChartGetByIdWithoutAuditFields]", ignoreCaches, false);
            return result;
		}

        #endregion




        #region GetAll methods

        /// <summary>
        /// Method that gets all BubbleChart Objects from the database.
        /// </summary>
        /// <remarks>
        /// This method will load the entity with all audit fields included.  For performance reasons, if these audit fields are not required, please use the other overload <see cref="BubbleChartRepositoryGenerated.GetAll(Boolean?)"/>.
        /// </remarks>
        public virtual EntityList<BubbleChart> GetAll()
		{
			return GetAll(null, false);
		}


        /// <summary>
        /// This method has a flag (GetAuditFields) that specifies if audit fields need to be loaded from the database. By default these audit fields are not loaded.
        /// </summary>
        public virtual EntityList<BubbleChart> GetAll(bool? GetAuditFields)
		{
			return GetAll(GetAuditFields, false);
		}

		public virtual EntityList<BubbleChart> GetAll(bool? GetAuditFields, bool ignoreCaches)
		{
            EntityList<BubbleChart> result;
            if (GetAuditFields == true)
                result = GetCustomList("[dbo].[BubbleChartGetAll]", ignoreCaches, true);
            else
                result = GetCustomList("[dbo].[BubbleChartGetAllWithoutAuditFields]", ignoreCaches, false);

            return result;
		}

        #endregion
	}
}

namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Repository class for BubbleChart business Entities
    /// </summary>
    public class BubbleChartRepository :  BubbleChartRepositoryGenerated {

            public BubbleChartRepository(string databaseName)
              : base(databaseName)
            {}

          }
}
