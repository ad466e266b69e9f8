/*
 * Stores one value per culture for a property and resolves which value to return for a requested
 * culture. PersistableAttribute supplies a dirty flag and a BecameDirty event.
 * MultiLanguageAttribute<T> keeps a Dictionary<CultureInfo, T> that is created on first use. Its
 * writes mark it dirty once, and its reads go through GetValueFromCulture, which walks a chain of
 * fallbacks. Implicit conversions let a plain T and the attribute stand in for each other, both
 * using the default language.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DataTypes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Serialization;
using System.Globalization;
using Fenlalio.CommonLibrary.Entities;

namespace Fenlalio.CommonLibrary.Attributes
{
    public abstract class PersistableAttribute
    {
        protected bool _isDirty = false;

        public bool IsDirty
        {
            get
            {
                return this._isDirty;
            }
        }

        protected virtual void OnBecameDirty()
        {
            if (this.BecameDirty != null)
            {
                this.BecameDirty(this, new EventArgs());
            }
        }

        public event EventHandler BecameDirty;
    }

    public class MultiLanguageAttribute<T> : PersistableAttribute, IMultiLanguageAttribute
    {
        private CultureInfo _defaultLanguage;
        private Dictionary<CultureInfo, T> _values = null;

        public MultiLanguageAttribute() { this._defaultLanguage = CultureInfo.InvariantCulture; }

        public MultiLanguageAttribute(CultureInfo defaultLanguage) { this._defaultLanguage = defaultLanguage; }

        public MultiLanguageAttribute(CultureInfo defaultLanguage, Dictionary<CultureInfo, T> values)
        {
            this._defaultLanguage = CultureInfo.InvariantCulture;
            this._values = values;
        }

        public MultiLanguageAttribute(T value)
            : this()
        {
            this.Value = value;
        }

        /// <summary>
        /// Adds or replaces the value for lang without raising BecameDirty or setting IsDirty,
        /// unlike SetValueFromCulture.
        /// </summary>
        public void AddValue(CultureInfo lang, T value)
        {
            this.InitializeValueMap();

            if (this._values.ContainsKey(lang))
            {
                this._values[lang] = value;
            }
            else
            {
                this._values.Add(lang, value);
            }
        }

        public T Value
        {
            get
            {
                return this.GetValueFromCulture(this._defaultLanguage);
            }
            set
            {
                this.SetValueFromCulture(this._defaultLanguage, value);
            }
        }

        /// <summary>
        /// Returns default(T) when no default language is set, instead of letting
        /// GetValueFromCulture fall back to en-US.
        /// </summary>
        public T DefaultValue
        {
            get
            {
                if (this._defaultLanguage == null)
                {
                    return default(T);
                }
                return this.GetValueFromCulture(this._defaultLanguage);
            }
        }

        public CultureInfo DefaultLanguage
        {
            get
            {
                return this._defaultLanguage;
            }
            set
            {
                this._defaultLanguage = value;
            }
        }

        public Dictionary<CultureInfo, T> Values
        {
            get
            {
                return this._values;
            }
            set
            {
                this._values = value;
            }
        }

        /// <summary>
        /// Resolution order is: the exact culture key; then the fallback chain from
        /// ILanguageService; then the default language; then the master language code in its full
        /// and two-letter forms; then the first stored value; otherwise default(T). When a master
        /// code is set, the steps after the master-language step are not tried, even if neither
        /// master key is stored.
        /// </summary>
        public T GetValueFromCulture(CultureInfo cultureInfo)
        {
            T result = default(T);
            this.InitializeValueMap();

            // A null culture means the default language; if that is null too, en-US is looked up.
            if (cultureInfo == null && _defaultLanguage != null)
                cultureInfo = _defaultLanguage;

            if (cultureInfo == null && _defaultLanguage == null)
                cultureInfo = CultureInfo.GetCultureInfo("en-US");

            if (this._values.ContainsKey(cultureInfo))
            {
                result = this._values[cultureInfo];
            }

            else
            {
                /* Gets fallback language based on defined language configuration */
                String fallBackLang = null;

                try
                {
                    // The service lookup and the fallback calls run inside the try, so their
                    // exceptions are logged and swallowed, and fallBackLang keeps whatever value
                    // it held when the exception occurred.
                    var lService = ServiceLocator.GetService<ILanguageService>();

                    if (lService != null)
                    {
                        fallBackLang = lService.GetFallBackLanguage(Common.Utils.GetCurrentUserContext(), cultureInfo.Name);
                        
                        if (!String.IsNullOrEmpty(fallBackLang))
                        {
                            // Each language with no stored value is replaced by its own fallback
                            // until one has a value or the service returns null or empty. Example:
                            // for fr-CA with only fr-FR stored, if the service maps fr-CA to fr
                            // and fr to fr-FR, the loop stops at fr-FR.
                            while (!String.IsNullOrEmpty(fallBackLang) && !_values.ContainsKey(CultureInfo.GetCultureInfo(fallBackLang)))
                            {
                                fallBackLang = lService.GetFallBackLanguage(Common.Utils.GetCurrentUserContext(), fallBackLang);
                            }
                        }
                    }
                }

                catch (Exception exp)
                {
                    LogHelper.Instance.Error(exp);
                }

                if (!String.IsNullOrEmpty(fallBackLang)  && _values.ContainsKey(CultureInfo.GetCultureInfo(fallBackLang)))
                {
                    result = this._values[CultureInfo.GetCultureInfo(fallBackLang)];
                }

                /* Fallback to default language */
                else if (this._defaultLanguage != null && this._values.ContainsKey(this._defaultLanguage))
                {
                    result = this._values[this._defaultLanguage];
                }

                /* Fallback to MasterLanguage */
                else if (!String.IsNullOrEmpty(CommonCultureHelper.MasterLanguageCode))
                {
                    String masterLangCode = CommonCultureHelper.MasterLanguageCode;

                    // Tries the master language's full name first and then its two-letter neutral
                    // culture; for a master code of de-CH, that is de-CH and then de.
                    if (this._values.ContainsKey(CultureInfo.GetCultureInfo(masterLangCode)))
                    {
                        result = this._values[CultureInfo.GetCultureInfo(masterLangCode)];
                    }

                    else if (this._values.ContainsKey(new CultureInfo(CultureInfo.GetCultureInfo(masterLangCode).TwoLetterISOLanguageName)))
                    {
                        result = this._values[new CultureInfo(CultureInfo.GetCultureInfo(masterLangCode).TwoLetterISOLanguageName)];
                    }
                }

                /* Fallback to next available in translations for target language */
                else if (this._values != null && this._values.Count > 0)
                {
                    // Dictionary enumeration order is not a defined priority, so this is simply
                    // whichever stored value enumerates first.
                    result = this._values.Values.First();
                }

                /* Fallback finally to en-US */
                else
                {
                    CultureInfo masterCultureInfo = CultureInfo.GetCultureInfo("en-US");

                    if (this._values.ContainsKey(masterCultureInfo))
                    {
                        result = this._values[masterCultureInfo];
                    }

                    else
                    {
                        result = default(T);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// A null name takes the null-culture path above; an unknown name throws
        /// CultureNotFoundException from the CultureInfo constructor, which no catch here covers.
        /// </summary>
        public T GetValueFromCulture(string cultureInfo)
        {
            return (this.GetValueFromCulture((cultureInfo == null ? null : new CultureInfo(cultureInfo))));
        }

        /// <summary>
        /// Double-checked creation under a lock on the instance; only the creation is guarded, and
        /// reads and writes of the dictionary itself take no lock.
        /// </summary>
        private void InitializeValueMap()
        {
            if (this._values == null)
            {
                lock (this)
                {
                    if (this._values == null)
                    {
                        this._values = new Dictionary<CultureInfo, T>();
                    }
                }
            }
        }

        /// <summary>
        /// Overwrites the value for the culture even when it is unchanged, and raises BecameDirty
        /// only on the first write, so handlers fire once per instance. The event is raised before
        /// _isDirty is set, so a handler reading IsDirty still sees false.
        /// </summary>
        public void SetValueFromCulture(CultureInfo cultureInfo, T value)
        {
            this.InitializeValueMap();
            this._values[cultureInfo] = value;

            if (!this._isDirty)
            {
                this.OnBecameDirty();
                this._isDirty = true;
            }
        }

        /// <summary>
        /// Lets a T be assigned where the attribute is expected; the result stores the value under
        /// the invariant culture and is already dirty, because Value goes through
        /// SetValueFromCulture.
        /// </summary>
        public static implicit operator MultiLanguageAttribute<T>(T value)
        {
            return new MultiLanguageAttribute<T>()
            {
                Value = value
            };
        }

        public static implicit operator T(MultiLanguageAttribute<T> inst)
        {
            T result = default(T);

            if (inst != null)
            {
                result = inst.Value;
            }

            return result;
        }

        /// <summary>
        /// True once the dictionary exists, even if it is empty; any GetValueFromCulture call
        /// creates it, so this becomes true after the first lookup.
        /// </summary>
        public bool HasValues
        {
            get { return this._values != null; }
        }

        #region IMultiLanguageAttribute Members

        object IMultiLanguageAttribute.CurrentValue
        {
            get { return this.Value; }
        }

        object IMultiLanguageAttribute.DefaultValue
        {
            get { return this.DefaultValue; }
        }

        #endregion

        /// <summary>
        /// Makes DefaultLanguage point at a stored culture. If no key has the same name as the
        /// current default, the first key becomes the default; with no values, the default resets
        /// to invariant. Names are compared, so en-US matches en-US but not en.
        /// </summary>
        internal void ReviewDefaultLanguage()
        {
            //gets defined default language - if actual value collection doesn't contain a value to define language. set Invariant as default for Imports
            bool defFind = false;
            if (this.Values != null && this.Values.Count > 0)
            {
                foreach (var current in this.Values.Keys)
                {
                    if (current.Name == this.DefaultLanguage.Name)
                    {
                        defFind = true;
                    }
                }

                if (!defFind)
                    this.DefaultLanguage = this.Values.Keys.First();
            }
            else
            {
                this.DefaultLanguage = CultureInfo.InvariantCulture;
            }
        }
    }
}
