/*
 * Renders a horizontal folder navigation bar: the first MaxFolderCount folders become links, a
 * selected folder beyond that limit is added as an extra highlighted link, and the remaining
 * folders go into a dropdown. Every link and every dropdown option carries the same Ajax call to
 * the current controller's Folder action, built from the folder's name, code and stored arguments.
 * WriteChildren does all the work at render time: it resolves the selected folder from
 * SelectedFolderName or DefaultSelectedFolderName, and it writes LeftElements and RightElements as
 * floated tables around the bar. Folders must be filled, by AddFolder or directly, and
 * TranslatedTextFunction assigned before rendering.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
   public class MVCViewFolderWidget : MVCViewElement
   {
      /// <summary>
      /// Number of folders shown as plain links before the rest move into the dropdown; it is also
      /// the index from which a selected folder counts as overflow.
      /// </summary>
      private int _maxFolderCount = 3;
      private string _defaultSelectedFolderName;
      /// <summary>
      /// Starts empty, so WriteChildren falls back to DefaultSelectedFolderName; that fallback is
      /// written back into this field during rendering.
      /// </summary>
      private string _selectedFolderName = string.Empty;
      private string _releaseName = string.Empty;
      private List<MVCViewArgument> _selectedFolderArguments;
      /// <summary>
      /// Called with a folder's Name and Label to produce link and option text; it is invoked
      /// without a null check, so it must be set before any folder is rendered.
      /// </summary>
      private Func<string, string, IValueWrapper<string>> _translatedTextFunction;
      /// <summary>
      /// Order matters: the first MaxFolderCount entries become links, and selection matches the
      /// first entry with an equal Name, so duplicate names resolve to the earliest one.
      /// </summary>
      public List<FolderDataContract> Folders = new List<FolderDataContract>();
      public MVCViewFolderWidget(string sentenceCode = null) : base(sentenceCode)
      {
      }
      protected override string TagName
      {
         get
         {
            return "div";
         }
      }
      public int MaxFolderCount
      {
         get
         {
            return _maxFolderCount;
         }
         set
         {
            _maxFolderCount = value;
         }
      }
      public string DefaultSelectedFolderName
      {
         get
         {
            return _defaultSelectedFolderName;
         }
         set
         {
            _defaultSelectedFolderName = value;
         }
      }
      public string SelectedFolderName
      {
         get
         {
            return _selectedFolderName;
         }
         set
         {
            _selectedFolderName = value;
         }
      }
      public string ReleaseName
      {
         get
         {
            return _releaseName;
         }
         set
         {
            _releaseName = value;
         }
      }
      public List<MVCViewArgument> SelectedFolderArguments
      {
         get
         {
            return _selectedFolderArguments;
         }
         set
         {
            _selectedFolderArguments = value;
         }
      }
      public Func<string, string, IValueWrapper<string>> TranslatedTextFunction
      {
         get
         {
            return _translatedTextFunction;
         }
         set
         {
            _translatedTextFunction = value;
         }
      }
      public MVCViewElementCollection LeftElements { get; set; }
      public MVCViewElementCollection RightElements { get; set; }
      /// <summary>
      /// Builds one folder link with the id lnkLinkTop followed by the folder name and registers it
      /// in the controller's ViewData under that id, so a second link for the same folder name
      /// replaces the first entry.
      /// </summary>
      private MVCViewLink CreateFolderLink(FolderDataContract folder)
      {
         String id = String.Format("lnkLinkTop{0}", folder.Name);
         MVCViewLink lnkLink = new MVCViewLink(folder.SentenceCode)
         {
            Id = id,
            Controller = Controller,
            Text = TranslatedTextFunction(folder.Name, folder.Label),
         };
         // Clicking the link fires the Ajax Folder call built from this folder.
         lnkLink.OnClick.Add(CreateFolderArgumentCollection(folder));
         lnkLink.Attributes.Add("style", "float:left; line-height:20px");
         Controller.ViewData[id] = lnkLink;
         return lnkLink;
      }

      /// <summary>
      /// Turns a folder into a dropdown option whose value is the client script the click trigger
      /// would emit; the select's onchange handler evaluates that value, so picking an option
      /// performs the same call as clicking a link.
      /// </summary>
      protected MVCViewOption CreateFolderSelectOption(FolderDataContract folder)
      {
         StringBuilder stringValue = new StringBuilder();
         // Renders the trigger for the click event into a string buffer instead of the page, which
         // captures only its script text.
         CreateFolderArgumentCollection(folder).Render(this, new HtmlTextWriter(new StringWriter(stringValue)), "click");
         string stringValueString = stringValue.ToString();
         IValueWrapper<string> text = TranslatedTextFunction(folder.Name, folder.Label);

         MVCViewOption option = new MVCViewOption(folder.SentenceCode)
         {
            Text = text,
            Value = new StringValueWrapper(stringValueString),
            Title = text
         };
         return option;
      }

      /// <summary>
      /// Builds an Ajax call to the Folder action on the current controller's area and controller.
      /// Arguments are added in a fixed order: FolderName, FolderCode, then each existing argument,
      /// then each new argument; names are not deduplicated, so a stored argument named FolderName
      /// is added alongside the built-in one.
      /// </summary>
      protected MVCViewElementCallActionTrigger CreateFolderArgumentCollection(FolderDataContract folder)
      {
         MVCViewElementCallActionTrigger callTrigger = new MVCViewElementCallActionTrigger()
         {
            AreaName = Controller.AreaName,
            ControllerName = Controller.ControllerName,
            ActionName = "Folder",
            UseAjax = true
         };
         callTrigger.Arguments = new MVCViewArgumentCollection();
         {
            callTrigger.Arguments.Add(new MVCViewArgument
            {
               Name = "FolderName",
               Value = new StringValueWrapper(folder.Name),
            });
               callTrigger.Arguments.Add(new MVCViewArgument
               {
                  Name = "FolderCode",
                  Value = new StringValueWrapper(folder.FolderCode),
               });
            // With no stored arguments, or with null lists inside them, only FolderName and
            // FolderCode are passed.
            if (folder.Arguments != null)
            {
               CustomListDataContract<FolderArgumentUpdateDataContract> existingArguments = folder.Arguments.ExistingEntities;
               if (existingArguments != null && existingArguments.Items != null)
               {
                  foreach (FolderArgumentUpdateDataContract oFolderArgument in existingArguments.Items)
                  {
                     callTrigger.Arguments.Add(new MVCViewArgument
                     {
                        Name = oFolderArgument.Name,
                        Value = new StringValueWrapper(oFolderArgument.Value),
                     });
                  }
               }
               CustomListDataContract<FolderArgumentCreateDataContract> newArguments = folder.Arguments.NewEntities;
               if (newArguments != null && newArguments.Items != null)
               {
                  foreach (FolderArgumentCreateDataContract oFolderArgument in newArguments.Items)
                  {
                     callTrigger.Arguments.Add(new MVCViewArgument
                     {
                        Name = oFolderArgument.Name,
                        Value = new StringValueWrapper(oFolderArgument.Value),
                     });
                  }
               }
            }
         }
         return callTrigger;
      }

      /// <summary>
      /// Render order: the left elements table, the folder bar div with its links and optional
      /// dropdown, the dropdown styling script, then the right elements table.
      /// </summary>
      protected override void WriteChildren(HtmlTextWriter writer)
      {
         MVCViewDiv divWidget = new MVCViewDiv
         {
            CssClass = "FolderWidget",
            ChildElements = new MVCViewElementCollection<MVCViewElement>()
         }; 
         // Index of the selected folder in Folders, or -1 when no folder name matches, in which
         // case no link gets the Selected class.
         int selectFolder = -1;
         // A blank selection, whitespace included, falls back to the default and overwrites
         // SelectedFolderName, so later reads see the default.
         if (String.IsNullOrWhiteSpace(SelectedFolderName))
         {
            SelectedFolderName = DefaultSelectedFolderName;
         }
         for (int iInd = 0; iInd < Folders.Count; iInd++)
         {
            if (Folders[iInd].Name == SelectedFolderName)
            {
               selectFolder = iInd;
               break;
            }
         }

         // Left elements are written before the folder bar div, each in its own cell of a
         // left-floated table.
         if (LeftElements != null && LeftElements.Count > 0)
         {
            writer.Write(@"<table cellspacing=""0"" cellpadding=""0"" style=""float:left; padding-top:4px""><tr>");
            foreach (MVCViewElement oElement in LeftElements)
            {
               writer.Write(@"<td>");
               oElement.Render(writer);
               writer.Write(@"</td>");
            }
            writer.Write(@"</tr></table>");

         }
         // Example: with MaxFolderCount 3 and five folders, indices 0 to 2 become links; with two
         // folders, both do.
         for (int iInd = 0; iInd < Math.Min(Folders.Count, MaxFolderCount); iInd++)
         {
            MVCViewLink lnkLink = CreateFolderLink(Folders[iInd]);
            Controller.SetElementVisibility(lnkLink);
            // Resource-based visibility is applied first; a link that resources disable or hide is
            // dropped entirely, leaving no empty wrapper div.
            if (lnkLink.DisableByResource != true && lnkLink.InvisibleByResource != true)
            {
               MVCViewDiv divWidgetLink = new MVCViewDiv
               {
                  CssClass = String.Format("Link{0}", selectFolder == iInd ? " Selected" : String.Empty),
                  Id = String.Format("div{0}", lnkLink.Id),
                  ChildElements = new MVCViewElementCollection<MVCViewElement>()
               };
               divWidgetLink.ChildElements.Add(lnkLink);
               divWidget.ChildElements.Add(divWidgetLink);
            }
         }

         // A selection past the link limit is still shown as a highlighted link after the regular
         // ones. Example: MaxFolderCount 3 and selected index 4 gives links 0, 1, 2, then 4.
         if (selectFolder >= MaxFolderCount)
         {
            MVCViewLink lnkLink = CreateFolderLink(Folders[selectFolder]);
            Controller.SetElementVisibility(lnkLink);
            if (lnkLink.DisableByResource != true && lnkLink.InvisibleByResource != true)
            {
               MVCViewDiv divWidgetLink = new MVCViewDiv
               {
                  CssClass = "Link Selected",
                  Id = String.Format("div{0}", lnkLink.Id),
                  ChildElements = new MVCViewElementCollection<MVCViewElement>()
               };

               divWidgetLink.ChildElements.Add(lnkLink);
               divWidget.ChildElements.Add(divWidgetLink);
            }
         }

         string uwSB2Name = string.Empty;
         bool uwSB2 = false;
         // The && binds tighter than ||, so the test holds whenever Folders.Count is at least
         // MaxFolderCount; the count check below decides whether a dropdown is actually built.
         if (Folders.Count > MaxFolderCount && selectFolder < MaxFolderCount || Folders.Count + 1 > MaxFolderCount)
         {
            // Folders beyond the link limit, minus the selected one already shown as a link.
            // Example: five folders, limit 3 and selected index 4 leave only index 3; exactly
            // three folders leave none, so no dropdown appears.
            List<FolderDataContract> lFoldersDto = Folders.Skip(MaxFolderCount).Where<FolderDataContract>(folder => folder.Name != SelectedFolderName).ToList();
            if (lFoldersDto.Count > 0)
            {
               uwSB2Name = String.Format("sel{0}", Id);
               MVCViewSelect viewFoldersList = new MVCViewSelect
               {
                  Id = uwSB2Name,
                  CssClass = "round_sb",
                  Controller = Controller,
                  Options = new MVCViewElementCollection<MVCViewOption>(),
               };
               // Selecting an option evaluates its value as JavaScript; that value is the rendered
               // click script from CreateFolderSelectOption.
               viewFoldersList.Attributes.Add("onchange", string.Format("eval('javascript:' + $('#{0}').val())", uwSB2Name));
               uwSB2 = true;
               // One option per remaining folder, each created by CreateFolderSelectOption.
               viewFoldersList.ItemCreator = new MVCViewOptionClassList<FolderDataContract>(lFoldersDto, folder => CreateFolderSelectOption(folder));


               MVCViewDiv divWidgetLink = new MVCViewDiv
               {
                  CssClass = "Link",
                  Id = String.Format("div_sel_{0}", Id),
                  Controller = Controller,
               };
               divWidgetLink.Attributes.Add("style", "position:relative; font-size:0.95em; top:5px");
               divWidgetLink.ChildElements = new MVCViewElementCollection<MVCViewElement>();
               divWidgetLink.ChildElements.Add(viewFoldersList);
               divWidget.ChildElements.Add(divWidgetLink);
            }
         }

         divWidget.Render(writer);

         // The script is written after the div, so the select it targets is already in the markup;
         // it runs the sb plugin with its dropdown context set to the nearest enclosing div.
         if (uwSB2)
         {
            writer.Write(@"<script type=""text/javascript""> $(""[name=");
            writer.Write(uwSB2Name);
            writer.Write(@"]"").sb({ fixedwidth: true, ddCtx: function () { return $(this).closest(""div""); } }); </script>");
         }
         if (RightElements != null && RightElements.Count > 0)
         {
            writer.Write(@"<table cellspacing=""0"" cellpadding=""0"" style=""float:right; padding-top:4px""><tr>");
            foreach (MVCViewElement oElement in RightElements)
            {
               writer.Write(@"<td>");
               oElement.Render(writer);
               writer.Write(@"</td>");
            }
            writer.Write(@"</tr></table>");
         }
      }

      /// <summary>
      /// Scans the whole collection and keeps overwriting the result, so the last trigger of type T
      /// wins; returns null when none matches.
      /// </summary>
      private T GetTriggerByType<T>(MVCViewElementTriggerCollection collection) where T : MVCViewElementTrigger
      {
         T retVal = null;
         foreach (MVCViewElementTrigger oTrigger in collection)
         {
            if (oTrigger is T)
            {
               retVal = (T)oTrigger;
            }
         }

         return retVal;
      }

      /// <summary>
      /// Appends a folder whose Label equals its name, so the translation function receives the
      /// same string twice; the folder goes after the existing ones and becomes a link only if it
      /// falls within MaxFolderCount.
      /// </summary>
      public void AddFolder(string folderName, string folderCode, FolderArgumentCUDListDataContract arguments)
      {
         FolderDataContract folder = new FolderDataContract();
         folder.Name = folderName;
         folder.Label = folderName;
         folder.FolderCode = folderCode;
         folder.Arguments = arguments;
         Folders.Add(folder);
      }
   }
}
