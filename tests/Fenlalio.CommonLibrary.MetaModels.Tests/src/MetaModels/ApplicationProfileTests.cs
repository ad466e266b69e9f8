/*
 * Writes an application profile file whose XML mixes the profile's namespace with the resource
 * model's, deserializes it, and walks the result. The test follows one path down the menu (area,
 * group, item, view) and checks that a widget's attribute strings come back as enum values. Each
 * level is expected to hold exactly one element.
 */
using System.Linq;
using Fenlalio.CommonLibrary.ApplicationProfileConfiguration;
using NUnit.Framework;

namespace Fenlalio.CommonLibrary.MetaModels.Tests
{
    /// <summary>
    /// An .appProfile file defines an application profile's menu and widgets: 032's
    /// ApplicationProfileCacheManager and 031's AppProfileHelper read its menu areas, groups and
    /// items, 009's AppProfileLoader its widgets.
    /// </summary>
    [TestFixture]
    public class ApplicationProfileTests
    {
        [Test]
        public void Deserialize_AppProfileFile_ReadsMenuAreasGroupsItemsAndWidgets()
        {
            // Menu areas and widgets use the namespace of the resource model types rather than the
            // profile's own, so the XML switches to it on those elements.
            string resourceModel = ResourceFiles.Ns<MenuAreaElement>();
            // ResourceFiles.Write returns the path it wrote to, which is handed straight to
            // Deserialize.
            string path = ResourceFiles.Write("Buyer.appProfile",
                "<ApplicationProfileDefinition xmlns=\"" + ResourceFiles.Ns<ApplicationProfileDefinition>() + "\" Name=\"Buyer\" FallbackLabel=\"Buyer\"><ApplicationProfileItems>" +
                "<MenuAreas><MenuArea xmlns=\"" + resourceModel + "\" Name=\"Procurement\"><MenuGroups><MenuGroup Name=\"Dossiers\" FallbackLabel=\"Dossiers\">" +
                "<Items><Item Name=\"NewDossier\" FallbackLabel=\"New dossier\"><View Name=\"Marketplace.Dossier.Create\" /></Item></Items>" +
                "</MenuGroup></MenuGroups></MenuArea></MenuAreas>" +
                "<Widgets><Widget xmlns=\"" + resourceModel + "\" Name=\"Barometer\" DefaultAreaSideType=\"LeftContainer\" DefaultAreaType=\"Marketplace.Common.WorkArea\" /></Widgets>" +
                "</ApplicationProfileItems></ApplicationProfileDefinition>");

            ApplicationProfileDefinition profile = ApplicationProfileDefinition.Deserialize(path);

            Assert.AreEqual("Buyer", profile.Name);
            MenuAreaElement area = profile.ApplicationProfileItems.MenuAreas.Single();
            Assert.AreEqual("Procurement", area.Name);
            MenuElement group = area.MenuGroups.Single();
            Assert.AreEqual("Dossiers", group.Name);
            Assert.AreEqual("NewDossier", group.Items.Single().Name);
            Assert.AreEqual("Marketplace.Dossier.Create", group.Items[0].View.Name);
            WidgetElement widget = profile.ApplicationProfileItems.Widgets.Single();
            // The attribute strings become enum members; for example, the dotted
            // "Marketplace.Common.WorkArea" is expected as MarketplaceCommonWorkArea.
            Assert.AreEqual(WidgetType.Barometer, widget.Name);
            Assert.AreEqual(AreaSideType.LeftContainer, widget.DefaultAreaSideType);
            Assert.AreEqual(AreaType.MarketplaceCommonWorkArea, widget.DefaultAreaType);
        }
    }
}
