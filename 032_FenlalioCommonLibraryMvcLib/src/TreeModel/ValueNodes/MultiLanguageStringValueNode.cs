/*
 * String node that keeps one LocalizedStringValueNode per language in an internal child collection
 * and exposes the text for DesiredLanguage as its Value. A read falls back first from a region
 * code such as "fr-CA" to its two-letter language, then to the configured master language, and
 * finally to DefaultValue. Writing blank text for a language removes that language's entry.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
	[Serializable]
	public class MultiLanguageStringValueNode : PrimitiveValueNodeBase<string>
	{
		private string _desiredLanguage;

		/// <summary>
		/// Desired language to read if not the current culture
		/// </summary>
		public string DesiredLanguage
		{
			get
			{
				// Returns the current language's name when no language has been set explicitly.
				if (_desiredLanguage == null)
					return MvcCultureHelper.CurrentLanguage.Name;
				else
					return _desiredLanguage;
			}

			set
			{
				_desiredLanguage = value;
			}
		}


		#region Storage

		/// <summary>
		/// Each child's Language is the lookup key, and there is at most one child per culture
		/// through SetValueFromCulture.
		/// </summary>
		private NodeBase<LocalizedStringValueNode> Values;

		#endregion Storage

		#region Properties

		private static readonly string _masterLanguageCode;
		private static readonly Regex _countryRegionLanguageCodeRegex;

		static MultiLanguageStringValueNode()
		{
			// Only four-character language-region codes such as "de-DE" qualify for the two-letter
			// fallback.
			_countryRegionLanguageCodeRegex = new Regex("^[a-zA-Z]{2}-[a-zA-Z]{2}$");

			// The AppSettings key "MasterLanguageCode" overrides the default when it is not blank;
			// the value is read once per process.
			_masterLanguageCode = "en-US"; // default, if nothing is in config file
			if (!String.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["MasterLanguageCode"]))
				_masterLanguageCode = ConfigurationManager.AppSettings["MasterLanguageCode"];
		}

		public MultiLanguageStringValueNode()
		{
			Values = new NodeBase<LocalizedStringValueNode>();			
		}

		public MultiLanguageStringValueNode(string value)
		{
			Values = new NodeBase<LocalizedStringValueNode>();
			// Values must exist before this assignment, because the Value setter stores into it.
			Value = value;			
		}


		protected override void SetValueFromStringInternal(string value)
		{
			if (!String.IsNullOrEmpty(DesiredLanguage))
			{
				SetValueFromCulture(DesiredLanguage, value);
			}
			else
			{
				throw new NullReferenceException("Desired Culture not set. Cannot set multi language value without setting desired culture first.");
			}
		}

		public void SetValueFromCulture(string culture, string value)
		{
			// The stored Language is compared with the culture's canonical name, so "EN-us" finds
			// an entry saved as "en-US". CultureInfo.GetCultureInfo throws
			// CultureNotFoundException for unknown names.
			LocalizedStringValueNode localizedValue = (from inValue in Values where string.Equals(inValue.Language, CultureInfo.GetCultureInfo(culture).ToString(), StringComparison.OrdinalIgnoreCase) select inValue).FirstOrDefault();

			if (localizedValue != null)
			{
				// Blank text deletes the entry instead of storing an empty translation.
				if (String.IsNullOrWhiteSpace(value))
				{
					Values.RemoveChildNode(localizedValue);
				}
				else
				{
					localizedValue.Value = value;
				}
			}
			else
			{
				if (!String.IsNullOrWhiteSpace(value))
				{
					// The culture string is stored exactly as passed, not in canonical form.
					LocalizedStringValueNode nlocalizedValue = new LocalizedStringValueNode(value, culture);					
					Values.AddChildNode(nlocalizedValue);
				}
			}
		}

		public string GetValueFromCulture(string culture, bool ignoreDefaultCulture = false)
		{
			LocalizedStringValueNode culturedValue = null;

			// With no entries at all, the method returns string.Empty, not DefaultValue.
			if (Values.ChildNodesCount > 0)
			{
				culturedValue = GetLanguageValueWithFallback(culture);

				// For example, requesting "de-DE" when only "en-US" is stored misses "de-DE" and
				// "de", then reads the master "en-US" entry.
				if ((culturedValue == null || !culturedValue.HasValue) && !ignoreDefaultCulture)
				{
					culturedValue = GetLanguageValueWithFallback(_masterLanguageCode);

					if ((culturedValue == null || !culturedValue.HasValue))
					{
						// DefaultValue is reached only when the master language is also missing
						// and fallback is allowed.
						return this.DefaultValue;
					}
				}
			}

			// This is reached when ignoreDefaultCulture suppressed the master fallback and nothing
			// matched.
			if (culturedValue == null)
				return string.Empty;

			return culturedValue.Value;

		}

		public string GetValueFromCulture(bool ignoreDefaultCulture = false)
		{
			string culture = null;

			if (!String.IsNullOrWhiteSpace(DesiredLanguage))
			{
				culture = DesiredLanguage;
			}
			else
			{
				culture = MvcCultureHelper.CurrentLanguage.Name;
			}

			return GetValueFromCulture(culture, ignoreDefaultCulture);
		}

		private LocalizedStringValueNode GetLanguageValueWithFallback(string p_languageCode)
		{
			string fallbackLanguageCode = null;
			LocalizedStringValueNode culturedValue = GetLanguageValue(p_languageCode);

			if (culturedValue == null && _countryRegionLanguageCodeRegex.IsMatch(p_languageCode))
			{
				// Takes the first two characters, so "pt-BR" falls back to "pt".
				fallbackLanguageCode = p_languageCode.Substring(0, 2);
				culturedValue = GetLanguageValue(fallbackLanguageCode);
			}

			return culturedValue;
		}

		private LocalizedStringValueNode GetLanguageValue(string p_languageCode)
		{
			// This match is case-insensitive under the current culture's comparison rules.
			return (from p_languageValue in Values where string.Equals(p_languageValue.Language, p_languageCode, StringComparison.CurrentCultureIgnoreCase) select p_languageValue).FirstOrDefault();
		}

		/// <summary>
		/// Returns the live storage, so changes to it alter this node directly.
		/// </summary>
		public NodeBase<LocalizedStringValueNode> GetAllValues()
		{
			return Values;
		}

		#endregion Properties


		/// <summary>
		/// Value for the desired language
		/// </summary>
		public override string Value
		{
			get
			{
				return GetValueFromCulture();
			}

			set
			{
				SetValueFromCulture(DesiredLanguage, value);
			}
		}

		public override bool HasValue
		{
			get
			{
				// The fallbacks apply here too, so HasValue is true when only the master language
				// holds text.
				return !String.IsNullOrWhiteSpace(GetValueFromCulture(DesiredLanguage));
			}
		}



	}

}
