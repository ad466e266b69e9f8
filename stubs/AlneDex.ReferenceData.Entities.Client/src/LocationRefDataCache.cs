// Stand-in for the AlneDex reference data client's location lookup that part 064 (qualification
// contract dispatcher agent) uses: a small working replacement that reads the locations through the
// platform's LocationRefData repository and links each one to its parent locations. Only the
// members this project calls.
using System.Linq;
using Fenlalio.ReferenceData.Entities.Core;

namespace AlneDex.ReferenceData.Entities.Client.Helpers
{
    public sealed partial class LocationRefDataCache
    {
        private static readonly LocationRefDataCache _instance = new LocationRefDataCache();

        public static LocationRefDataCache Instance
        {
            get { return _instance; }
        }

        /// <summary>The location with the given code, with its parents; null when there is none.</summary>
        public LocationRefData Get(string code)
        {
            return WithParents(LocationRefData.Repository.GetAll().FirstOrDefault(l => l.Code == code));
        }

        /// <summary>The location with the given key, with its parents; null when there is none.</summary>
        public LocationRefData Get(string code, string version, string norm)
        {
            return WithParents(LocationRefData.Repository.GetById(code, version, norm));
        }

        private static LocationRefData WithParents(LocationRefData location)
        {
            for (LocationRefData current = location; current != null && current.ParentLocation == null && !string.IsNullOrEmpty(current.ParentLocationCode); current = current.ParentLocation)
            {
                current.ParentLocation = LocationRefData.Repository.GetById(current.ParentLocationCode, current.ParentLocationVersion, current.ParentLocationNorm);
            }
            return location;
        }
    }
}
