using System;
using System.Linq;
using System.ServiceModel;
using System.Transactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;

using Fenlalio.CommonLibrary.Entities.Documents;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
  /// <summary>
  /// Generated repository for QuestionnaireDocumentsItem
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator","1.0.0.0")]
  public abstract class QuestionnaireDocumentsItemRepositoryGenerated : EntityRepository<QuestionnaireDocumentsItem>
  {
    /// <summary>
    /// This procedure is used to execute the Insert operation.
    /// </summary>
    public const string PROC_INSERT = "dbo.QuestionnaireDocumentsItemInsert"; 
    
    /// <summary>
    /// This procedure is used to execute the Update operation.
    /// </summary>
    public const string PROC_UPDATE = "dbo.QuestionnaireDocumentsItemUpdate"; 
    
    /// <summary>
    /// This procedure is used to execute the Delete operation.
    /// </summary>
    public const string PROC_DELETE = "dbo.QuestionnaireDocumentsItemDelete";     
    
    /// <summary>
    /// Initializes a new instance of the <see cref="QuestionnaireDocumentsItemRepositoryGenerated" /> class.
    /// </summary>
    /// <param name="databaseName">Name of the database to use for this repository.</param>
    public QuestionnaireDocumentsItemRepositoryGenerated(string databaseName) : 
        base(databaseName)
    {
    }
    
    /// <summary>
    /// This procedure is used to execute the Insert operation.
    /// </summary>
    protected override string InsertProc
    {
      get
      {
        return PROC_INSERT;
      }
    }
    
    /// <summary>
    /// This procedure is used to execute the Update operation.
    /// </summary>
    protected override string UpdateProc
    {
      get
      {
        return PROC_UPDATE;
      }
    }

    /// <summary>
    /// This procedure is used to execute the Delete operation.
    /// </summary>
    protected override string DeleteProc
    {
      get
      {
        return PROC_DELETE;
      }
    }
    
    private void AddCommonParameters(System.Data.Common.DbCommand command, QuestionnaireDocumentsItem entity, int mode)
    {
    }

    
    /// <summary>
    /// A method to add parameter.
    /// </summary>
    /// <param name="command">Command to add parameter to.</param>
    /// <param name="entity">The entity to use values from.</param>
    protected override void AddInsertParameters(System.Data.Common.DbCommand command, QuestionnaireDocumentsItem entity)
    {
      AddCommonParameters(command, entity, 1);
    }
    
    /// <summary>
    /// A method to add parameter.
    /// </summary>
    /// <param name="command">Command to add parameter to.</param>
    /// <param name="entity">The entity to use values from.</param>
    protected override void AddUpdateParameters(System.Data.Common.DbCommand command, QuestionnaireDocumentsItem entity)
    {
      AddCommonParameters(command, entity, 2);
    }

    /// <summary>
    /// A method to create an instance of the type object from resultSet and populates it with the data from resultSet.
    /// </summary>
    /// <param name="Id">Id</param> 
    /// <returns>A fully populated instance of type QuestionnaireDocumentsItem.</returns>
    public override QuestionnaireDocumentsItem GetById(long Id)
    {
      return GetById(Id, null, false);
    }

    /// <summary>
    /// A method to create an instance of the type object from resultSet and populates it with the data from resultSet.
    /// </summary>
    /// <param name="Id">Id</param> 
    /// <param name="GetAuditFields">To get audit data.</param>
    /// <returns>A fully populated instance of type QuestionnaireDocumentsItem.</returns>
    public override QuestionnaireDocumentsItem GetById(long Id, bool? GetAuditFields)
    {
      return GetById(Id, GetAuditFields, false);
    }

    /// <summary>
    /// A method to create an instance of the type object from resultSet and populates it with the data from resultSet.
    /// </summary>
    /// <param name="Id">Id</param> 
    /// <param name="GetAuditFields">To get audit data.</param>
    /// <param name="ignoreCaches">To ignore the caches.</param>
    /// <returns>A fully populated instance of type QuestionnaireDocumentsItem.</returns>
    public override QuestionnaireDocumentsItem GetById(long Id, bool? GetAuditFields, bool ignoreCaches)
    {
      QuestionnaireDocumentsItem newEntity;
      
      
      RepositoryParameterCollection inputCollection = new RepositoryParameterCollection();

      inputCollection.AddInParameter("Id", System.Data.DbType.Int64, GetDbValue(Id));
      
      
      
      if (GetAuditFields.HasValue && GetAuditFields.Value)
      {
        newEntity = GetCustom(inputCollection, "[dbo].[QuestionnaireDocumentsItemGetById]", ignoreCaches, true);
      }
      else
      {
        newEntity = GetCustom(inputCollection, "[dbo].[QuestionnaireDocumentsItemGetByIdWithoutAuditFields]", ignoreCaches);
      }
      
      return newEntity;
    }

    /// <summary>
    /// A method to create an list of the type object from resultSet and populates it with the data from resultSet.
    /// </summary>
    /// <param name="QuestionnaireDocumentsItemIds">QuestionnaireDocumentsItemIds</param> 
    /// <returns>An entity list fully populated instance of type QuestionnaireDocumentsItem.</returns>
    public virtual EntityList<QuestionnaireDocumentsItem> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord QuestionnaireDocumentsItemIds)
    {
      return GetByIds(QuestionnaireDocumentsItemIds, null, false);
    }

    /// <summary>
    /// A method to create an list of the type object from resultSet and populates it with the data from resultSet.
    /// </summary>
    /// <param name="QuestionnaireDocumentsItemIds">QuestionnaireDocumentsItemIds</param> 
    /// <param name="GetAuditFields">To get audit data.</param>
    /// <returns>An entity list fully populated instance of type QuestionnaireDocumentsItem.</returns>
    public virtual EntityList<QuestionnaireDocumentsItem> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord QuestionnaireDocumentsItemIds, bool? GetAuditFields)
    {
      return GetByIds(QuestionnaireDocumentsItemIds, GetAuditFields, false);
    }

    /// <summary>
    /// A method to create an list of the type object from resultSet and populates it with the data from resultSet.
    /// </summary>
    /// <param name="QuestionnaireDocumentsItemIds">QuestionnaireDocumentsItemIds</param> 
    /// <param name="GetAuditFields">To get audit data.</param>
    /// <param name="ignoreCaches">To ignore the caches.</param>
    /// <returns>An entity list fully populated instance of type QuestionnaireDocumentsItem.</returns>
    public virtual EntityList<QuestionnaireDocumentsItem> GetByIds(Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord QuestionnaireDocumentsItemIds, bool? GetAuditFields , bool ignoreCaches)
    {
      EntityList<QuestionnaireDocumentsItem> newEntityList;
      
      
      RepositoryParameterCollection inputCollection = new RepositoryParameterCollection();

      inputCollection.AddInParameter("QuestionnaireDocumentsItemIds", System.Data.DbType.Object, GetDbValue(QuestionnaireDocumentsItemIds));
      if(QuestionnaireDocumentsItemIds == null) inputCollection.Last().Value = null;
      
      
      if (GetAuditFields.HasValue && GetAuditFields.Value)
      {
        newEntityList = GetCustomList(inputCollection, "[dbo].[QuestionnaireDocumentsItemGetByIds]", ignoreCaches, true);
      }
      else
      {
        newEntityList = GetCustomList(inputCollection, "[dbo].[QuestionnaireDocumentsItemGetByIdsWithoutAuditFields]", ignoreCaches);
      }
      
      return newEntityList;
    }

    /// <summary>
    /// A method to create an list of the type object from resultSet and populates it with the data from resultSet.
    /// </summary>
    /// <returns>An entity list fully populated instance of type QuestionnaireDocumentsItem.</returns>
    public virtual EntityList<QuestionnaireDocumentsItem> GetAll()
    {
      return GetAll(null, false);
    }

    /// <summary>
    /// A method to create an list of the type object from resultSet and populates it with the data from resultSet.
    /// </summary>
    /// <param name="GetAuditFields">To get audit data.</param>
    /// <returns>An entity list fully populated instance of type QuestionnaireDocumentsItem.</returns>
    public virtual EntityList<QuestionnaireDocumentsItem> GetAll(bool? GetAuditFields)
    {
      return GetAll(GetAuditFields, false);
    }

    /// <summary>
    /// A method to create an list of the type object from resultSet and populates it with the data from resultSet.
    /// </summary>
    /// <param name="GetAuditFields">To get audit data.</param>
    /// <param name="ignoreCaches">To ignore the caches.</param>
    /// <returns>An entity list fully populated instance of type QuestionnaireDocumentsItem.</returns>
    public virtual EntityList<QuestionnaireDocumentsItem> GetAll(bool? GetAuditFields, bool ignoreCaches)
    {
      EntityList<QuestionnaireDocumentsItem> newEntityList;
      

      if (GetAuditFields.HasValue && GetAuditFields.Value)
      {
        newEntityList = GetCustomList("[dbo].[QuestionnaireDocumentsItemGetAll]", ignoreCaches, true);
      }
      else
      {
        newEntityList = GetCustomList("[dbo].[QuestionnaireDocumentsItemGetAllWithoutAuditFields]", ignoreCaches, false);
      }
      
      return newEntityList;
    }
    
  }
} 
namespace Fenlalio.CommonLibrary.Entities.Documents
{
  public class QuestionnaireDocumentsItemRepository : QuestionnaireDocumentsItemRepositoryGenerated
    {
        #region Auto generated code

        /// <summary>
        /// Initializes a new instance of the <see cref="QuestionnaireDocumentsItemRepository" /> class.
        /// </summary>
        /// <param name="databaseName">Name of the database to use for this repository.</param>
        public QuestionnaireDocumentsItemRepository(string databaseName)
            : base(databaseName)
        {
        }       
        
        #endregion
        
    }
}
