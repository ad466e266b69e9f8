namespace Fenlalio.CommonLibrary.Entities.Common
{
    /// <summary>
    /// Repository class for DateRuleSpecificHours entities
    /// </summary>
    public class DateRuleSpecificHoursRepository : DateRuleSpecificHoursRepositoryGenerated
    {
        /// <summary>
        /// The static DateRuleSpecificHours.Repository creates this with the CommonDataBaseName app
        /// setting, then calls Initialize.
        /// </summary>
        public DateRuleSpecificHoursRepository(string databaseName) : base(databaseName)
        {

        }
    }
}
