/*
 * Renders a page-help video control as a div. The div holds a button that opens a video dialog.
 * When the viewer has not yet acknowledged the video, it also holds an auto-opening help dialog
 * built around that same video dialog. All of this happens in WriteChildren: it first builds or
 * reuses the video dialog through CreateMVCVideoTutorialDialog, then takes the button's click
 * trigger from it, then optionally builds the help dialog, and finally renders the button before
 * the help dialog. The string wrappers and sizes set by the caller pass unchanged into the two
 * dialogs, so they must be assigned before rendering.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System;
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public sealed class MVCVideoTutorialWidget : MVCViewWidget
    {
        /// <summary>
        /// Starts as FALSE, so a widget with nothing assigned shows the help dialog when it
        /// renders.
        /// </summary>
        private BooleanValueWrapper _videoAcknowledged = BooleanValueWrapper.FALSE;
        public BooleanValueWrapper VideoAcknowledged
        {
            get
            {
                return _videoAcknowledged;
            }

            // A null assignment is turned back into FALSE, so WriteChildren can read
            // VideoAcknowledged without a null check; the wrapper is still expected to hold a
            // value.
            set
            {
                if (value == null)
                {
                    _videoAcknowledged = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _videoAcknowledged = value;
                }
            }
        }

        public IValueWrapper<string> VideoTutorialHelpTitle { get; set; }

        public IValueWrapper<string> VideoTutorialMessage { get; set; }
        public IValueWrapper<string> VideoPublishCode { get; set; }

        public IValueWrapper<string> AcknowledgeVideoLabel { get; set; }

        public IValueWrapper<string> AcknowledgeVideoMessage { get; set; }

        public IValueWrapper<string> ClickToSeeText { get; set; }

        public IValueWrapper<string> ClickToSeeAltText { get; set; }

        public IValueWrapper<string> ShowVideoText { get; set; }

        public IValueWrapper<string> SkipVideoText { get; set; }

        public IValueWrapper<string> SkipVideoAltText { get; set; }

        /// <summary>
        /// Pixel sizes of the video, which CreateMVCVideoTutorialDialog pads to size the video
        /// dialog.
        /// </summary>
        public int VideoHeight { get; set; }

        public int VideoWidth { get; set; }

        protected override string TagName => "div";

        private MVCVideoTutorialHelpDialog _helpDialog;
        public MVCVideoTutorialHelpDialog HelpDialog { get => _helpDialog; private set => _helpDialog = value; }

        private MVCVideoTutorialDialog _videoDialog;
        public MVCVideoTutorialDialog VideoDialog { get => _videoDialog; private set => _videoDialog = value; }

        private MVCViewButton _videoHelpBtn;
        public MVCViewButton VideoHelpBtn { get => _videoHelpBtn; private set => _videoHelpBtn = value; }

        public MVCVideoTutorialWidget() : base()
        {

        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);

            // The video dialog must exist before the button and the help dialog, since both take
            // their behaviour from it; later renders get back the same instance.
            VideoDialog = CreateMVCVideoTutorialDialog();

            VideoHelpBtn = new MVCViewButton()
            {
                Id = "VideoHelpIcon",
                Controller = Controller,
                Text = new StringValueWrapper(Controller.GetGlobalSentenceValue("CommonLibrary.Common.CommonMessages.MVCControllerBaseVideoHelpBtnText", "PAGE HELP VIDEO")),
                CssClass = "DialogOpenBtn",
                Alt = ClickToSeeAltText,
            };
            // Clicking the button runs the trigger supplied by the video dialog.
            VideoHelpBtn.OnClick.Add(VideoDialog.CreateGetVideoTutorialDialogTrigger());

            // The help dialog is built only when acknowledgement is false, and it is opened
            // automatically.
            if (!VideoAcknowledged.Value.Value)
            {
                HelpDialog = new MVCVideoTutorialHelpDialog(VideoDialog)
                {
                    Id = "dialogHelp",
                    Title = VideoTutorialHelpTitle,
                    Controller = Controller,
                    AutoOpen = BooleanValueWrapper.TRUE,
                    AcknowledgeVideoLabel = AcknowledgeVideoLabel,
                    AcknowledgeVideoMessage = AcknowledgeVideoMessage,
                    SkipVideoText = SkipVideoText,
                    SkipVideoAltText = SkipVideoAltText,
                    ShowVideoText = ShowVideoText,
                    VideoTutorialMessage = VideoTutorialMessage,
                    VideoTutorialHelpTitle = VideoTutorialHelpTitle
                };

                // The help dialog has a fixed size of 550 by 330, whatever the video size.
                HelpDialog.DialogWidth.Value = new Nullable<int>(550);
                HelpDialog.DialogHeight.Value = new Nullable<int>(330);
            }

            // The button is written first, then the help dialog when one exists; the video dialog
            // is passed to the help dialog and is not rendered here.
            VideoHelpBtn.Render(writer);

            if (HelpDialog != null)
            {
                HelpDialog.Render(writer);
            }
        }

        /// <summary>
        /// Creates the video dialog on the first call and returns the same one afterwards, so
        /// VideoPublishCode, VideoWidth and VideoHeight are read only once; later changes don't
        /// affect an existing dialog.
        /// </summary>
        public MVCVideoTutorialDialog CreateMVCVideoTutorialDialog()
        {
            if (VideoDialog == null)
            {
                VideoDialog = new MVCVideoTutorialDialog()
                {
                    Id = "dialogVideo",
                    Controller = Controller,
                    VideoPublishCode = VideoPublishCode
                };
                VideoDialog.Display = MVCViewElementDisplay.Block;
                VideoDialog.Attributes["Style"] = "text-align:center; vertical-align: middle";
                // The dialog is padded around the video: a 640 by 360 video gives a 740 by 450
                // dialog.
                VideoDialog.DialogWidth.Value = new Nullable<int>(VideoWidth + 100);
                VideoDialog.DialogHeight.Value = new Nullable<int>(VideoHeight + 90);
            }
            return VideoDialog;
        }
    }
}
