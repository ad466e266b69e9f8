/*
 * Keeps one shared cache of display data for each skin, keyed by skin code, and fills a missing
 * entry by asking the administration service for that skin's record, menu items, footer items and
 * contacts. AddInternal copies the response into a new SkinItem in a fixed order: general fields
 * first, then logo URIs from the archive client, then the menu, footer and contact lists. While
 * copying the general fields it also renders two inline stylesheets, one for pre-login and one for
 * post-login pages. Each stylesheet is built as a list of selector and property objects from the
 * skin's header, menu and I-want-to style choices, then serialized by WriteCssScriptContent. Dark
 * and light styles take fixed values from StandardPropertiesLibrary, while custom styles use the
 * skin's own colors and pick icon images by comparing a parsed hex color against a fixed
 * threshold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.StaticContent;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts;
using System.Globalization;

namespace Fenlalio.CommonLibrary.MvcBase.Caching
{
	/// <summary>
	/// Cache of SkinItem objects keyed by skin code; the base Cache class supplies storage and the
	/// Remove call, and this subclass supplies how an entry is built.
	/// </summary>
	public class SkinCache : Cache<string, SkinItem>
	{
		/// <summary>
		/// Backing field for Instance; it stays null until the first read of Instance.
		/// </summary>
		private static SkinCache _instance;
		/// <summary>
		/// Shared instance, created on first access and then reused; the private constructor makes
		/// this the only way to get a SkinCache.
		/// </summary>
		public static SkinCache Instance
		{
			get
			{
				return _instance ?? (_instance = new SkinCache());
			}
		}

		/// <summary>
		/// Private so that callers must go through Instance.
		/// </summary>
		private SkinCache()
		{
			
		}

		/// <summary>
		/// Builds the cached entry for one skin code through a single service round trip, then maps
		/// the response through the Set helpers below. The key is passed unchanged as SkinCode.
		/// </summary>
		protected override SkinItem AddInternal(string key)
		{
            // The proxy is disposed when the using block ends, after the whole SkinItem has been
            // built and returned.
            using (var administrationProxy = new AdministrationServiceClient())
			{
                // The request carries the current user's context along with the skin code being
                // looked up.
                var request = new GetSkinDataByCodeRequestMessage(UserContext.CurrentUserContext)
				{
					SkinCode = key
				};

				// The one remote call; all data in the returned SkinItem comes from this response,
				// apart from the URIs and image URLs derived later.
				var response = administrationProxy.GetSkinDataByCode(request);
				// Both lists start empty so that SetSkinMenuItems and SetSkinFooterItems can add
				// to them, and so a skin with no menu or footer items still has empty lists rather
				// than null ones.
				var skinObjectItem = new SkinItem { SkinMenuItems = new List<SkinMenuItem>(), SkinFooterItems = new List<SkinFooterItem>() };
				var skinDataContract = response.Skin;
				// Must run before SetImagesUris: that method reads LogoCropData, LogoFileId,
				// LogoImage and their HC counterparts, which are only filled in here.
				SetSkinGeneralProperties(skinObjectItem, skinDataContract);
				SetImagesUris(skinObjectItem);
				// Menu, footer and contact data come from separate parts of the response, not from
				// response.Skin.
				SetSkinMenuItems(response.MenuItems, skinObjectItem);
				SetSkinFooterItems(response.FooterItems, skinObjectItem);
				SetSkinContacts(response.SkinContacts, skinObjectItem);
				return skinObjectItem;
			}
		}

	    /// <summary>
	    /// Evicts one skin by code through the base Remove, so the next lookup of that code
	    /// rebuilds it from the service.
	    /// </summary>
	    public override void RemoveSingleEntry(string skinCode)
	    {
	        Remove(skinCode);
	    }

	    /// <summary>
	    /// Copies email, phone number and schedule info onto the item. A null contacts block leaves
	    /// those three fields at their defaults.
	    /// </summary>
	    private static void SetSkinContacts(SkinContactsDataContract skinContacts, SkinItem skinObjectItem)
		{
			if (skinContacts != null)
			{
				skinObjectItem.Email = skinContacts.Email;
				skinObjectItem.PhoneNumber = skinContacts.PhoneNumber;
				skinObjectItem.ScheduleInfo = skinContacts.ScheduleInfo;
			}
		}

		/// <summary>
		/// Appends one SkinMenuItem per contract item, keeping the service's order. A null list or
		/// null Items adds nothing, which leaves the empty list created in AddInternal.
		/// </summary>
		private static void SetSkinMenuItems(CustomListDataContract<SkinMenuDataContract> menuItems, SkinItem skinObjectItem)
		{
			if (menuItems != null && menuItems.Items != null && menuItems.Items.Any())
			{
				foreach (var skinMenuDataContract in menuItems.Items)
				{
					var skinMenuItem = new SkinMenuItem
					{
						Name = skinMenuDataContract.Name,
						URL = skinMenuDataContract.URL,
						Id = skinMenuDataContract.Id,
                        StandardOptionScreenCode = skinMenuDataContract.StandardOptionScreenCode
					};
					skinObjectItem.SkinMenuItems.Add(skinMenuItem);
				}
			}
		}

		/// <summary>
		/// Appends one SkinFooterItem per contract item, keeping the service's order; a null list
		/// or null Items adds nothing.
		/// </summary>
		private static void SetSkinFooterItems(CustomListDataContract<SkinFooterDataContract> footerItems, SkinItem skinObjectItem)
		{
			if (footerItems != null && footerItems.Items != null && footerItems.Items.Any())
			{
				foreach (var skinFooterDataContract in footerItems.Items)
				{
					// Starts as null, so a footer item whose type string is null keeps a null
					// FooterItemType.
					var footerItemType = new Nullable<FooterItemType>();
                    if (skinFooterDataContract.FooterItemType != null)
                    {
						// Enum.Parse matches the string against FooterItemType member names,
						// case-sensitively, or against a numeric string; any other text throws
						// ArgumentException, and that aborts building the whole skin.
						footerItemType = (FooterItemType)Enum.Parse(typeof(FooterItemType), skinFooterDataContract.FooterItemType);
                    }
					var skinFooterItem = new SkinFooterItem
												{
													Name = skinFooterDataContract.Name,
													URL = skinFooterDataContract.URL,
                                                    FooterItemType = footerItemType,
													Id = skinFooterDataContract.Id
												};
					skinObjectItem.SkinFooterItems.Add(skinFooterItem);
				}
			}
		}

		/// <summary>
		/// Copies the scalar skin fields, then renders both inline stylesheets from the copied
		/// values.
		/// </summary>
		private static void SetSkinGeneralProperties(SkinItem skinObjectItem, SkinDataContract skinDataContract)
		{
			skinObjectItem.Id = skinDataContract.Id;
			// ActivationState and PreOrPostLogin are stored on the item as plain ints taken from
			// the contract values.
			skinObjectItem.ActivationState = (int)skinDataContract.ActivationState;
			skinObjectItem.Code = skinDataContract.Code;
			skinObjectItem.ExtraQueryParams = skinDataContract.ExtraQueryParams;
			skinObjectItem.HCLogoCropData = skinDataContract.HCLogoCropData;
			skinObjectItem.HCLogoFileId = skinDataContract.HCLogoFileId;
			skinObjectItem.HCLogoImage = skinDataContract.HCLogoImage;
			skinObjectItem.HTmlLoginCode = skinDataContract.HTMLLoginCode;
			skinObjectItem.Id = skinDataContract.Id;
			skinObjectItem.IsDeleted = skinDataContract.IsDeleted;
			skinObjectItem.IsToHideFieldsetClientCertificate = skinDataContract.IsToHideFieldsetClientCertificate;
			skinObjectItem.IsToShowRegisterButton = skinDataContract.IsToShowRegisterButton;
			skinObjectItem.LogoCropData = skinDataContract.LogoCropData;
			skinObjectItem.LogoFileId = skinDataContract.LogoFileId;
			skinObjectItem.LogoImage = skinDataContract.LogoImage;
			skinObjectItem.PreOrPostLogin = (int)skinDataContract.PreOrPostLogin;
			skinObjectItem.SkinContactId = skinDataContract.SkinContactsSkinId;
			skinObjectItem.StandardFooter = skinDataContract.StandardFooter;
			skinObjectItem.StandardMenu = skinDataContract.StandardMenu;
			skinObjectItem.HeaderBackgroundColor = skinDataContract.HeaderBackgroundColor;
			skinObjectItem.HeaderLabelsColor = skinDataContract.HeaderLabelsColor;
            skinObjectItem.MenuBackgroundColor = skinDataContract.MenuBackgroundColor;
            skinObjectItem.MenuItemsColor = skinDataContract.MenuItemsColor;
            skinObjectItem.IWantToBackgroundColor = skinDataContract.IWantToBackgroundColor;
            skinObjectItem.IWantToColor = skinDataContract.IWantToColor;
            skinObjectItem.HeaderClockUtcColor = skinDataContract.HeaderClockUTCColor;
            skinObjectItem.HeaderClockHoursColor = skinDataContract.HeaderClockHoursColor;
            skinObjectItem.HeaderDetailBottomColor = skinDataContract.HeaderDetailBottomColor;
            skinObjectItem.HeaderStyle = skinDataContract.HeaderStyle;
            skinObjectItem.HeaderLabelsStyle = skinDataContract.HeaderLabelsStyle;
            skinObjectItem.MenuStyle = skinDataContract.MenuStyle;
            skinObjectItem.IWantToStyle = skinDataContract.IWantToStyle;

			// These two calls must stay last, because the CSS builders read HeaderStyle,
			// MenuStyle, IWantToStyle and the color fields that were assigned above.
			skinObjectItem.CSSInlinePreLogin = GetPreLoginCSS(skinObjectItem);
            skinObjectItem.CSSInlinePostLogin = GetPostLoginCSS(skinObjectItem);
		}        

		/// <summary>
		/// Resolves the public URIs for the main logo and the HC logo through the archive client.
		/// When crop data is present the crop variant is used and receives the HTML-encoded crop
		/// data; otherwise the plain variant is used.
		/// </summary>
		private static void SetImagesUris(SkinItem skinObjectItem)
		{
			var client = new ClientArchive();
			// For example, LogoCropData "" or null takes the else branch and calls
			// RetrievePublicFileURI with just the file id and the suffixed image name.
			if (!string.IsNullOrEmpty(skinObjectItem.LogoCropData))
			{
				var hCLogoEncoded = HttpUtility.HtmlEncode(skinObjectItem.LogoCropData);
				// The image name is passed with the fixed "$_IsUserImage_$" suffix appended, in
				// both branches and for both logos.
				skinObjectItem.LogoURI = client.RetrievePublicFileURICrop(skinObjectItem.LogoFileId, skinObjectItem.LogoImage + "$_IsUserImage_$", hCLogoEncoded);
			}
            else
			{
				skinObjectItem.LogoURI = client.RetrievePublicFileURI(skinObjectItem.LogoFileId, skinObjectItem.LogoImage + "$_IsUserImage_$");
			}

			// Handled the same way as the main logo, but with the HC fields and result stored in
			// HCLogoURI.
			if (!string.IsNullOrEmpty(skinObjectItem.HCLogoCropData))
			{
				var hCLogoEncoded = HttpUtility.HtmlEncode(skinObjectItem.HCLogoCropData);
				skinObjectItem.HCLogoURI = client.RetrievePublicFileURICrop(skinObjectItem.HCLogoFileId, skinObjectItem.HCLogoImage + "$_IsUserImage_$", hCLogoEncoded);
			}
			else
			{
				skinObjectItem.HCLogoURI = client.RetrievePublicFileURI(skinObjectItem.HCLogoFileId, skinObjectItem.HCLogoImage + "$_IsUserImage_$");
			}
		}
		
		/// <summary>
		/// Builds the pre-login stylesheet. Rules are emitted in list order, so among selectors of
		/// equal specificity a later rule overrides an earlier one. Header and menu rules are only
		/// added when HeaderStyle or MenuStyle is non-null.
		/// </summary>
		private static string GetPreLoginCSS(SkinItem currentSkin)
		{
			#region CSS Foundation data
            // Every rule and property added to this list is serialized by WriteCssScriptContent,
            // which trims each Value, so each property needs a non-null Value by the time
            // serialization runs.
            var cssElements = new List<CSSItem>();
            #endregion

			//BACKGROUND FOR Logo Cont and Session data.
		    cssElements.Add(new CSSItem
		    {
		        Selector = ".LogoContainer, #divLogoContainer, .SessionBarContainer",
		        Properties = new List<CSSItemProperty>
		        {
		            new CSSItemProperty {Property = "background-color", Value = "transparent"},
		            new CSSItemProperty {Property = "background-image", Value = "none"},
		            new CSSItemProperty {Property = "position", Value = "relative"},
		            new CSSItemProperty {Property = "width", Value = "100%"},
		            new CSSItemProperty {Property = "width", Value = "100%"},
		            new CSSItemProperty {Property = "max-width", Value = "100%"},
		            new CSSItemProperty {Property = "z-index", Value = "1"},
		            new CSSItemProperty {Property = "padding-right", Value = "0px"},
		            new CSSItemProperty {Property = "padding-left", Value = "0px"}
		        }
		    });

			//HEADER BACKGROUND COLOR
            if (currentSkin.HeaderStyle != null)
            {
                // Only a background-color is set for the header before login; the post-login
                // version also colors text, clocks and the company selector.
                var header = new CSSItem
                {
                    Selector = ".HeaderContainer",
                    Properties = new List<CSSItemProperty>()
                };

                //.HeaderContainer { background-color:#something; } where #something is the identified color for that element
                var backgroundColorProperty = new CSSItemProperty {Property = "background-color"};
                // The property object is attached before its Value is chosen. Because the rule
                // holds a reference to it, assigning Value in the branches below still changes
                // what gets written.
                header.Properties.Add(backgroundColorProperty);
                // Dark and light styles use fixed library colors, while Custom uses the skin's
                // HeaderBackgroundColor as stored.
                if (currentSkin.HeaderStyle == StyleDefinitionDataContract.DarkVersion)
                {
                    backgroundColorProperty.Value = StandardPropertiesLibrary.HeaderBackgroundColorDarkVersion;
                }
                else if (currentSkin.HeaderStyle == StyleDefinitionDataContract.LightVersion)
                {
                    backgroundColorProperty.Value = StandardPropertiesLibrary.HeaderBackgroundColorLightVersion;
                }
                else if (currentSkin.HeaderStyle == StyleDefinitionDataContract.Custom)
                {
                    backgroundColorProperty.Value = currentSkin.HeaderBackgroundColor;
                }

                // The header rule goes after the container rule above, so it keeps that position
                // in the generated CSS.
                cssElements.Add(header);
            }

            //MENUS BACKGROUND & LINKS COLORS
            cssElements.Add(new CSSItem
            {
                Selector = ".RightArea .MenuItem",
                Properties = new List<CSSItemProperty>
				{
					new CSSItemProperty {Property = "border", Value = "none !important"}
				}
            });

            // A null MenuStyle emits none of the main menu rules, leaving only the ".RightArea
            // .MenuItem" border rule for menus.
            if (currentSkin.MenuStyle != null)
            {
                // The three borders are declared here without a color; the border-color property
                // added below supplies it, and since it comes after them in the same rule it
                // applies to all three.
                var mainMenuItemContainer = new CSSItem
                {
                    Selector = ".MainMenuBarContainer .MenuItem",
                    Properties = new List<CSSItemProperty>
									{
										new CSSItemProperty{Property = "border-top", Value = "1px solid"},
										new CSSItemProperty{Property = "border-left", Value = "1px solid"},
										new CSSItemProperty{Property = "border-right", Value = "1px solid"}
									}
                };

                cssElements.Add(mainMenuItemContainer);

                // The border-color, background-color and link color properties are created empty
                // here and filled in together by the style branch below.
                var borderColorProperty = new CSSItemProperty { Property = "border-color" };
                mainMenuItemContainer.Properties.Add(borderColorProperty);

                //.MainMenuBarContainer{ background-color:#somethingelse; } where #somethingelse is the identified color for that element
                var mainMenuBarContainer = new CSSItem
                {
                    Selector = ".MainMenuBarContainer",
                    Properties = new List<CSSItemProperty>()
                };

                cssElements.Add(mainMenuBarContainer);

                var backgroundColorProperty = new CSSItemProperty { Property = "background-color" };
                mainMenuBarContainer.Properties.Add(backgroundColorProperty);

                var cellLinksContainer = new CSSItem
                {
                    Selector = ".MainMenuBarContainer .MenuItemCell a, .MainMenuBarContainer .MenuItemCellPublic a",
                    Properties = new List<CSSItemProperty>()
                };

                cssElements.Add(cellLinksContainer);

                var colorProperty = new CSSItemProperty { Property = "color" };
                cellLinksContainer.Properties.Add(colorProperty);

                // For Dark and Light, the border and the bar background share one library color,
                // so the borders blend into the bar. For Custom, both use MenuBackgroundColor and
                // the links use MenuItemsColor.
                if (currentSkin.MenuStyle == StyleDefinitionDataContract.DarkVersion)
                {
                    borderColorProperty.Value = StandardPropertiesLibrary.MenuBarBackgroundColorDarkVersion;
                    backgroundColorProperty.Value = StandardPropertiesLibrary.MenuBarBackgroundColorDarkVersion;
                    colorProperty.Value = StandardPropertiesLibrary.MenuBarLinksColorDarkVersion;
                }
                else if (currentSkin.MenuStyle == StyleDefinitionDataContract.LightVersion)
                {
                    borderColorProperty.Value = StandardPropertiesLibrary.MenuBarBackgroundColorLightVersion;
                    backgroundColorProperty.Value = StandardPropertiesLibrary.MenuBarBackgroundColorLightVersion;
                    colorProperty.Value = StandardPropertiesLibrary.MenuBarLinksColorLightVersion;
                }
                else if (currentSkin.MenuStyle == StyleDefinitionDataContract.Custom)
                {
                    borderColorProperty.Value = currentSkin.MenuBackgroundColor;
                    backgroundColorProperty.Value = currentSkin.MenuBackgroundColor;
                    colorProperty.Value = currentSkin.MenuItemsColor;
                }
            }

			// Turns the rule list into a single CSS string, which is stored in CSSInlinePreLogin.
			var contentCSS = WriteCssScriptContent(cssElements);
			
			return contentCSS;
		}

        /// <summary>
        /// Builds the post-login stylesheet. It follows the pattern of GetPreLoginCSS but adds
        /// header text, clock and company selector colors, admin menu borders, the drop-down arrow
        /// image and I-want-to menu styling.
        /// </summary>
        private static string GetPostLoginCSS(SkinItem currentSkin)
        {
            #region CSS Foundation data
            var cssElements = new List<CSSItem>();
		    // Only the session bar is made transparent here, where the pre-login base rule also
		    // sets positioning, width and padding for the logo containers.
		    cssElements.Add(new CSSItem
		    {
		        Selector = ".SessionBarContainer",
		        Properties = new List<CSSItemProperty>
		        {
		            new CSSItemProperty {Property = "background-color", Value = "transparent"},
		        }
		    });
            #endregion

            //HEADER BACKGROUND COLOR
            if (currentSkin.HeaderStyle != null)
            {
                // Everything in this block, including the clock and company selector rules, is
                // emitted only when HeaderStyle is non-null.
                var header = new CSSItem
                {
                    Selector = ".HeaderContainer",
                    Properties = new List<CSSItemProperty>()
                };
                cssElements.Add(header);

                //.HeaderContainer { background-color:#something; } where #something is the identified color for that element
                var backgroundColorProperty = new CSSItemProperty { Property = "background-color" };
                header.Properties.Add(backgroundColorProperty);

                // This text color on the header container is set from the same source as the
                // company selector color further down.
                var mainColorPropertyText = new CSSItemProperty { Property = "color" };
                header.Properties.Add(mainColorPropertyText);
                // The clock rules are added to the list at this point and their color values are
                // filled in later, through the shared property references.
                var clockUct = new CSSItem
                {
                    Selector = ".ClockUCT",
                    Properties = new List<CSSItemProperty>()
                };
                var clockUctColor = new CSSItemProperty { Property = "color" };

                clockUct.Properties.Add(clockUctColor);
                cssElements.Add(clockUct);

                var clockHours = new CSSItem
                {
                    Selector = ".ClockHours",
                    Properties = new List<CSSItemProperty>()
                };
                var clockHoursColor = new CSSItemProperty { Property = "color" };

                clockHours.Properties.Add(clockHoursColor);
                cssElements.Add(clockHours);

                // Despite the variable name, this rule styles the company selector: a zero right
                // margin, a background image shorthand and a text color.
                var borderProperty = new CSSItem
                {
                    Selector = "div.companiesSelector",
                    Properties = new List<CSSItemProperty>
								        {
									        new CSSItemProperty {Property = "margin-right", Value = "0px"}
								        }
                };
                cssElements.Add(borderProperty);
                var backgroundProperty = new CSSItemProperty { Property = "background" };
                borderProperty.Properties.Add(backgroundProperty);
                var overallCompanySelectorColor = new CSSItemProperty { Property = "color" };
                borderProperty.Properties.Add(overallCompanySelectorColor);

                // Dark and light styles take fixed colors and a fixed arrow image. The image path
                // is turned into a full URL by GenerateContentUrl, then wrapped as url("...")
                // no-repeat right transparent.
                if (currentSkin.HeaderStyle == StyleDefinitionDataContract.DarkVersion)
                {
                    backgroundColorProperty.Value = StandardPropertiesLibrary.HeaderBackgroundColorDarkVersion;
                    mainColorPropertyText.Value = StandardPropertiesLibrary.HeaderColorCompanyNameDarkVersion;
                    clockUctColor.Value = StandardPropertiesLibrary.HeaderClockUTCColorDarkVersion;
                    clockHoursColor.Value = StandardPropertiesLibrary.HeaderClockHoursColorDarkVersion;
                    backgroundProperty.Value = "url(\"" + GenerateContentUrl(StandardPropertiesLibrary.CompaniesSelectionBackgroundDarkVersion) + "\") no-repeat right transparent";

                    overallCompanySelectorColor.Value = StandardPropertiesLibrary.HeaderColorCompanyNameDarkVersion + " !important";
                }
                else if (currentSkin.HeaderStyle == StyleDefinitionDataContract.LightVersion)
                {
                    backgroundColorProperty.Value = StandardPropertiesLibrary.HeaderBackgroundColorLightVersion;
                    mainColorPropertyText.Value = StandardPropertiesLibrary.HeaderColorCompanyNameLightVersion;
                    clockUctColor.Value = StandardPropertiesLibrary.HeaderClockUTCColorLightVersion;
                    clockHoursColor.Value = StandardPropertiesLibrary.HeaderClockHoursColorLightVersion;
                    backgroundProperty.Value = "url(\"" + GenerateContentUrl(StandardPropertiesLibrary.CompaniesSelectionBackgroundLightVersion) + "\") no-repeat right transparent";

                    overallCompanySelectorColor.Value = StandardPropertiesLibrary.HeaderColorCompanyNameLightVersion + " !important";
                }
                else if (currentSkin.HeaderStyle == StyleDefinitionDataContract.Custom)
                {
                    // A custom header uses HeaderBackgroundColor for the background and
                    // HeaderLabelsColor for all header text, both clocks and the company selector.
                    // The per-clock color fields of the skin are not read here.
                    backgroundColorProperty.Value = currentSkin.HeaderBackgroundColor;

                    mainColorPropertyText.Value = currentSkin.HeaderLabelsColor;
                    clockUctColor.Value = currentSkin.HeaderLabelsColor;
                    clockHoursColor.Value = currentSkin.HeaderLabelsColor;

                    // The arrow image is chosen from HeaderLabelsColor, so it must be a hex string
                    // such as "#FFFFFF" or Int32.Parse throws.
                    backgroundProperty.Value = "url(\"" + DecideCompaniesSelectionBackgroundPathForCustomSkin(currentSkin.HeaderLabelsColor) + "\") no-repeat right transparent";

                    overallCompanySelectorColor.Value = currentSkin.HeaderLabelsColor + " !important";
                }

            }

			// This rule and the admin menu rule below are always emitted, whatever the style
			// settings.
			cssElements.Add(new CSSItem
			{
				Selector = ".RightArea .MenuItem",
				Properties = new List<CSSItemProperty>
				{
					new CSSItemProperty {Property = "border", Value = "none !important"}
				}
			});

			//Admin menu
			cssElements.Add(new CSSItem
				{
					Selector = ".AdminArea .MenuItem",
					Properties = new List<CSSItemProperty>
				{
					new CSSItemProperty {Property = "height", Value = "33px !important"},
					new CSSItemProperty {Property = "border-left", Value = "1px solid #0074E8 !important"}, 
					new CSSItemProperty {Property = "border-top", Value = "1px solid #0074E8 !important"},
					new CSSItemProperty {Property = "border-right", Value = "1px solid #0074E8 !important"}, 
					new CSSItemProperty {Property = "z-index", Value = "10000"}	
				}

				});

            // A null MenuStyle skips the main menu, drop-down and I-want-to rules, so IWantToStyle
            // only has an effect when MenuStyle is set.
            if (currentSkin.MenuStyle != null)
            {
                var mainMenuItemContainer = new CSSItem
                {
                    Selector = ".MainMenuBarContainer .MenuItem",
                    Properties = new List<CSSItemProperty>
									{
										new CSSItemProperty{Property = "border-top", Value = "1px solid"},
										new CSSItemProperty{Property = "border-left", Value = "1px solid"},
										new CSSItemProperty{Property = "border-right", Value = "1px solid"}
									}
                };

                cssElements.Add(mainMenuItemContainer);

                var borderColorProperty = new CSSItemProperty { Property = "border-color" };
                mainMenuItemContainer.Properties.Add(borderColorProperty);

                //.MainMenuBarContainer{ background-color:#somethingelse; } where #somethingelse is the identified color for that element
                var mainMenuBarContainer = new CSSItem
                {
                    Selector = ".MainMenuBarContainer",
                    Properties = new List<CSSItemProperty>()
                };

                cssElements.Add(mainMenuBarContainer);

                var backgroundColorProperty = new CSSItemProperty { Property = "background-color" };
                mainMenuBarContainer.Properties.Add(backgroundColorProperty);

                // The link color applies only to items that lack the MenuItemSelected class, so
                // selected items keep whatever color other stylesheets give them.
                var cellLinksContainer = new CSSItem
                {
                    Selector = ".CenterArea .MenuItem:not(.MenuItemSelected) span.MainMenuItemSpan, .MenuItem:not(.MenuItemSelected) .MenuItemCell a, .MainMenuBarContainer .MenuItem:not(.MenuItemSelected) .MenuItemCellPublic a, .MenuItem:not(.MenuItemSelected) .MainMenuContextMenuButton",
                    Properties = new List<CSSItemProperty>()
                };

                cssElements.Add(cellLinksContainer);

                var colorProperty = new CSSItemProperty { Property = "color" };
                cellLinksContainer.Properties.Add(colorProperty);
                

                // The drop-down panel's background property holds a shorthand with the arrow image
                // URL; it is filled in by the style branch below.
                var dropDownPanelBackground = new CSSItem
                {
                    Selector = ".DivMainMenuBackground",
                    Properties = new List<CSSItemProperty>()
                };

                cssElements.Add(dropDownPanelBackground);

                var dropDownPanelColor = new CSSItemProperty { Property = "background" };
                dropDownPanelBackground.Properties.Add(dropDownPanelColor);

                // The I-want-to button gets both a background and a text color, taken from the
                // skin's own fields whatever its style.
                var iWanTtoMenuColors = new CSSItem
                {
                    Selector = ".IWantToContextMenu .ContextMenuButton",
                    Properties = new List<CSSItemProperty>()
                };

                cssElements.Add(iWanTtoMenuColors);

                var iWantToMenuBackground = new CSSItemProperty { Property = "background" };
                iWanTtoMenuColors.Properties.Add(iWantToMenuBackground);
                var iWantToMenuColor = new CSSItemProperty { Property = "color" };
                iWanTtoMenuColors.Properties.Add(iWantToMenuColor);

                // Sets the border, bar background, link color and drop-down arrow together for the
                // chosen style. For Custom, the arrow image is chosen by
                // DecideMenuIconsStylePathForCustomSkin from MenuItemsColor.
                if (currentSkin.MenuStyle == StyleDefinitionDataContract.DarkVersion)
                {
                    borderColorProperty.Value = StandardPropertiesLibrary.MenuBarBackgroundColorDarkVersion;
                    backgroundColorProperty.Value = StandardPropertiesLibrary.MenuBarBackgroundColorDarkVersion;
                    colorProperty.Value = StandardPropertiesLibrary.MenuBarLinksColorDarkVersion;

                    dropDownPanelColor.Value = "transparent url(\"" + GenerateContentUrl(StandardPropertiesLibrary.MenuIconsStylePathDarkVersion) + "\") no-repeat scroll right center";
                }
                else if (currentSkin.MenuStyle == StyleDefinitionDataContract.LightVersion)
                {
                    borderColorProperty.Value = StandardPropertiesLibrary.MenuBarBackgroundColorLightVersion;
                    backgroundColorProperty.Value = StandardPropertiesLibrary.MenuBarBackgroundColorLightVersion;
                    colorProperty.Value = StandardPropertiesLibrary.MenuBarLinksColorLightVersion;
                    dropDownPanelColor.Value = "transparent url(\"" + GenerateContentUrl(StandardPropertiesLibrary.MenuIconsStylePathLightVersion) + "\") no-repeat scroll right center";
                }
                else if (currentSkin.MenuStyle == StyleDefinitionDataContract.Custom)
                {
                    borderColorProperty.Value = currentSkin.MenuBackgroundColor;
                    backgroundColorProperty.Value = currentSkin.MenuBackgroundColor;
                    colorProperty.Value = currentSkin.MenuItemsColor;
                    dropDownPanelColor.Value = "transparent url(\"" + DecideMenuIconsStylePathForCustomSkin(currentSkin.MenuItemsColor) + "\") no-repeat scroll right center";
                }

                // The background starts as the skin's color, and an image URL is appended below.
                // If IWantToBackgroundColor is null, the concatenation treats it as empty and the
                // value is just the url part.
                iWantToMenuBackground.Value = currentSkin.IWantToBackgroundColor;
                iWantToMenuColor.Value = currentSkin.IWantToColor;
                // Only Dark and Light are matched here. Custom, null or any other value falls
                // through to the else branch.
                if (currentSkin.IWantToStyle == StyleDefinitionDataContract.DarkVersion)
                {
                    iWantToMenuBackground.Value += " url(\"" + GenerateContentUrl(StandardPropertiesLibrary.IWantToBackgroundPathDarkVersion) + "\") no-repeat scroll right center !important";
                }
                else if (currentSkin.IWantToStyle == StyleDefinitionDataContract.LightVersion)
                {
                    iWantToMenuBackground.Value += " url(\"" + GenerateContentUrl(StandardPropertiesLibrary.IWantToBackgroundPathLightVersion) + "\") no-repeat scroll right center !important";
                }
                else
                {
                    // Example: IWantToStyle Custom with background "#123456" gives "#123456
                    // url(\"...\") no-repeat scroll right center !important", using the same image
                    // path as the Dark branch.
                    iWantToMenuBackground.Value += " url(\"" + GenerateContentUrl(StandardPropertiesLibrary.IWantToBackgroundPathDarkVersion) + "\") no-repeat scroll right center !important";
                }
            }

		    // Serialized in the order the rules were added above, and stored in
		    // CSSInlinePostLogin.
		    var contentCSSPostLogin = WriteCssScriptContent(cssElements);
            
            return contentCSSPostLogin;
        }



        /// <summary>
        /// One CSS rule: a selector string plus its ordered declarations. Both are trimmed when
        /// written.
        /// </summary>
        private class CSSItem
        {
            public string Selector { get; set; }
            public List<CSSItemProperty> Properties { get; set; }
        }

	    /// <summary>
	    /// One CSS declaration; Property is the CSS property name and Value is the full text after
	    /// the colon, including any "!important".
	    /// </summary>
	    private class CSSItemProperty
	    {
	        public string Property { get; set; }
	        public string Value { get; set; }
	    }

        /// <summary>
        /// Fixed colors and image paths used for the Dark and Light style choices. The image paths
        /// are relative and are resolved to full URLs through GenerateContentUrl.
        /// </summary>
        private static class StandardPropertiesLibrary
        {
            public const string HeaderBackgroundColorDarkVersion = "#1A1A1A";
            public const string HeaderBackgroundColorLightVersion = "#FEFAFB";
            public const string MenuBarBackgroundColorDarkVersion = "#3D3D3D";
            public const string MenuBarBackgroundColorLightVersion = "#F2F2F2";
            public const string MenuBarLinksColorDarkVersion = "#EFEFEF";
            public const string MenuBarLinksColorLightVersion = "#000000";
            public const string HeaderColorCompanyNameDarkVersion = "#FFFFFF";
            public const string HeaderColorCompanyNameLightVersion = "#000000";
            public const string HeaderClockUTCColorDarkVersion = "#808080";
            public const string HeaderClockUTCColorLightVersion = "#808080";
            public const string HeaderClockHoursColorDarkVersion = "#B3B3B3";
            public const string HeaderClockHoursColorLightVersion = "#B3B3B3";
            public const string MenuIconsStylePathDarkVersion = "Images/contextMenuDownWhite.png";
            public const string MenuIconsStylePathLightVersion = "Images/contextMenuDownBlack.png";
            public const string IWantToBackgroundPathDarkVersion = "Images/contextMenuDownBlack.png";
            public const string IWantToBackgroundPathLightVersion = "Images/contextMenuDownWhite.png";
            public const string CompaniesSelectionBackgroundDarkVersion = "Images/contextMenuDownWhite.png";
            public const string CompaniesSelectionBackgroundLightVersion = "Images/contextMenuDownBlack.png";
        }

        #region HelperMethods
        /// <summary>
        /// Picks the drop-down arrow image for a custom menu by comparing the link color, read as a
        /// hex number, with the threshold. Values above it get the light-version image and the rest
        /// get the dark-version image.
        /// </summary>
        private static string DecideMenuIconsStylePathForCustomSkin(string menuBarLinksColor)
        {
            // The '#' is swapped for a space and trimmed away, then the rest is parsed as hex. For
            // example, "#FFFFFF" becomes 16777215 and "#000000" becomes 0. A null or non-hex
            // string throws.
            var currentColorInDecimal = Int32.Parse(menuBarLinksColor.Replace('#', ' ').Trim(), System.Globalization.NumberStyles.HexNumber);
            // 16777215 is above the threshold and returns the light-version path; 0 is not, and
            // returns the dark-version path.
            if (currentColorInDecimal > 8882055)
            {
                return GenerateContentUrl(StandardPropertiesLibrary.MenuIconsStylePathLightVersion);
            }
            return GenerateContentUrl(StandardPropertiesLibrary.MenuIconsStylePathDarkVersion);
        }

        /// <summary>
        /// Same parse and threshold as DecideMenuIconsStylePathForCustomSkin, applied to the header
        /// label color to choose the company selector arrow image.
        /// </summary>
        private static string DecideCompaniesSelectionBackgroundPathForCustomSkin(string headerLabelsColor)
        {
            var currentColorInDecimal = Int32.Parse(headerLabelsColor.Replace('#', ' ').Trim(), System.Globalization.NumberStyles.HexNumber);
            if (currentColorInDecimal > 8882055)
            {
                return GenerateContentUrl(StandardPropertiesLibrary.CompaniesSelectionBackgroundLightVersion);
            }
            return GenerateContentUrl(StandardPropertiesLibrary.CompaniesSelectionBackgroundDarkVersion);
        }

        /// <summary>
        /// Turns a relative static content path into the URL that is written into the CSS url(...)
        /// values.
        /// </summary>
        private static string GenerateContentUrl(string path)
        {
            // The helper is looked up through ServiceLocator on every call, so an
            // IStaticContentHelper must be registered before any skin is built.
            var staticContentHelper = ServiceLocator.GetService<IStaticContentHelper>();
            return staticContentHelper.GetFileUrl(path);
        }

        /// <summary>
        /// Writes the rules as compact CSS with no whitespace or line breaks. For example, selector
        /// ".SessionBarContainer" with background-color transparent becomes
        /// ".SessionBarContainer{background-color:transparent;}".
        /// </summary>
        private static string WriteCssScriptContent(List<CSSItem> cssItems)
        {
            var contentCss = new StringBuilder();
            foreach (var cssItem in cssItems)
            {
                // Selector, Property and Value are each trimmed, so each must be non-null or a
                // NullReferenceException stops the whole skin from being built.
                contentCss.Append(cssItem.Selector.Trim());
                contentCss.Append("{");
                foreach (var cssItemProperty in cssItem.Properties)
                {
                    contentCss.Append(cssItemProperty.Property.Trim());
                    contentCss.Append(":");
                    // Values are written as they are, with no escaping, so any custom color text
                    // from the skin goes straight into the stylesheet.
                    contentCss.Append(cssItemProperty.Value.Trim());
                    contentCss.Append(";");
                }
                contentCss.Append("}");
            }
            return contentCss.ToString();
        }
        #endregion
    }
}
