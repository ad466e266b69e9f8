using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.CodeDom.Compiler;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    [GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
    public abstract class DateRuleRepositoryGenerated : EntityRepository<DateRule>
    {
        /// <summary>
        /// name of the stored procedure used to insert instances of DateRule objects
        /// </summary>
        public const string PROC_INSERT = "dbo.DateRuleInsert";
        /// <summary>
        /// name of the stored procedure used to update instances of DateRule objects
        /// </summary>
        public const string PROC_UPDATE = "dbo.DateRuleUpdate";
        /// <summary>
        /// name of the stored procedure used to delete instances of DateRule objects
        /// </summary>
        public const string PROC_DELETE = "dbo.DateRuleDelete";

        public DateRuleRepositoryGenerated(string databaseName) : base(databaseName)
        {

        }

        #region Abstract Properties Implementation

        /// <summary>
        /// Name of the stored procedure used to insert entities in the database
        /// </summary>
        protected override string InsertProc
        {
            get { return (PROC_INSERT); }
        }
        /// <summary>
        /// Name of the stored procedure used to update entities in the database
        /// </summary>
        protected override string UpdateProc
        {
            get { return (PROC_UPDATE); }
        }
        /// <summary>
        /// Name of the stored procedure used to delete entities from the database
        /// </summary>
        protected override string DeleteProc
        {
            get { return (PROC_DELETE); }
        }

        #endregion

        #region Abstract Methods Implementation

        private void AddCommonParameters(DbCommand command, DateRule entity, int mode)
        {
        }

        /// <summary>
        /// Add the entity specific pareameters to the database command object used to insert the entity
        /// </summary>
        /// <param name="command">Database command object to which the parameters will be added</param>
        /// <param name="entity">entity object from which to retrieve the propert values to be inserted</param>
        protected override void AddInsertParameters(DbCommand command, DateRule entity)
        {
            AddCommonParameters(command, entity, 1);
        }
        /// <summary>
        /// Add the entity specific pareameters to the database command object used to update the entity
        /// </summary>
        /// <param name="command">Database command object to which the parameters will be added</param>
        /// <param name="entity">entity object from which to retrieve the propert values to be updated</param>
        protected override void AddUpdateParameters(DbCommand command, DateRule entity)
        {
            AddCommonParameters(command, entity, 2);
        }
        #endregion

        #region Public Methods & Functions


        /// <summary>
        /// Gets the DateRule from the database, with the uniquely identifying Id.
        /// </summary>
        /// <returns>A new instance of the DateRule class with the data returned from the search.</returns>
        public override DateRule GetById(long Id)
        {
            return GetById(Id, null, false);

        }

        /// <summary>
        /// Gets the DateRule from the database, with the uniquely identifying Id.
        /// </summary>
        /// <returns>A new instance of the DateRule class with the data returned from the search.</returns>
        public override DateRule GetById(long Id, bool? GetAuditFields)
        {
            return GetById(Id, GetAuditFields, false);

        }



        /// <summary>
        /// Gets the DateRule from the database, with the uniquely identifying Id.
        /// </summary>
        /// <returns>A new instance of the DateRule class with the data returned from the search.</returns>
        public override DateRule GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
        {
            DateRule resEntity = null;


            #region Create the parameters for the database command
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();

            // create and dd the input parameter for the Identifying field Id

            parameters.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
            #endregion

            if (GetAuditFields.HasValue && GetAuditFields.Value)
                resEntity = GetCustom(parameters, "[dbo].[DateRuleGetById]", ignoreCaches, true);
            else
                resEntity = GetCustom(parameters, "[dbo].[DateRuleGetByIdWithoutAuditFields]", ignoreCaches, false);


            return resEntity;
        }






        /// <summary>
        /// Gets a List with all the objects of type DateRule
        /// </summary>
        /// <returns>A new instance of the DateRule class with the data returned from the search.</returns>
        public virtual EntityList<DateRule> GetAll()
        {
            return GetAll(null, false);
        }

        /// <summary>
        /// Gets a List with all the objects of type DateRule
        /// </summary>
        /// <returns>A new instance of the DateRule class with the data returned from the search.</returns>
        public virtual EntityList<DateRule> GetAll(bool? GetAuditFields)
        {
            return GetAll(GetAuditFields, false);
        }

        /// <summary>
        /// Gets a List with all the objects of type DateRule
        /// </summary>
        /// <returns>A new instance of the DateRule class with the data returned from the search.</returns>
        public virtual EntityList<DateRule> GetAll(bool? GetAuditFields, bool ignoreCaches)
        {
            EntityList<DateRule> resultCollection;

            if (GetAuditFields.HasValue && GetAuditFields.Value)
            {
                resultCollection = this.GetCustomList("[dbo].[DateRuleGetAll]", ignoreCaches, true);

            }
            else
            {
                resultCollection = this.GetCustomList("[dbo].[DateRuleGetAllWithoutAuditFields]", ignoreCaches, false);
            }


            return resultCollection;

        }


        #endregion
    }
}
