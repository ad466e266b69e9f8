/*
 * Renders the content panels for the steps of the MVCViewStepManager that the controller returns
 * for AssociatedStepManagerId. In StepByStep mode every unlocked step gets a wrapper div, and only
 * the real manager's current step is displayed. In Flow and FlowWithMapper modes each visible
 * unlocked step is written in sequence under an anchor bar. FlowWithMapper first writes a mapper
 * of anchor links to every visible step, and its hrefs and top anchor pair with the names used by
 * those anchor bars.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Microsoft.JScript;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewStepsPlaceHolder : MVCViewDiv
    {
        /// <summary>
        /// Id of the step manager whose steps are rendered. It must name a step manager the
        /// controller can return, because the mode checks below read the result directly.
        /// </summary>
        public string AssociatedStepManagerId { get; set; }

        protected override bool HasChildren
        {
            get { return true; }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // The placeholder's own children come first, then the mapper and the step panels.
            base.WriteChildren(writer);

            MVCViewStepManager viewStepManager = null;
            if (!string.IsNullOrEmpty(AssociatedStepManagerId))
            {
                viewStepManager = Controller.GetViewElementInstance<MVCViewStepManager>(AssociatedStepManagerId);
            }
            
            if (viewStepManager.RealManager.StepsViewMode == Models.MVCStepManagerViewMode.FlowWithMapper)
            {
                // The top anchor is named "Top", which each anchor bar's GoToTop link targets
                // through "#Top". Its Id joins the controller name with "Mapper".
                var mapper = new MVCViewMapper
                {
                    Controller = Controller,
                    Id = ("mpr" + viewStepManager.ClientId),
                    CssClass = "MapperContainer",
                    _barlist = new System.Collections.Generic.List<MVCViewAnchorLink>(),
                    TopAnchor = new MVCViewAnchor{Id = this.Controller.ControllerName +  "Mapper", CssClass = "AnchorLabel jumptarget", Name = new StringValueWrapper
                                                                                                                    {
                                                                                                                        Value = "Top"
                                                                                                                    }}
                };
                foreach (var itemStepView in viewStepManager.Steps)
                {
                    // A step needs IsVisible set, non-null and true to get a link. Every such step
                    // must have an AssociatedLabel, because its text and sentence code are read.
                    if (itemStepView.IsVisible.HasValue && itemStepView.IsVisible.Value != null && itemStepView.IsVisible.Value.Value)
                    {
                        // Each link points to "#" plus the step's ClientId, which is the name
                        // given to that step's anchor in the anchor bar below. A step ClientId of
                        // "s1" gives href "#s1".
                        var itemAchorLink = new MVCViewAnchorLink(itemStepView.AssociatedLabel.Attributes["data-sentencecode"])
                        {
                            Controller = Controller,
                            CssClass = "AnchorLink",
                            ReferedId = new StringValueWrapper{Value = itemStepView.ClientId + "Section"},
                            Text = new StringValueWrapper
                            {
                                Value = itemStepView.AssociatedLabel.Text.Value
                            },
                            Href = new StringValueWrapper("#" + itemStepView.ClientId),
                        };
                        mapper._barlist.Add(itemAchorLink);
                    }
                    
                }

                mapper.Render(writer);
            }

  
            foreach (MVCViewStep step in viewStepManager.Steps)
            {
                // Locked steps produce no output in any mode.
                if (!step.IsLocked)
                {
                    if (viewStepManager.RealManager.StepsViewMode == Models.MVCStepManagerViewMode.StepByStep)
                    {
                        // The wrapper Id joins the placeholder and step client Ids, so "ph" and
                        // "s1" give "ph_s1". Only the real manager's current step gets
                        // PlaceHolderDisplay. The other steps are still written but carry
                        // PlaceHolderHidden.
                        writer.Write("<div id=\"{0}_{1}\" class=\"{2}\">", ClientId, step.ClientId, viewStepManager.RealManager.CurrentStep != step.RealStep ? "PlaceHolderHidden" : "PlaceHolderDisplay");
                        if (step.IsVisible.HasValue && step.IsVisible.Value != null && step.IsVisible.Value.Value)
                        {
                            foreach (IMVCViewElement element in step.ChildElements)
                            {
                                element.Render(writer);
                            }
                        }
                        else
                        {
                            // A step that is not explicitly visible writes a marker for each child
                            // element instead of the element itself.
                            foreach (IMVCViewElement element in step.ChildElements)
                            {
                                element.RenderElementMarker(writer);
                            }
                        }

                        writer.Write("</div>");
                    }
                    else if (viewStepManager.RealManager.StepsViewMode == Models.MVCStepManagerViewMode.Flow ||
                             viewStepManager.RealManager.StepsViewMode == Models.MVCStepManagerViewMode.FlowWithMapper)
                    {
                        // In flow modes a step must be explicitly visible. Otherwise nothing at
                        // all is written for it.
                        if (step.IsVisible.HasValue && step.IsVisible.Value != null)
                        {
                            if (step.IsVisible.Value.Value)
                            {
                                // The anchor bar takes its title and help text from the step
                                // label. It holds a GoToTop link back to "#Top" and an anchor
                                // named with the step ClientId, which the mapper links target.
                                var anchorBar = new MVCViewAnchorBar(step.AssociatedLabel.Attributes["data-sentencecode"])
                                {
                                    Controller = Controller,
                                    Id = ("ancbar" + step.ClientId),
                                    CssClass = "AnchorContainer",
                                    HelpText = new StringValueWrapper
                                    {
                                        Value = step.AssociatedLabel.Text.Value
                                    },
                                    Title = new StringValueWrapper
                                    {
                                        Value = step.AssociatedLabel.Text.Value
                                    },
                                    GoToTop = new MVCViewLink
                                    {
                                        Id = "GoToTop",
                                        CssClass = "AnchorLink",
                                        Text = new StringValueWrapper { Value = Controller.GetGlobalSentenceValue(Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop,
                                                                                                                  Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue) },
                                        Href = new StringValueWrapper {Value = "#Top" },
                                        Name = step.ClientId
                                    },
                                    Anchor = new MVCViewAnchor(step.AssociatedLabel.Attributes["data-sentencecode"])
                                    {
                                        Id = step.ClientId + "Anchor",
                                        
                                        CssClass = "AnchorLabel jumptarget",
                                        Text = new StringValueWrapper
                                        {
                                            Value = step.AssociatedLabel.Text.Value
                                        }, 
                                        Name = new StringValueWrapper{Value= step.ClientId}
                                    }
                                };

                                anchorBar.Render(writer);
                                // In flow modes the panel is always displayed, because every
                                // visible step is written on the same page.
                                writer.Write("<div id=\"{0}_{1}\" class=\"PlaceHolderDisplay\">", ClientId, step.ClientId);
                                foreach (IMVCViewElement element in step.ChildElements)
                                {
                                    element.Render(writer);
                                }
                                writer.Write("</div>");
                            }
                        }
                    }  
                }
            }

            
        }
    }
}
