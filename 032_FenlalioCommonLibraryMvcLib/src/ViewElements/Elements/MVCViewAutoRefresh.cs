/*
 * Renders a div that switches its content depending on whether a boolean value node has become
 * true. A refresh counts as done only when ValueNode exists, returns a BooleanValueNode, and its
 * Value is true. On a normal render (OnAutoRefresh false), WriteChildren emits InitialElements
 * plus the refresh instruction with ShouldStop false while the flag is not yet true. Once the flag
 * is true, it emits SuccessElements plus the instruction with ShouldStop true. On an auto-refresh
 * render, the element either writes a bare AutoRefresh tag carrying the instruction's URL (not yet
 * done) or the full div (done).
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewAutoRefresh : MVCViewElement
    {
        /// <summary>
        /// Shown while the value node is not yet true. These children are rendered only on a
        /// normal, non-refresh render.
        /// </summary>
        private MVCViewElementCollection<MVCViewElement> _InitialElements;
        /// <summary>
        /// Shown once the value node's boolean is true, on both normal and auto-refresh renders.
        /// </summary>
        private MVCViewElementCollection<MVCViewElement> _SuccessElements;

        public MVCViewAutoRefresh(string sentenceCode = null) : base(sentenceCode) { }

        public MVCViewElementCollection<MVCViewElement> InitialElements
        {
            get { return _InitialElements; }
            set { _InitialElements = value; }
        }

        public MVCViewElementCollection<MVCViewElement> SuccessElements
        {
            get { return _SuccessElements; }
            set { _SuccessElements = value; }
        }

        /// <summary>
        /// Set to true when the render answers an auto-refresh request rather than building the
        /// page for the first time.
        /// </summary>
        public bool OnAutoRefresh
        {
            get;
            set;
        }

        protected override string TagName
        {
            get { return "div"; }
        }

        public MVCViewAutoRefreshInstruction AutoRefreshInstruction { get; set; }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if (!OnAutoRefresh)
            {
                base.RenderInternal(writer);
            }
            else
            {
                // For example, a BooleanValueNode whose Value is false, or a node of any other
                // type, gives false here.
                bool shouldBeRefreshed = (!(ValueNode == null || ValueNode() == null ||
                                           ValueNode() as BooleanValueNode == null ||
                                           (ValueNode() as BooleanValueNode).Value != true));

                //Render the refresh informations
                if (!shouldBeRefreshed)
                {
                    // During a refresh that is not yet done, no div or children are written at
                    // all. The output is only the self-closing AutoRefresh tag, with the URL
                    // inserted between quotes as it stands.
                    string result = AutoRefreshInstruction.GetUrl();

                    writer.Write("<AutoRefresh result=\"" + result + "\" />");
                }
                else
                {
                    base.RenderInternal(writer);
                }
            }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // A node that is not a BooleanValueNode counts as not yet refreshed.
            bool shouldBeRefreshed =
                                    (!(ValueNode == null || ValueNode() == null ||
                                       ValueNode() as BooleanValueNode == null ||
                                       (ValueNode() as BooleanValueNode).Value != true));

            // The only combination left unhandled here is not refreshed while OnAutoRefresh is
            // true. RenderInternal does not call the base render in that case.
            if (!shouldBeRefreshed && !OnAutoRefresh)
            {
                if (InitialElements != null)
                {
                    foreach (var item in InitialElements)
                    {
                        if(item != null) 
                        {
                            // A child's own controller is kept if it has one; the teaser and
                            // DisableByResource flags are only ever switched on, never off, while
                            // ViewMode is always overwritten.
                            if (item.Controller == null)
                            {
                                item.Controller = Controller;
                            }

                            if (UseTeaser)
                            {
                                item.UseTeaser = true;
                            }

                            if (UseTeaserNotEnoughCredits)
                            {
                                item.UseTeaserNotEnoughCredits = true;
                            }

                            if (DisableByResource == true)
                            {
                                item.DisableByResource = true;
                            }

                            item.ViewMode = this.ViewMode;

                            item.Render(writer);
                        }
                    }
                }

                if (AutoRefreshInstruction != null)
                {
                    // ShouldStop false tells the rendered instruction to keep refreshing while the
                    // initial content is showing.
                    AutoRefreshInstruction.ShouldStop = false;

                    AutoRefreshInstruction.Render(writer);
                }
            }
            else
            {
                if (shouldBeRefreshed)
                {
                    if (SuccessElements != null)
                    {
                        foreach (var item in SuccessElements)
                        {
                            if(item != null) 
                            {
                                if (item.Controller == null)
                                {
                                    item.Controller = Controller;
                                }

                                if (UseTeaser)
                                {
                                    item.UseTeaser = true;
                                }

                                if (UseTeaserNotEnoughCredits)
                                {
                                    item.UseTeaserNotEnoughCredits = true;
                                }

                                if (DisableByResource == true)
                                {
                                    item.DisableByResource = true;
                                }

                                item.ViewMode = this.ViewMode;

                                item.Render(writer);
                            }
                        }
                    }

                    if (AutoRefreshInstruction != null)
                    {
                        // With the success content in place, ShouldStop true marks the refresh
                        // cycle as finished.
                        AutoRefreshInstruction.ShouldStop = true;

                        AutoRefreshInstruction.Render(writer);
                    }
                }
            }
        }
    }
}
