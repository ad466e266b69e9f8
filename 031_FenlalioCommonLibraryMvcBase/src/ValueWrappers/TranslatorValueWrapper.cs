/*
 * Supplies a read-only display string for a screen code and scope code. The text comes from the
 * translator when it is running and the current user has a language, and from DefaultValue
 * otherwise. Each read of Value decides afresh. Every setter, including the untyped
 * IValueWrapper.Value, throws NotSupportedException.
 */
using System;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.CommonLibrary.MvcBase.ValueWrappers
{
    [Serializable]
    public class TranslatorValueWrapper : IValueWrapper<string>
    {
        public string Value
        {
            get
            {
                // A null DefaultValue, or one without a value, is replaced by an empty-string
                // wrapper and stored back, so every later branch can read DefaultValue.Value
                // without a null check.
                if (DefaultValue == null || !DefaultValue.HasValue)
                {
                    DefaultValue = new StringValueWrapper(String.Empty);
                }

                bool hasUserContext = UserContext.CurrentUserContext != null && !String.IsNullOrEmpty(UserContext.CurrentUserContext.CurrentLanguage);

                // For the language code uz-Latn the text shows its keys instead of a translation:
                // default Save, screen code S1 and scope X give [Save (S1 | X)].
                if (UserContext.CurrentUserContext != null && !String.IsNullOrEmpty(UserContext.CurrentUserContext.CurrentLanguage)
                    && UserContext.CurrentUserContext.CurrentLanguage == "uz-Latn")
                {
                    var sb = new StringBuilder();
                    sb.Append("[");
                    sb.Append(DefaultValue.Value);
                    sb.Append(" (");
                    sb.Append(ScreenCode);
                    sb.Append(" | ");
                    sb.Append(ScopeCode);
                    sb.Append(")]");
                    return sb.ToString();
                }

                // A lookup happens only when RunTranslator is on, ScreenCode is non-empty and the
                // current user context carries a language.
                if (CommonSettings.RunTranslator && !String.IsNullOrEmpty(ScreenCode))
                {

                    if (hasUserContext)
                    {
                        String valueToRet = TranslatorManager.GetSentenceValue(ScreenCode, this.ScopeCode);

                        // A null from the translator means no sentence was found, so the default
                        // text is returned in its place.
                        if (valueToRet == null)
                        {
                            return this.DefaultValue.Value;
                        }
                        else
                        {
                            return valueToRet;
                        }


                    }
                }



                return DefaultValue.Value;

            }
            set
            {
                throw new NotSupportedException();
            }

        }

        /// <summary>
        /// Runs the whole Value logic, including any translator lookup, on every call.
        /// </summary>
        public bool HasValue
        {
            get { return Value != null; }
        }

        /// <summary>
        /// Gets or sets the Screen Code
        /// </summary>
        public string ScreenCode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the default Value
        /// </summary>
        public IValueWrapper<string> DefaultValue
        {
            get;
            set;
        }

        object IValueWrapper.Value
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Gets or sets the Scope Code
        /// </summary>
        public SentenceTypeDataContract ScopeCode
        {
            get;
            set;
        }
    }
}
