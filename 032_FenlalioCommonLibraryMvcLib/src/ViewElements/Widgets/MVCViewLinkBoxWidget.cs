/*
 * Renders a titled box as an HTML table. The box has one row per child element and one clickable
 * link per folder. Folders are queued through AddFolderLink and turned into link and delete-image
 * elements only during WriteChildren. Each link and image is stored in the controller's ViewData
 * under its generated id, and clicking it posts the folder name and code to the Folder or
 * DeleteFolder action over Ajax. When the box has neither fields nor folders, it shows a
 * translated "No X available." message instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Entities;
using System.Web.Mvc;
using System.Web;
using System.Web.UI.WebControls;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewLinkBoxWidget : MVCViewElement
    {
        #region Constructor

        public MVCViewLinkBoxWidget(string sentenceCode = null)
            : base(sentenceCode)
        {
            // Kept in a private copy so WriteChildren can emit it as the header's
            // data-sentencecode attribute.
            this.SentenceCode = sentenceCode;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string _releaseName = string.Empty;

        #endregion

        #region Fields

        /// <summary>
        /// Must be set before rendering, because WriteChildren reads Title.Value for the header and
        /// for the empty-box message.
        /// </summary>
        public IValueWrapper<string> Title { get; set; }

        private string SentenceCode { get; set; }

        /// <summary>
        /// Rendered in list order, each in its own single-cell row above the folder rows.
        /// </summary>
        public List<MVCViewElement> Fields = new List<MVCViewElement>();
        public List<FolderLinkDefinition> Folders = new List<FolderLinkDefinition>();

        #endregion

        #region Implementation of abstract members

        protected override string TagName
        {
            get { return "div"; }
        }

        #endregion

        #region Properties

        public string ReleaseName
        {
            get { return _releaseName; }
            set { _releaseName = value; }
        }

        /// <summary>
        /// Called with the folder name as both arguments to get each link's text, so it must be set
        /// whenever Folders is non-empty.
        /// </summary>
        public Func<string, string, IValueWrapper<string>> TranslatedTextFunction
        {
            get { return _translatedTextFunction; }
            set { _translatedTextFunction = value; }
        }

        private Func<string, string, IValueWrapper<string>> _translatedTextFunction;

        #endregion

        #region Overridden members

        #region WriteChildren override method

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            writer.Write("<table class=\"LinkBoxWidget\"><tr class=\"TitleBar\">");
            // If even one folder can be deleted, every folder row gets a second cell, so the
            // header spans two columns. In that case the header is written without the
            // data-sentencecode attribute.
            var deletable = Folders.Count(f => f.CanDelete) > 0;
            if (deletable)
                writer.Write("<th colSpan=\"2\">");
            else
            {
                if (string.IsNullOrEmpty(this.SentenceCode))
                    writer.Write("<th>");
                else
                {
                    var sentenceCode = string.Format("<th data-sentencecode=\"{0}\">", this.SentenceCode);
                    writer.Write(sentenceCode);
                }
            }
            writer.Write(Title.Value);
            writer.Write("</th>");
            writer.Write("</tr>");
            if (Fields.Count > 0 || Folders.Count > 0)
            {
                foreach (var field in Fields)
                {
                    // Visibility is resolved before InvisibleByResource is read, and a field is
                    // skipped only when that flag is explicitly true.
                    Controller.SetElementVisibility(field);
                    if (field.InvisibleByResource != null)
                        if ((bool)field.InvisibleByResource)
                            continue;
                    writer.Write("<tr>");
                    writer.Write("<td>");
                    field.Render(writer);
                    writer.Write("</td>");
                    writer.Write("</tr>");
                }
                foreach (var folder in Folders)
                {
                    writer.Write("<tr>");
                    writer.Write("<td>");
                    var link = CreateFolderLink(folder);
                    link.Render(writer);
                    // Rows of non-deletable folders still get an empty second cell, which keeps
                    // the column count equal to the header span.
                    if (deletable)
                    {
                        writer.Write("</td><td>");
                        if (folder.CanDelete)
                        {
                            var delete = CreateFolderDeleteButton(folder);
                            delete.Render(writer);
                        }
                    }
                    writer.Write("</td>");
                    writer.Write("</tr>");
                }
            }
            else
            {
                // Builds the label key from the screen code with the title inserted twice, falling
                // back to the title itself. For example, a title of "Reports" with the default
                // sentence gives "No Reports available.".
                var noElements = string.Format(Controller.GetGlobalSentenceValue("Global.Messages.NoXAvailable", "No {0} available."), Controller.GetScreenElementLabelSentenceValue(Controller.ScreenCode + ".tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBox" + this.Title.Value + "Cell_boxBox" + this.Title.Value, this.Title.Value));
                writer.Write("<tr><td><span class=\"Italic\">" + noElements + "</span></td></tr>");
            }
            writer.Write("</table>");
        }

        private MVCViewLink CreateFolderLink(FolderLinkDefinition def)
        {
            // The id drops spaces and turns double and single quotes into underscores, so "My
            // 'Docs'" becomes lnkLinkMy_Docs_. Names that differ only in these characters map to
            // the same id and the same ViewData key.
            var id = string.Format("lnkLink{0}", def.FolderName.Replace(" ", string.Empty).Replace("\"", "_").Replace("'", "_"));
            var link = new MVCViewLink()
            {
                Id = id,
                Controller = Controller,
                Text = this.TranslatedTextFunction.Invoke(def.FolderName, def.FolderName),
            };

            // A click calls the current area and controller's Folder action via Ajax, passing the
            // folder name and code as named arguments.
            var callAction = new MVCViewElementCallActionTrigger
            {
                AreaName = Controller.AreaName,
                ControllerName = Controller.ControllerName,
                ActionName = "Folder",
                Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>()
                {
                    new MVCViewArgument() { Name = "FolderName", Value = new StringValueWrapper(def.FolderName) },
                    new MVCViewArgument() { Name = "FolderCode", Value = new StringValueWrapper(def.FolderCode) }
                }),
                UseAjax = true
            };

            link.OnClick.Add(callAction);
            Controller.ViewData[id] = link;
            return link;
        }

        private MVCViewImage CreateFolderDeleteButton(FolderLinkDefinition def)
        {
            // Uses the same id scheme as CreateFolderLink with an imgDelete prefix, so a folder's
            // link and delete image share a suffix.
            var id = string.Format("imgDelete{0}", def.FolderName.Replace(" ", string.Empty).Replace("\"", "_").Replace("'", "_"));
            var image = new MVCViewImage()
            {
                Id = id,
                Controller = Controller,
                Source = new StringValueWrapper(Controller.GenerateContentUrl("Images\\clear.png")),
                CssClass = "Pointer"
            };

            // Inserts the folder name into the translated confirmation text, then escapes double
            // quotes in the result.
            var confirm = string.Format(Controller.GetGlobalSentenceValue("Global.Messages.ConfirmDeleteFolder",
                "Are you sure you want to delete folder {0}?"), def.FolderName).Replace("\"", "\\&quot;");

            // Same arguments as the folder link, but it targets DeleteFolder and asks the user to
            // confirm before the call.
            var callAction = new MVCViewElementCallActionTrigger
            {
                AreaName = Controller.AreaName,
                ControllerName = Controller.ControllerName,
                ActionName = "DeleteFolder",
                Arguments = new MVCViewArgumentCollection(new List<MVCViewArgument>()
                {
                    new MVCViewArgument() { Name = "FolderName", Value = new StringValueWrapper(def.FolderName)},
                    new MVCViewArgument() { Name = "FolderCode", Value = new StringValueWrapper(def.FolderCode) }
                }),
                UseAjax = true,
                ConfirmationMessage = new StringValueWrapper(confirm)
            };

            image.OnClick.Add(callAction);
            Controller.ViewData[id] = image;
            return image;
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Appends without checking for duplicates; the order of calls sets the order of folder
        /// rows.
        /// </summary>
        public void AddFolderLink(string folderName, string folderCode, bool canDelete)
        {
            this.Folders.Add(new FolderLinkDefinition()
            {
                FolderName = folderName,
                FolderCode = folderCode,
                CanDelete = canDelete
            });
        }

        #endregion
    }

    #region Class: FolderLinkDefinition

    /// <summary>
    /// Plain data for one folder row. CanDelete decides whether a delete image is rendered and
    /// whether the whole box uses two columns.
    /// </summary>
    public class FolderLinkDefinition
    {
        #region Fields

        public string FolderName { get; set; }

        public string FolderCode { get; set; }

        public bool CanDelete { get; set; }

        #endregion
    }

    #endregion
}
