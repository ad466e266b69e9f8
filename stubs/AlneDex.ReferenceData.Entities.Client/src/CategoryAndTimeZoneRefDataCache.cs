// Stand-in for the AlneDex reference data client's category and time zone lookups that part 055
// (the Translator's LanguageService) uses: a small working replacement that reads them through the
// platform's CategoryRefData and TimeZoneRefData repositories. Only the members this project calls.
using System.Linq;
using Fenlalio.ReferenceData.Entities.Core;

namespace AlneDex.ReferenceData.Entities.Client.Helpers
{
    public sealed partial class CategoryRefDataCache
    {
        private static readonly CategoryRefDataCache _instance = new CategoryRefDataCache();

        public static CategoryRefDataCache Instance
        {
            get { return _instance; }
        }

        /// <summary>The category with the given key; null when there is none.</summary>
        public CategoryRefData Get(string code, string version, string norm)
        {
            return CategoryRefData.Repository.GetById(code, version, norm);
        }

        /// <summary>The first category with the given code (of any version and norm); null when there is none.</summary>
        public CategoryRefData GetCategory(string code)
        {
            return CategoryRefData.Repository.GetAll().FirstOrDefault(c => c.Code == code);
        }
    }

    public sealed partial class TimeZoneRefDataCache
    {
        private static readonly TimeZoneRefDataCache _instance = new TimeZoneRefDataCache();

        public static TimeZoneRefDataCache Instance
        {
            get { return _instance; }
        }

        /// <summary>The time zone with the given code; null when there is none.</summary>
        public TimeZoneRefData Get(string code)
        {
            return TimeZoneRefData.Repository.GetById(code);
        }
    }
}
