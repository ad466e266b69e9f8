namespace Fenlalio.CommonLibrary.Entities.Businesscards
{
   /// <summary>
   /// This object provides a database CRUD implementation and business specific implementations
   /// </summary>
    public class BusinessCardRepository : BusinessCardRepositoryGenerated
    {
       /// <summary>
		/// Default constructor
		/// </summary>
		/// <param name='databaseName'>CLE database to be used</param>
		public BusinessCardRepository(string databaseName) : base(databaseName)
        {
        }

    } // class
} // namespace
