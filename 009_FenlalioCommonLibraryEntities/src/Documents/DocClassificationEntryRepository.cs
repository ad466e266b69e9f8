using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	/// <summary>
	/// This class is responsible for DB persistence of <see cref="DocClassificationEntry"/> entities.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("MdaStudio.EntityCodeGenerator", "1.0.0.0")]
	public abstract class DocClassificationEntryRepositoryGenerated : EntityRepository< DocClassificationEntry >
	{
	
		#region Stored procedure names
		
		/// <summary>
		/// This constant holds the name of 'Insert' stored procedure.
		/// </summary>
		public const string PROC_INSERT = "dbo.DocClassificationEntryInsert";

		/// <summary>
		/// This constant holds the name of 'Update' stored procedure.
		/// </summary>
		public const string PROC_UPDATE = "dbo.DocClassificationEntryUpdate";

		/// <summary>
		/// This constant holds the name of 'Delete' stored procedure.
		/// </summary>
		public const string PROC_DELETE = "dbo.DocClassificationEntryDelete";

		#endregion

		#region Constructors

		public DocClassificationEntryRepositoryGenerated(string databaseName) : base(databaseName)
		{

		}
		
		#endregion
	
		#region Property accessors

		/// <summary>
		/// Gets a value indicating the name of the stored procedures used for INSERT type operations on DocClassificationEntry entities.
		/// </summary>
		protected override string InsertProc
		{
			get
			{
				return PROC_INSERT;
			}
		}
		
		/// <summary>
		/// Gets a value indicating the name of the stored procedures used for UPDATE type operations on DocClassificationEntry entities.
		/// </summary>
		protected override string UpdateProc
		{
			get
			{
				return PROC_UPDATE;
			}
		}

		/// <summary>
		/// Gets a value indicating the name of the stored procedures used for DELETE type operations on DocClassificationEntry entities.
		/// </summary>
		protected override string DeleteProc
		{
			get
			{
				return PROC_DELETE;
			}
		}
		#endregion
		
		#region Protected methods
		
		private void AddCommonParameters(DbCommand command, DocClassificationEntry entity, int mode)
		{			
		}
		#endregion
		#region Public methods
	
		protected override void AddInsertParameters(DbCommand command, DocClassificationEntry entity)
		{
			this.AddCommonParameters(command, entity, 1);
		}
		
		protected override void AddUpdateParameters(DbCommand command, DocClassificationEntry entity)
		{		
			this.AddCommonParameters(command, entity, 2);
		}

		/// <summary>
		/// Gets a variable holding unique instance of <see cref="DocClassificationEntry"/> Entity that corresponds to Database record with Id field supplied as parameter.
		/// </summary>
		///
		/// <param name="Id">This parameter holds the value for DocClassificationEntry instance's unique identifier.</param>
		///
		/// <returns>This function may return null reference ( Nothing in Visual Basic) value if record with corresponding Id is not found.</returns>

		public override DocClassificationEntry GetById( System.Int64 Id )
		{
			return this.GetById( Id, null, false );
		}
		
		/// <summary>
		/// Gets a variable holding unique instance of <see cref="DocClassificationEntry"/> Entity that corresponds to Database record with Id field supplied as parameter.
		/// </summary>
		///
		/// <param name="Id">This parameter holds the value for DocClassificationEntry instance's unique identifier.</param>
		///
		/// <param name="GetAuditFields">This parameter allows user to fetch DocClassificationEntry instance's audit fields. If the parameter is set to true, the repository invokes optimized stored procedure that return audit field.</param>
		/// 
		/// <returns>This function may return null reference ( Nothing in Visual Basic) value if record with corresponding Id is not found.</returns>

		public override DocClassificationEntry GetById( System.Int64 Id, System.Boolean? GetAuditFields )
		{
			return this.GetById( Id, GetAuditFields, false );
		}
		
		/// <summary>
		/// Gets a variable holding unique instance of <see cref="DocClassificationEntry"/> Entity that corresponds to Database record with Id field supplied as parameter.
		/// </summary>
		///
		/// <param name="Id">This parameter holds the value for DocClassificationEntry instance's unique identifier.</param>
		///
		/// <param name="GetAuditFields">This parameter allows user to fetch DocClassificationEntry instance's audit fields. If the parameter is set to true, the repository invokes optimized stored procedure that return audit field.</param>
		/// 
		/// <param name="ignoreCaches">This parameter allows user to specify if in-memory objects and caches should be considered when traying to find the instance or if they should be ignored in favour of trying to retrieve them from the database.</param>
		/// 
		/// <returns>This function may return null reference ( Nothing in Visual Basic) value if record with corresponding Id is not found.</returns>

		public override DocClassificationEntry GetById( System.Int64 Id, System.Boolean? GetAuditFields, bool ignoreCaches )
		{						
			DocClassificationEntry retVal = null;
			
			RepositoryParameterCollection paramsCollection = new RepositoryParameterCollection();			paramsCollection.AddInParameter("Id", DbType.Int64, GetDbValue(Id));
		
			if( GetAuditFields == null || GetAuditFields == true )
			{
				retVal = (DocClassificationEntry)this.GetCustom( paramsCollection, "[dbo].[DocClassificationEntryGetById]", ignoreCaches, true);
			}
			else
			{
				retVal = (DocClassificationEntry)this.GetCustom( paramsCollection, "[dbo].[DocClassificationEntryGetByIdWithoutAuditFields]", ignoreCaches, false);
			}
												
			
			return retVal;
		}
			
		/// <summary>
		/// Gets a collection of <see cref="DocClassificationEntry"/> objects.
		/// </summary>
		///
		/// <returns>Return value contains collection of all <see cref="DocClassificationEntry"/> objects in database. If there are no corresponding records in database, method returns empty collection.</returns>

		public virtual EntityList<DocClassificationEntry> GetAll()
		{
			return this.GetAll( null, false );
		}

		/// <summary>
		/// Gets a collection of <see cref="DocClassificationEntry"/> objects.
		/// </summary>
		/// 
		/// <param name="GetAuditFields">This parameter allows user to fetch DocClassificationEntry instance's audit fields. If the parameter is set to true, the repository invokes optimized stored procedure that return audit field.</param>
		///
		/// <returns>Return value contains collection of all <see cref="DocClassificationEntry"/> objects in database. If there are no corresponding records in database, method returns empty collection.</returns>

		public virtual EntityList<DocClassificationEntry> GetAll( System.Boolean? GetAuditFields )
		{
			return this.GetAll( GetAuditFields, false );
		}
		
		/// <summary>
		/// Gets a collection of <see cref="DocClassificationEntry"/> objects.
		/// </summary>
		/// 
		/// <param name="GetAuditFields">This parameter allows user to fetch DocClassificationEntry instance's audit fields. If the parameter is set to true, the repository invokes optimized stored procedure that return audit field.</param>
		///
		/// <param name="ignoreCaches">This parameter allows user to specify if in-memory objects and caches should be considered when traying to find the instance or if they should be ignored in favour of trying to retrieve them from the database.</param>
		///
		/// <returns>Return value contains collection of all <see cref="DocClassificationEntry"/> objects in database. If there are no corresponding records in database, method returns empty collection.</returns>

		public virtual EntityList<DocClassificationEntry> GetAll( System.Boolean? GetAuditFields, bool ignoreCaches )
		{
			EntityList<DocClassificationEntry> retVal = null;
			
			if( GetAuditFields.HasValue && GetAuditFields.Value )
			{
				retVal = base.GetCustomList("[dbo].[DocClassificationEntryGetAll]", ignoreCaches, true );
			}
			else
			{
				retVal = base.GetCustomList("[dbo].[DocClassificationEntryGetAllWithoutAuditFields]", ignoreCaches, false );
			}
											
			
			
			return retVal;
		}
			
		
		#endregion			
	}
	
	/// <summary>
	/// This class (<see cref="DocClassificationEntryRepository"/>), along with <see cref="DocClassificationEntryRepositoryGenerated"/> represent the base for DocClassificationEntryRepository. 
	/// It is a repository for <see cref="DocClassificationEntry"/> Entity.
	/// 
	/// 
	/// Use <see cref="DocClassificationEntry.Repository"/> to operate with database related to <see cref="DocClassificationEntry"/> instances.
	/// </summary>
	
	/// <inheritdoc cref="DocClassificationEntryRepositoryGenerated" select="remarks"/>
	public class DocClassificationEntryRepository : DocClassificationEntryRepositoryGenerated
	{	
		public DocClassificationEntryRepository( string databaseName ) : base( databaseName )
		{

		}
	}
}
