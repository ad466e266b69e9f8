namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Repository class for DateRule entities
    /// </summary>
    public class DateRuleRepository : DateRuleRepositoryGenerated
    {
        /// <summary>
        /// Stored procedure names and lookups come from DateRuleRepositoryGenerated; databaseName
        /// is passed through unchanged.
        /// </summary>
        public DateRuleRepository(string databaseName) : base(databaseName)
        {

        }
    }
}
