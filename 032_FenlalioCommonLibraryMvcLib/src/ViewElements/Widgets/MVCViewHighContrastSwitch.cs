/*
 * Renders a single button-styled link that switches the current user between regular and
 * high-contrast display. Its label is chosen from the user's current mode, and clicking it makes a
 * regular, non-Ajax call to the ToggleHighContrastMode action on the current controller's area and
 * controller.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
   public class MVCViewHighContrastSwitch : MVCViewElement
   {

      protected override string TagName
      {
         get
         {
            return "div";
         }
      }

      protected override string DefaultCssClass
      {
         get
         {
            return "HighContrastSwitch";
         }
      }

      public IValueWrapper<string> IncreaseContrastText { get; set; }

      public IValueWrapper<string> RegularDisplayText { get; set; }

      protected override void WriteChildren(HtmlTextWriter writer)
      {
         // The text is chosen at render time from the current user context: RegularDisplayText
         // while high contrast is on, IncreaseContrastText otherwise.
         MVCViewLink link = new MVCViewLink
         {
            Id = "HighContrastSwitchLink",
            CssClass = "FenlalioBlueButton",
            Text = UserContext.CurrentUserContext.InHighContrastMode ? RegularDisplayText : IncreaseContrastText,
            Controller = Controller,
         };

         link.OnClick.Add(new MVCViewElementCallActionTrigger
         {
            UseAjax = false,
            AreaName = this.Controller.AreaName,
            ControllerName = this.Controller.ControllerName,
            ActionName = "ToggleHighContrastMode"
         });

         link.Render(writer);
      }

      public MVCViewHighContrastSwitch(string sentenceCode = null) : base(sentenceCode)
      {
      }
   }
}
