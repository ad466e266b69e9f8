// UserSessionResourceProvider (032) filtering the session's widgets by an application profile, as
// AppProfileHelper does for a profile with no saved page configuration.
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Caching;
using Fenlalio.CommonLibrary.ResourceConfiguration;
using NUnit.Framework;
using ApplicationProfileDefinition = Fenlalio.CommonLibrary.ApplicationProfileConfiguration.ApplicationProfileDefinition;
using ApplicationProfileItems = Fenlalio.CommonLibrary.ApplicationProfileConfiguration.ApplicationProfileItems;
using ProfileWidget = Fenlalio.CommonLibrary.ApplicationProfileConfiguration.WidgetElement;
using ProfileWidgetType = Fenlalio.CommonLibrary.ApplicationProfileConfiguration.WidgetType;
using ProfileSide = Fenlalio.CommonLibrary.ApplicationProfileConfiguration.AreaSideType;
using ResourceWidget = Fenlalio.CommonLibrary.ResourceConfiguration.WidgetElement;

namespace Fenlalio.ReportParameters.Tests
{
    /// <summary>
    /// Both tests build a provider for "ACME" and feed it resources through Add. The profiles the
    /// first test needs are registered in the shared ApplicationProfileCacheManager.Instance rather
    /// than handed to the provider.
    /// </summary>
    [TestFixture]
    public class UserSessionResourceProviderTests
    {
        // Each profile's widgets keep that profile's area, and the session's own widget keeps the
        // resource's area, whichever profile is filtered next.
        [Test]
        public void WidgetsKeepTheAreaOfTheProfileTheyWereFilteredFor()
        {
            // The filter calls below receive only these names, so the two profiles must be in the
            // cache under exactly these keys before filtering.
            ApplicationProfileCacheManager.Instance.Add("WidgetsLeft", Profile(ProfileSide.LeftContainer));
            ApplicationProfileCacheManager.Instance.Add("WidgetsRight", Profile(ProfileSide.RightContainer));
            var provider = new UserSessionResourceProvider("ACME");
            // The resource puts Calendar in TopContainer, an area neither profile uses, so each
            // assertion can tell whether the profile or the resource set the area.
            provider.Add(new Resource
            {
                ResourceItems = new ResourceItemsElement
                {
                    Widgets = new List<ResourceWidget> { new ResourceWidget { Name = WidgetType.Calendar, DefaultAreaSideType = Fenlalio.CommonLibrary.ResourceConfiguration.AreaSideType.TopContainer } }
                }
            });

            // Left is filtered before right on the same provider, so a value left behind by the
            // first call would show up in the second result or in provider.Widgets.
            var left = provider.FilterWidegtsByApplicationUserProfileDefinitionName("WidgetsLeft");
            var right = provider.FilterWidegtsByApplicationUserProfileDefinitionName("WidgetsRight");

            // The area is compared as a string, so the widgets returned by the filter carry
            // DefaultAreaSideType as the name of the side member.
            Assert.AreEqual("LeftContainer", left["Calendar"].DefaultAreaSideType);
            Assert.AreEqual("RightContainer", right["Calendar"].DefaultAreaSideType);
            // After both filters, provider.Widgets still reports the resource's TopContainer, so
            // filtering must work on copies and not change the session's own widgets.
            Assert.AreEqual("TopContainer", provider.Widgets["Calendar"].DefaultAreaSideType);
        }

        // A static group merged a second time is found under the static configuration list and
        // reused, so neither it nor its item is added again.
        [Test]
        public void AStaticGroupMergedTwiceIsNotDuplicated()
        {
            var provider = new UserSessionResourceProvider("ACME");
            // Each pass builds new objects with equal names, so recognising the group again has to
            // go by its name, not by reference.
            for (int i = 0; i < 2; i++)
            {
                provider.Add(new Resource
                {
                    ResourceItems = new ResourceItemsElement
                    {
                        MenuAreas = new List<MenuAreaElement>
                        {
                            new MenuAreaElement
                            {
                                Name = "Sales",
                                MenuGroups = new List<MenuElement>
                                {
                                    new MenuElement
                                    {
                                        Name = "Setup",
                                        IsStaticConfigurationMenuGroup = true,
                                        Items = new List<ItemElement> { new ItemElement { Name = "Taxes", View = new MenuViewElement { Name = "Sales.Taxes", EntryAction = "Index" } } }
                                    }
                                }
                            }
                        }
                    }
                });
            }

            // The static configuration's Name is the key into MenuConfigurations; a second copy of
            // the group or of its Taxes item would push the count past 2.
            Assert.AreEqual(2, provider.MenuConfigurations[provider.Staticeconfiguration.Name].Count);
        }

        /// <summary>
        /// Both profiles hold one Calendar widget and differ only in the side passed here, so any
        /// difference in the filtered areas comes from the profile.
        /// </summary>
        private static ApplicationProfileDefinition Profile(ProfileSide side)
        {
            return new ApplicationProfileDefinition
            {
                ApplicationProfileItems = new ApplicationProfileItems
                {
                    Widgets = new List<ProfileWidget> { new ProfileWidget { Name = ProfileWidgetType.Calendar, DefaultAreaSideType = side } }
                }
            };
        }
    }
}
