/*
 * Holds per-language values of type T as a serializable list and resolves the best value for a
 * requested culture. GetValueFromCulture rebuilds a culture-keyed dictionary on each call and
 * walks a fallback chain: exact culture, parent culture, same two-letter language, default
 * language, the MasterLanguageCode app setting, then any stored value. CurrentValue feeds that
 * lookup from the user context's language code or the thread culture. Implicit operators convert
 * to and from MultiLanguageAttribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Attributes;
using System.Runtime.Serialization;
using System.Globalization;
using System.Configuration;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.SOA
{
    [CollectionDataContract]
    public class MultiLanguageDataContractValueCollection<T>
        : CustomList<MultiLanguageDataContractValue<T>>
    {
        /// <summary>
        /// Used when no culture is requested and as a later fallback; the CultureInfo constructors
        /// accept null, in which case a null request starts from en-US.
        /// </summary>
        private CultureInfo _defaultLanguage;

        public MultiLanguageDataContractValueCollection()
            : base()
        {
            this._defaultLanguage = CultureInfo.InvariantCulture;
        }

        public MultiLanguageDataContractValueCollection(CultureInfo defaultLanguage)
        {
            this._defaultLanguage = defaultLanguage;
        }

        public MultiLanguageDataContractValueCollection(T currentCultureValue)
        {
            MultiLanguageDataContractValue<T> item = new MultiLanguageDataContractValue<T>();
            item.Language = CultureInfo.CurrentCulture.ToString();
            item.Value = currentCultureValue;
            this.Add(item);
            this._defaultLanguage = CultureInfo.InvariantCulture;
        }

        public MultiLanguageDataContractValueCollection(T currentCultureValue, CultureInfo defaultLanguage)
        {
            MultiLanguageDataContractValue<T> item = new MultiLanguageDataContractValue<T>();
            item.Language = CultureInfo.CurrentCulture.ToString();
            item.Value = currentCultureValue;
            this.Add(item);
            this._defaultLanguage = defaultLanguage;
        }

        public static implicit operator MultiLanguageDataContractValueCollection<T>(MultiLanguageAttribute<T> value)
        {
            MultiLanguageDataContractValueCollection<T> multiLanguageValues = null;
            // Returns null, not an empty collection, when the attribute is null or has no values.
            if(value != null && value.Values != null && value.Values.Count > 0)
            {
                multiLanguageValues = new MultiLanguageDataContractValueCollection<T>();
                foreach (CultureInfo ci in value.Values.Keys)
                {
                    multiLanguageValues.Add(new MultiLanguageDataContractValue<T>() { Language = ci.Name, Value = value.Values[ci] });
                }
            }
            return multiLanguageValues;
        }

        public static implicit operator MultiLanguageAttribute<T>(MultiLanguageDataContractValueCollection<T> value)
        {
            MultiLanguageAttribute<T> multiLanguageAttrib = null;
            // An empty collection still yields a non-null attribute, whereas an empty attribute
            // converts to a null collection, so converting an empty attribute to a collection and
            // back gives null.
            if(value != null)
            {
                multiLanguageAttrib = new MultiLanguageAttribute<T>();
                CultureInfo language;
                foreach (MultiLanguageDataContractValue<T> aux in value)
                {
                    // GetCultureInfo throws if Language is null or not a known culture name, so
                    // every item must carry a valid name before it is converted.
                    language = CultureInfo.GetCultureInfo(aux.Language);
                    multiLanguageAttrib.SetValueFromCulture(language, aux.Value);
                }
                multiLanguageAttrib.ReviewDefaultLanguage();
            }
            return multiLanguageAttrib;
        }

        public T CurrentValue
        {
            get
            {
                T curValue = default(T);
                // An empty collection returns default(T) without consulting the user context or
                // the thread culture.
                if (this.Count > 0)
                {
                    // A user-context language code takes priority over the thread culture; an
                    // empty code is not null, so it is used and resolves to the invariant culture.
                    if (Fenlalio.CommonLibrary.Common.Utils.GetCurrentUserContext() != null && Fenlalio.CommonLibrary.Common.Utils.GetCurrentUserContext().GetLanguageCode() != null)
                    {
                        curValue = this.GetValueFromCulture(Fenlalio.CommonLibrary.Common.Utils.GetCurrentUserContext().GetLanguageCode());
                    }
                    else
                    {
                        curValue = this.GetValueFromCulture(CultureInfo.CurrentCulture);
                    }
                }
                return curValue;
            }
        }

        public T GetValueFromCulture(CultureInfo cultureInfo)
        {
            Dictionary<CultureInfo, T> values = new Dictionary<CultureInfo, T>();

            // Dictionary.Add throws on a duplicate key, so two items naming the same culture make
            // every lookup fail; null items are skipped.
            foreach (MultiLanguageDataContractValue<T> item in this._items)
            {
                if (item != null)
                {
                    values.Add(new CultureInfo(item.Language), item.Value);
                }
            }

            T definedValue = default(T);

            // A null culture falls back to the default language, or to en-US when no default was
            // set.
            if (cultureInfo == null && _defaultLanguage != null)
            { 
                cultureInfo = _defaultLanguage;
            }
            if(cultureInfo == null && _defaultLanguage == null)
            {
                cultureInfo = CultureInfo.GetCultureInfo("en-US");
            }
		        // Example with "en-US" and "fr" stored: a request for "fr-CA" misses exactly and
		        // then finds its parent "fr"; a request for "en-GB" misses both exactly and by its
		        // parent "en", then matches "en-US" by two-letter name.
		        if(values.ContainsKey(cultureInfo))
                {
                    definedValue = values[cultureInfo];
                }
		        //if not found, get parent
		        else if(!cultureInfo.IsNeutralCulture && values.ContainsKey(cultureInfo.Parent))
		        {
                    definedValue = values[cultureInfo.Parent];
		        }
		        //try to find same language
		        else if(values.Keys.Any(ci=>ci.TwoLetterISOLanguageName == cultureInfo.TwoLetterISOLanguageName))
		        {
			        //If multiple cultures for same 2-Letter, return the first
			        CultureInfo aux = values.Keys.First(ci=>ci.TwoLetterISOLanguageName == cultureInfo.TwoLetterISOLanguageName);
                    // Here the first key is the first in the dictionary's enumeration order, which
                    // is built from the list's item order.
                    definedValue = values[aux];
		        }
                else if (_defaultLanguage != null && values.ContainsKey(_defaultLanguage))
                {
                    definedValue = values[_defaultLanguage];
                }
		        //Get only AppSettings Language
		        else if(!string.IsNullOrEmpty(ConfigurationManager.AppSettings["MasterLanguageCode"]))
		        {
			        // The setting is read from app configuration on every lookup that gets this
			        // far; a value that is not a known culture name makes GetCultureInfo throw.
			        String bss = ConfigurationManager.AppSettings["MasterLanguageCode"];
			        //Specific culture
			        if(values.ContainsKey(CultureInfo.GetCultureInfo(bss)))
			        {
				        definedValue = values[CultureInfo.GetCultureInfo(bss)];
			        }
			        //Neutral culture
			        else if(values.ContainsKey(new CultureInfo(CultureInfo.GetCultureInfo(bss).TwoLetterISOLanguageName)))
			        {
				        definedValue = values[new CultureInfo(CultureInfo.GetCultureInfo(bss).TwoLetterISOLanguageName)]; ;
			        }
			        //Otherwise the first stored value
			        else if (values.Count > 0)
			        {
				        // When the setting is present but matches no stored culture, either
				        // specific or neutral, any stored value is preferred; with no values the
				        // result stays default(T).
				        definedValue = values.Values.First();
			        }
		        }
                // if Dictionary is not null or empty, select the first language value
                else if (values != null && values.Count > 0)
                {
                    definedValue = values.Values.First();
                }
		        else
		        {
                    // if previous return null, try to use the English value
                    CultureInfo fallbackCulture = CultureInfo.GetCultureInfo("en-US");
                    if (values.ContainsKey(fallbackCulture))
                    {
                        definedValue = values[fallbackCulture];
                    }
                    else
                    {
                        definedValue = default(T);
                    }
		        }
            return definedValue;
        }

        public T GetValueFromCulture(String cultureInfo)
        {
            CultureInfo info;
            if(cultureInfo != null)
            {
                // new CultureInfo throws for a name that is not a known culture, and an empty
                // string gives the invariant culture.
                info = new CultureInfo(cultureInfo);
            }
            else
            {
                info = null;
            }

            return this.GetValueFromCulture(info);
        }
    }
}
