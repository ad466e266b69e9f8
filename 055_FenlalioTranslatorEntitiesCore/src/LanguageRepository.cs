using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.Translator.Entities.Core
{
    public partial class LanguageRepository : LanguageRepositoryGenerated
    {
        /// <summary>
        /// The database name is passed unchanged to the generated base repository.
        /// </summary>
        public LanguageRepository(string databaseName)
            : base(databaseName)
        {
        }

        /// <summary>
        /// Returns the master language which is English USA
        /// </summary>
        public Language GetMasterLanguage()
        {
            // The master language is found by its code alone, so a language row with code "en-us"
            // must exist.
            return GetByCode("en-us");
        }
    }
}
