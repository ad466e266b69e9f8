namespace Fenlalio.CommonLibrary.Common.Settings.Portals
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.Helpers;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xsd2Code", "3.0.0.25846")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.Alnedex.com/PortalSettings")]
	[System.Xml.Serialization.XmlRootAttribute("PortalSettings", Namespace = "http://www.Alnedex.com/PortalSettings", IsNullable = false)]
	public class PortalSettingsCollection : PortalSettingsCollectionGenerated {
		const string DEFAULT_SETTINGS_CODE = "DefaultPortal";
		const string SETTINGS_FOLDER_NAME = "Settings";
		const string PORTAL_SETTINGS_FILE_NAME = "PortalSettings.xml";
		const string PORTAL_SETTINGS_XSD_NAMESPACE = "http://www.Alnedex.com/PortalSettings";

		const string PORTAL_FALLBACK_CURRENCY = "EUR";

		private static PortalSettings DefaultSettings;
		private static Dictionary<string, PortalSettings> CustomSettings;

		static PortalSettingsCollection() {
			DefaultSettings = new PortalSettings() {
				Code = DEFAULT_SETTINGS_CODE,
				Rounding = RoundingOptions.Ceiling,
				ShortSettings = new ShortNumberSettings {
					Enabled = new PortalNumberSettingItem {
						IntegerPartDigits = 5,
						DecimalPartDigits = 0,
						Width = 150
					},
					Disabled = new PortalNumberSettingItem {
						IntegerPartDigits = 5,
						DecimalPartDigits = 0,
						Width = 150
					},
					Overflow = new OverflowSettings {
						IntegerPartDigits = 7
					}
				},
				IntegerSettings = new IntegerNumberSettings {
					Enabled = new PortalNumberSettingItem {
						IntegerPartDigits = 9,
						DecimalPartDigits = 0,
						Width = 150
					},
					Disabled = new PortalNumberSettingItem {
						IntegerPartDigits = 9,
						DecimalPartDigits = 0,
						Width = 150
					},
					Overflow = new OverflowSettings {
						IntegerPartDigits = 11
					}
				},
				LongSettings = new LongNumberSettings {
					Enabled = new PortalNumberSettingItem {
						IntegerPartDigits = 18,
						DecimalPartDigits = 0,
						Width = 150
					},
					Disabled = new PortalNumberSettingItem {
						IntegerPartDigits = 18,
						DecimalPartDigits = 0,
						Width = 150
					},
					Overflow = new OverflowSettings {
						IntegerPartDigits = 19
					}
				},
				FloatSettings = new FloatNumberSettings {
					Enabled = new PortalNumberSettingItem {
						IntegerPartDigits = 9,
						DecimalPartDigits = 3,
						Width = 150
					},
					Disabled = new PortalNumberSettingItem {
						IntegerPartDigits = 9,
						DecimalPartDigits = 3,
						Width = 150
					},
					Overflow = new OverflowSettings {
						IntegerPartDigits = 10
					}
				},
				DoubleSettings = new DoubleNumberSettings {
					Enabled = new PortalNumberSettingItem {
						IntegerPartDigits = 9,
						DecimalPartDigits = 10,
						Width = 210
					},
					Disabled = new PortalNumberSettingItem {
						IntegerPartDigits = 9,
						DecimalPartDigits = 10,
						Width = 210
					},
					Overflow = new OverflowSettings {
						IntegerPartDigits = 10
					}
				},
				DecimalSettings = new DecimalNumberSettings {
					Enabled = new PortalNumberSettingItem {
						IntegerPartDigits = 15,
						DecimalPartDigits = 10,
						Width = 190
					},
					Disabled = new PortalNumberSettingItem {
						IntegerPartDigits = 18,
						DecimalPartDigits = 10,
						Width = 210
					},
					Overflow = new OverflowSettings {
						IntegerPartDigits = 19
					}
				}
			};
			CustomSettings = LoadCustomSettings();
		}

		public static string GetDefaultCurrencyCode(string portalCode) {
			string result = PORTAL_FALLBACK_CURRENCY;
			PortalSettings settings = GetSettings(portalCode);
			CurrencySettings currency = settings.DefaultCurrency;
			if(currency != null && !string.IsNullOrEmpty(currency.Code)){
				result = currency.Code;
			}
			return result;
		}

		public static PortalNumberSettingItem GetNumberSettings(string portalCode, NumberDataMask type, bool enabled) {
			PortalNumberSettingItem result;
			PortalSettings settings = GetSettings(portalCode);
			result = settings.GetNumberSettings(type, enabled);
			if (result == null) {
				result = DefaultSettings.GetNumberSettings(type, enabled);
			}
			return result;
		}

		public static OverflowSettings GetOverflowSettings(string portalCode, NumberDataMask type) {
			PortalNumberSettings result;
			PortalSettings settings = GetSettings(portalCode);
			result = settings.GetNumberSettings(type);
			if (result == null || result.Overflow == null) {
				result = DefaultSettings.GetNumberSettings(type);
			}
			return result.Overflow;
		}

		public static RoundingOptions GetRoundingSettings(string portalCode) {
			PortalSettings settings = GetSettings(portalCode);
			return settings.Rounding;
		}

		private static PortalSettings GetSettings(string portalCode) {
			PortalSettings settings = null;
			if (string.IsNullOrEmpty(portalCode) || !CustomSettings.TryGetValue(portalCode, out settings)) {
				settings = DefaultSettings;
			}
			return settings;
		}

		private static Dictionary<string, PortalSettings> LoadCustomSettings() {
			string xmlFilePath;
			Dictionary<string, PortalSettings> result = new Dictionary<string, PortalSettings>();

			xmlFilePath = Path.Combine(CommonSettings.FunctionalDomainFolder, SETTINGS_FOLDER_NAME, PORTAL_SETTINGS_FILE_NAME);
			if (File.Exists(xmlFilePath)) {
				try {
					PortalSettingsCollection settingsList = XmlHelper.DeserializeModel<PortalSettingsCollection>(xmlFilePath, PORTAL_SETTINGS_XSD_NAMESPACE);
					if (settingsList != null && settingsList.Portal != null) {
						foreach (PortalSettings settingsItem in settingsList.Portal) {
							if (!string.IsNullOrEmpty(settingsItem.Code)) {
								result[settingsItem.Code] = settingsItem;
							}
						}
					}
				}
				catch (Exception ex) {
					LogHelper.Instance.Error(ex);
				}
			}
			return result;
		}
	}
}
