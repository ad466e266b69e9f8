/*
 * Renders a tab-style toolbar as one HTML table row. The row holds, in order: the left elements,
 * up to MaxFolderCount folder tabs, an extra tab for a selected folder past that limit, a
 * drop-down of the remaining folders, a filler cell and the right elements. Before writing,
 * ProcessSelected adds btn-main to the element whose Id ends with the selected value's text. That
 * value comes from the Selected delegate, falling back to DefaultSelected. Each folder's
 * visibility is decided by Controller.SetElementVisibility, and each tab link is stored in
 * Controller.ViewData under its id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    /// <summary>
    /// T is a value type whose ToString() text is matched against the endings of element ids.
    /// </summary>
    public class MVCViewToolBarWidget<T> : MVCViewFolderWidget where T : struct
    {
        /// <summary>
        /// Used when Selected returns null.
        /// </summary>
        public T DefaultSelected { get; set; }
        /// <summary>
        /// Must be set before rendering, because GetSelected invokes it without a null check.
        /// </summary>
        public Func<T?> Selected { get; set; }

        /// <summary>
        /// The item Selected gives; null when Selected is not set or gives none.
        /// </summary>
        public T? SelectedItem
        {
            get { return Selected == null ? null : Selected(); }
        }

        protected override string DefaultCssClass
        {
            get
            {
                return "ToolBar";
            }
        }

        public MVCViewToolBarWidget(string sentenceCode = null)
            : base(sentenceCode)
        {
        }

        private T GetSelected()
        {
            var selected = Selected();
            if (!selected.HasValue)
                return DefaultSelected;
            return selected.Value;
        }


        /// <summary>
        /// Searches LeftElements before RightElements and returns the first Id ending with the
        /// selected value's text, or null when none matches. Example: the value text "Summary"
        /// matches Id "btnSummary". It would also match "btnSubSummary", so whichever comes first
        /// wins.
        /// </summary>
        private string GetSelectedId()
        {
            var selected = GetSelected();
            if (LeftElements != null && LeftElements.Count > 0)
            {
                foreach (MVCViewElement elem in LeftElements)
                {
                    if (elem.Id.EndsWith(selected.ToString()))
                        return elem.Id;
                }
            }

            if (RightElements != null && RightElements.Count > 0)
            {
                foreach (MVCViewElement elem in RightElements)
                {
                    if (elem.Id.EndsWith(selected.ToString()))
                        return elem.Id;
                }
            }
            return null;
        }

        /// <summary>
        /// Appends " btn-main" to every element in both lists whose Id equals the found id. Ids
        /// containing PreviousStep or NextStep keep their class.
        /// </summary>
        private void ProcessSelected()
        {
            string selected = GetSelectedId();
            if (selected != null)
            {
                if (LeftElements != null && LeftElements.Count > 0)
                {
                    foreach (MVCViewElement elem in LeftElements)
                    {
                        if (selected.Equals(elem.Id))
                        {
                            if (!elem.Id.Contains("PreviousStep") && !elem.Id.Contains("NextStep"))
                                elem.CssClass = elem.CssClass + " btn-main";
                        }
                    }
                }
                if (RightElements != null && RightElements.Count > 0)
                {
                    foreach (MVCViewElement elem in RightElements)
                    {
                        if (selected.Equals(elem.Id))
                        {
                            if (!elem.Id.Contains("PreviousStep") && !elem.Id.Contains("NextStep"))
                                elem.CssClass = elem.CssClass + " btn-main";
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds a folder's tab link with id "lnkLinkTop{Name}", translated text and the folder's
        /// click triggers, and registers the link in Controller.ViewData under that id.
        /// </summary>
        private MVCViewLink CreateFolderLink(FolderDataContract folder)
        {
            string id = String.Format("lnkLinkTop{0}", folder.Name);
            MVCViewLink link = new MVCViewLink(folder.SentenceCode)
            {
                Id = id,
                Controller = Controller,
                Text = TranslatedTextFunction(folder.Name, folder.Label)
            };
            link.OnClick.Add(CreateFolderArgumentCollection(folder));
            Controller.ViewData[id] = link;
            return link;
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            ProcessSelected();

            MVCViewDiv div = null;
            MVCViewLink link = null;

            writer.Write("<table cellspacing=\"0\" cellpadding=\"0\" style=\"width: 100%;\"><tr>");
            int selectedFolderIdx = -1;
            // A blank name falls back to the default. The first folder with that Name gives
            // selectedFolderIdx, which stays -1 when no folder matches, so no tab is marked as
            // selected.
            if (string.IsNullOrWhiteSpace(SelectedFolderName))
                SelectedFolderName = DefaultSelectedFolderName;
            for (var i = 0; i < Folders.Count; i++)
            {
                if (Folders[i].Name == SelectedFolderName)
                {
                    selectedFolderIdx = i;
                    break;
                }
            }

            if (LeftElements != null && LeftElements.Count > 0)
            {
                foreach (MVCViewElement element in LeftElements)
                {
                    // Buttons are left out in Print view; other elements always render.
                    if (!(element is MVCViewButton) || ViewMode != MVCViewElementViewMode.Print)
                    {
                        writer.Write("<td>");
                        element.Render(writer);
                        writer.Write("</td>");
                    }
                }
            }

            // Example: with 8 folders and MaxFolderCount 5, folders 0 to 4 become tabs.
            for (int i = 0; i < System.Math.Min(Folders.Count, MaxFolderCount); i++)
            {
                link = CreateFolderLink(Folders[i]);
                // Visibility must be resolved here because DisableByResource and
                // InvisibleByResource are read right after.
                Controller.SetElementVisibility(link);

                if (link.DisableByResource == true || link.InvisibleByResource == true)
                    continue;

                div = new MVCViewDiv(null);
                // "FolderSelected" for the selected index, "Folder" otherwise.
                div.CssClass = String.Format("Folder{0}", (selectedFolderIdx == i) ? "Selected" : String.Empty);
                div.Id = String.Format("div{0}", link.Id);
                div.Controller = Controller;
                div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                div.ChildElements.Add(link);
                writer.Write("<td>");
                div.Render(writer);
                writer.Write("</td>");
            }

            // A selected folder past the limit, e.g. index 6 when the limit is 5, gets its own
            // selected tab after the others.
            if (selectedFolderIdx >= MaxFolderCount)
            {
                link = CreateFolderLink(Folders[selectedFolderIdx]);
                Controller.SetElementVisibility(link);

                if (link.DisableByResource != true && link.InvisibleByResource != true)
                {
                    div = new MVCViewDiv(null);
                    div.CssClass = "FolderSelected";
                    div.Id = String.Format("div{0}", link.Id);
                    div.Controller = Controller;
                    div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    div.ChildElements.Add(link);
                    writer.Write("<td>");
                    div.Render(writer);
                    writer.Write("</td>");
                }
            }

            string selectId = String.Empty;
            bool hasOptions = false;
            // The second clause holds whenever Folders.Count >= MaxFolderCount. With exactly
            // MaxFolderCount folders, Skip yields an empty list and no drop-down is written.
            if ((Folders.Count > MaxFolderCount && selectedFolderIdx < MaxFolderCount) ||
                Folders.Count + 1 > MaxFolderCount)
            {
                // Overflow candidates are the folders past MaxFolderCount, minus the selected one,
                // which already has its own tab.
                List<FolderDataContract> availableFolders = Folders.Skip(MaxFolderCount)
                        .Where(folder => folder.Name != SelectedFolderName)
                        .ToList();
                List<FolderDataContract> workable = new List<FolderDataContract>();
                foreach (FolderDataContract d in availableFolders)
                {
                    // A throwaway link with id "lnk{Name}PerspectiveBoxLink" is used to check
                    // visibility. Only InvisibleByResource excludes a folder here, whereas the
                    // tabs also drop disabled ones.
                    var tempLink = new MVCViewLink(d.SentenceCode) { Id = String.Format("lnk{0}PerspectiveBoxLink", d.Name), Controller = Controller, Text = null };
                    Controller.SetElementVisibility(tempLink);
                    if (tempLink.InvisibleByResource != null && tempLink.InvisibleByResource.Value)
                    {
                        continue;
                    }
                    workable.Add(d);
                }
                if (workable.Count > 0)
                {
                    selectId = String.Format("sel{0}", Id);
                    MVCViewSelect select = new MVCViewSelect(null)
                    {
                        Id = selectId,
                        CssClass = "round_sb",
                        Controller = Controller
                    };
                    hasOptions = true;
                    select.Options = new MVCViewElementCollection<MVCViewOption>();
                    // On change, the chosen option's value is run as JavaScript through eval.
                    select.Attributes.Add("onchange", String.Format("eval('javascript:' + $('#{0}').val())", selectId));
                    select.ItemCreator = new MVCViewOptionClassList<FolderDataContract>(
                        workable,
                        (folder) =>
                        {
                            return CreateFolderSelectOption(folder); ;
                        });

                    div = new MVCViewDiv(null);
                    div.CssClass = "Folder";
                    div.Id = String.Format("div_sel_{0}", Id);
                    div.Controller = Controller;
                    div.Attributes.Add("style", "position:relative; font-size:0.95em");
                    div.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    div.ChildElements.Add(select);
                    writer.Write("<td>");
                    div.Render(writer);
                    writer.Write("</td>");
                }
            }
            // The script records each option's data-sentencecode in order, applies sb to the
            // select with fixed width and the enclosing div as context, then copies the codes by
            // index onto the generated list's .text items.
            if (hasOptions)
            {
                string sbDef =
@"<script type=""text/javascript"">
var " + selectId + @"Sentences = new Array();
$(""[name=" + selectId + @"] option"").each(function() { " + selectId + @"Sentences.push($(this).data(""sentencecode"")); });
$(""[name=" + selectId + @"]"").sb({ fixedwidth: true, ddCtx: function () { return $(this).closest(""div""); } });
$(""[name=" + selectId + @"]"").prev().find(""ul"").find("".text"").each(function(index) { $(this).attr(""data-sentencecode"", " + selectId + @"Sentences[index]); });
</script>";
                writer.Write(sbDef);
            }

            // A full-width filler cell pushes the right elements to the far end of the row.
            writer.Write("<td width=\"100%\">&nbsp;</td>");
            if (RightElements != null && RightElements.Count > 0)
            {
                foreach (MVCViewElement element in RightElements)
                {
                    if (!(element is MVCViewButton) || ViewMode != MVCViewElementViewMode.Print)
                    {
                        writer.Write("<td>");
                        element.Render(writer);
                        writer.Write("</td>");
                    }
                }
            }

            writer.Write("</tr></table>");
        }
    }
}
