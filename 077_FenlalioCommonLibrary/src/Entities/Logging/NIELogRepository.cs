/*
 * Gives the NIELog repository a database name and returns false for both ShouldCreateNIELog and
 * ShouldCreateStoredProcedureLogs.
 */
namespace Fenlalio.CommonLibrary.Entities.Logging
{
    public class NIELogRepository : NIELogRepositoryGenerated
    {
        public NIELogRepository(string databaseName) : base(databaseName)
        {            
        }

        protected override bool ShouldCreateNIELog
        {
            get => false;
        }

        public override bool ShouldCreateStoredProcedureLogs
        {
            get => false;
        }
    }
}
