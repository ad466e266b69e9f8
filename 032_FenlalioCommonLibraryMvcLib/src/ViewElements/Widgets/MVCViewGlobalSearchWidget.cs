/*
 * Renders a search box as a one-row table: a text box cell followed by a clickable search icon
 * cell. WriteChildren builds both controls fresh on every render, the text box first. Clicking the
 * icon redirects to the Index action of the GlobalSearch controller and passes the text box's
 * value as allWords2Search. Pressing Enter in the text box is wired to the element with the icon's
 * id, so both paths start the same search.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
   public class MVCViewGlobalSearchWidget : MVCViewWidget
   {

      /// <summary>
      /// Rebuilt on each render; the icon's search argument reads it through a lambda, so the
      /// argument uses whichever text box is current when its value is evaluated.
      /// </summary>
      private MVCViewTextBox _globalSearchTextBox;
      private MVCViewImage _globalSearchIcon;
      private MVCViewDiv _supportDiv;
      private MVCViewSelect _globalSearchSelect;
      private string _iconCss = "GlobalSearchWidgetItem Icon";
      private string _textBoxCss = "GlobalSearchWidgetItem";
      private string _selectCss = "GlobalSearchWidgetItem Select";


      protected override string DefaultCssClass
      {
         get
         {
            return "GlobalSearchWidget";
         }
      }

      protected override string TagName
      {
         get
         {
            return "table";
         }
      }

      public string GlobalSearchIconImagePath { get; set; }

      /// <summary>
      /// Builds a filter dropdown inside a relatively positioned div. Filters come from the current
      /// user's context; when there are none, a single translated Global entry is used. An option
      /// is preselected only when its value is the literal Global, so a translated fallback worded
      /// differently leaves nothing preselected.
      /// </summary>
      private void InitializeGlobalSearchSelect()
      {
         _supportDiv = new MVCViewDiv();
         _supportDiv.Attributes.Add("style", "position:relative; font-size:11px");
         StringValueNodeCollection filterFromUserContext = new StringValueNodeCollection();

         if (Controller.CurrentUserContext != null && Controller.CurrentUserContext.SearchFiltersList != null)
         {
            filterFromUserContext.AddChildValueNode(Controller.CurrentUserContext.SearchFiltersList.ToArray());
         }
         if (filterFromUserContext.ChildNodesCount ==0)
         {
            string fallbackGlobalString = Controller.GetGlobalSentenceValue("Marketplace.Tendering.TenderingMessages.GlobalSearchFilterGlobal", "Global");
            filterFromUserContext.AddChildValueNode(new string[] {fallbackGlobalString});
         }

         _globalSearchSelect = 
            new MVCViewSelect
            {
               AddDefaultOption = false,
               Id = "searchtypeselector",
               Controller = Controller,
               Name = "searchtypeselector",
               ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(filterFromUserContext,
               item => new MVCViewOption { Text = item, Value = item, Selected = item.Value == "Global" }),
               CssClass = "round_sb",
            };


         _supportDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
         _supportDiv.ChildElements.Add(_globalSearchSelect);
      }

      private void InitializeGlobalSearchIcon()
      {
         // A null custom path uses the default bundled icon; any other value, even an empty
         // string, is used as given.
         string imgPath = this.GlobalSearchIconImagePath == null ? Controller.GenerateContentUrl(@"Images\Main_menu_search_icon.png") : this.GlobalSearchIconImagePath;
         string globalSentenceValue = Controller.GetGlobalSentenceValue("CommonLibrary.Common.MvcLibCommonMessages.SearchTitle", "Search");

         _globalSearchIcon = new MVCViewImage
         {
            Id = "globalSearchIcon",
            Controller = Controller,
            Source = new StringValueWrapper(imgPath),
            Alt = new StringValueWrapper(globalSentenceValue)
         };
         // Clicking the icon performs a redirect rather than an Ajax call; the search text is read
         // from the text box form element through a lambda, so the text box only needs to exist by
         // the time the trigger renders.
         _globalSearchIcon.OnClick.Add(new MVCViewElementRedirectToActionTrigger
         {
            ReleaseName = "Marketplace",
            AreaName = "GlobalSearch",
            ControllerName = "GlobalSearch",
            ActionName = "Index",
            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
            {
               new MVCViewArgument {
                  Name = "allWords2Search",
                  Value = new MVCViewFormElementArgumentValue {
                     Element = () => this._globalSearchTextBox
                  }
               }
            })
         });
      }

      private void InitializeGlobalSearchTextBox()
      {
         string globalSentenceValue = Controller.GetGlobalSentenceValue("CommonLibrary.Common.MvcLibCommonMessages.SearchTitle", "Search");
         _globalSearchTextBox = new MVCViewTextBox
         {
            Id = "quickSearchGlobal",
            CssClass = "TextBox",
            PlaceHolder = new StringValueWrapper(globalSentenceValue + "..."),

         };


         _globalSearchTextBox.Autocomplete = BooleanValueWrapper.FALSE;
         // Enter is tied to globalSearchIcon, the icon's Id, so renaming one requires renaming the
         // other.
         _globalSearchTextBox.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger("globalSearchIcon"));

      }

      /// <summary>
      /// Base attributes are written first, then zero cell padding and spacing on the table tag.
      /// </summary>
      protected override void WriteAttributes(HtmlTextWriter writer)
      {
         base.WriteAttributes(writer);
         WriteAttribute("cellpadding", "0", writer);
         WriteAttribute("cellspacing", "0", writer);
      }
      protected override void WriteChildren(HtmlTextWriter writer)
      {
         // The text box is created before the icon, because the icon's search argument points at
         // it.
         this.InitializeGlobalSearchTextBox();
         this.InitializeGlobalSearchIcon();

         writer.Write("<tr><td class=\"" + _textBoxCss + "\">");
         _globalSearchTextBox.Render(writer);

         writer.Write("</td><td class=\"" + _iconCss + "\">");
         _globalSearchIcon.Render(writer);

         writer.Write("</td></tr>");


      }

      public MVCViewGlobalSearchWidget() : base(null)
      {
      }
   }
}
