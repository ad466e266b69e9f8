/*
 * Serializable types held with the user's state: a company code and name pair, a key and value
 * setting pair, and PageConfigurations. PageConfigurations turns flat page configuration rows into
 * a two-level lookup keyed first by DPScreenCode and then by DPAName, where each entry is a list
 * of DIName values. Rows (S1,A,x), (S1,A,y) and (S1,B,z) become {S1: {A: [x, y], B: [z]}}. When no
 * rows are given, the lookup stays null.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcLib.STS
{
    [Serializable]
    public class CompanyListItem
    {
        public string Code { get; set; }
        public string Name { get; set; }        
    }
    
    [Serializable]
    public class UserRuntimeSettingList
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }

    [Serializable]
    public class PageConfigurations
    {
        private Dictionary<string, Dictionary<string, List<string>>> _pageConfigurationsHash;

        /// <summary>
        /// Returns null when no rows were loaded or the screen code has no entry; otherwise it
        /// returns the stored inner dictionary itself.
        /// </summary>
        public Dictionary<string, List<string>> GetDynamicPageConfigurationByScreenCode(string screenCode)
        {
            if (_pageConfigurationsHash != null && _pageConfigurationsHash.ContainsKey(screenCode))
                return _pageConfigurationsHash[screenCode];
            return null;
        }

        public PageConfigurations(Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.GetPageConfigurationByIdQueryResultSetDataContract> pageConfigurations)
        {
            if (pageConfigurations != null && pageConfigurations.Count > 0)
            {
                _pageConfigurationsHash = new Dictionary<string, Dictionary<string, List<string>>>();
                foreach (GetPageConfigurationByIdQueryResultSetDataContract conf in pageConfigurations)
                {
                    if (!_pageConfigurationsHash.ContainsKey(conf.DPScreenCode))                    
                        _pageConfigurationsHash[conf.DPScreenCode] = new Dictionary<string, List<string>>();

                    Dictionary<string, List<string>> pageConfigForScreen = _pageConfigurationsHash[conf.DPScreenCode];

                    if (!pageConfigForScreen.ContainsKey(conf.DPAName))                    
                        pageConfigForScreen[conf.DPAName] = new List<string>();
                    
                    List<string> dynamicPageItem = pageConfigForScreen[conf.DPAName];
                    // A DIName that appears twice for the same screen and DPAName is added twice.
                    dynamicPageItem.Add(conf.DIName);

                }
            }
        }


        /// <summary>
        /// Null when the constructor received a null or empty collection.
        /// </summary>
        public Dictionary<string, Dictionary<string, List<string>>> PageConfigurationHash
        {
            get
            {
                return _pageConfigurationsHash;
            }
        }
    }
}
