/*
 * Renders a step menu for a wizard-like view, pairing each view step with the model-side step held
 * by RealManager. AddStep links each view step to the real step with the same Id and records which
 * view step is current, and GoToStep moves the real manager before resyncing the current view
 * step. In Flow and FlowWithMapper modes only a marker is written. Other modes build one clickable
 * div per visible step, with a number or image, a label and a lock icon, and expand the current
 * step with its errors and child-step links. RealManager must be assigned before steps are added
 * or the element is rendered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewStepManager : MVCViewElement, IMVCViewLabeledElement
    {
        const int MAX_LABEL_STRING_LENGTH = 20;

        #region Properties

        /// <summary>
        /// Ordered view steps. The list stays null until the first AddStep, and its order is the
        /// order in which the menu is rendered and numbered.
        /// </summary>
        private List<MVCViewStep> _steps;
        private int? _maxNumberOfErrors;
        /// <summary>
        /// Set by AddStep and GoToStep to the view step whose RealStep is the real manager's
        /// current step. WriteChildren does not update it when it advances the real manager.
        /// </summary>
        private MVCViewStep _currentStep;
        /// <summary>
        /// The child step written with the ItemActive class inside the current step's submenu.
        /// Nothing in this class assigns it.
        /// </summary>
        private MVCViewStep _currentChildStep;

        public MVCModelBase Model { get; set; }
        public bool ShowProgress { get; set; }
        public bool ShowValidation { get; set; }
        public bool ShowStepNumber { get; set; }

        /// <summary>
        /// Model-side step manager that holds the current step, the view mode, the error display
        /// settings and each step's errors. Every navigation and rendering path here reads it.
        /// </summary>
        private MVCStepManager _realManager;
        
        public MVCStepManager RealManager
        {
            get
            {
                return _realManager;
            }
            set
            {
                _realManager = value;
            }
        } 

        #endregion

        #region Overrides of MVCViewElement

        protected override string TagName
        {
            get { return "div"; }
        }

        /// <summary>
        /// Always reports children, so WriteChildren runs and writes the step menu.
        /// </summary>
        protected override bool HasChildren
        {
            get { return true; }
        }

        public IEnumerable<MVCViewStep> Steps
        {
            get { return _steps; }
        }

        
        public MVCViewStep CurrentStep
        {
            get
            {
                return _currentStep;
            }
        }

        public MVCViewStep CurrentChildStep
        {
            get
            {
                return _currentChildStep;
            }
            set
            {
                _currentChildStep = value;
            }
        }

        /// <summary>
        /// Falls back to 3 while unset. WriteErrors lists at most this many messages per step.
        /// </summary>
        public int MaxNumberOfErrors
        {
            get
            {
                if (!this._maxNumberOfErrors.HasValue)
                {
                    return 3;
                }
                return _maxNumberOfErrors.Value;

            }
            set
            {
                _maxNumberOfErrors = value;
            }
        }

        #endregion

        public MVCViewLabel AssociatedLabel { get; set; }

        /// <summary>
        /// Requires a non-null step whose Id RealManager can resolve. A step that is already held,
        /// or that shares an Id with a held step, is rejected. The step becomes current when its
        /// real step is the manager's current step.
        /// </summary>
        public void AddStep(MVCViewStep step)
        {
            if (step == null)
            {
                throw new ArgumentNullException("step");
            }

            if (string.IsNullOrEmpty(step.Id))
            {
                throw new ArgumentException("Step does not have an Id!");
            }

            // The real step is linked before the duplicate check, so it stays set on the passed
            // step even when that check throws.
            MVCStep realStep = RealManager.GetStepById(step.Id);
            step.RealStep = realStep;

            // The first step skips the duplicate check because there is nothing to compare it
            // against yet.
            if (this._steps == null)
            {
                this._steps = new List<MVCViewStep>();
            }
            else if(this._steps.Contains(step) || this._steps.FirstOrDefault(inStep=> inStep.Id.Equals(step.Id)) != null)
            {
                // Rejects a step equal to one already held or sharing its Id.
                throw new ArgumentException(string.Format("Step \"{0}\" already exists!", (string)step.Id) );
            }

            this._steps.Add(step);

            // A reference comparison with the real manager's current step decides which view step
            // starts as current.
            if (step.RealStep == RealManager.CurrentStep)
            {
                _currentStep = step;
            }
        }

        /// <summary>
        /// Moves the real manager first, then looks up the matching view step. If no view step has
        /// that Id, the current step becomes null. At least one step must have been added, because
        /// the lookup reads the step list.
        /// </summary>
        public void GoToStep(string stepId)
        {
            RealManager.GetStepById(stepId);
            RealManager.GoToStep(stepId);
            _currentStep = this.GetStepById(stepId);
        }

        /// <summary>
        /// Returns the first view step with that Id, or null when none matches.
        /// </summary>
        private MVCViewStep GetStepById(string stepId)
        {
            return _steps.FirstOrDefault(inStep => inStep.Id.Equals(stepId));
        }

        #region WriteAttributes

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);

            // Adds the StepManager class after the base attributes.
            WriteAttribute(HtmlTextWriterAttribute.Class, "StepManager", writer);
        } 

        #endregion

        #region RenderInternal

        /// <summary>
        /// In Flow and FlowWithMapper modes the menu is not built. Only the element marker is
        /// written.
        /// </summary>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if (RealManager.StepsViewMode == MVCStepManagerViewMode.Flow || RealManager.StepsViewMode == MVCStepManagerViewMode.FlowWithMapper)
            {
                RenderMarker(writer);
            }
            else
            {
                base.RenderInternal(writer);
            }
        }

        #endregion

        #region WriteChildren

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // PostElement is copied onto every step div and child link below, so it must be set
            // before rendering.
            if (PostElement == null)
            {
                throw new InvalidOperationException(string.Format("StepManager \"{0}\" does not have its PostElement set!", Id));
            }

            Controller.AvoidValidationSummary = true;

            // If the real current step is hidden, the real manager is advanced until a visible
            // step is current, so the menu highlights a visible step. The HasVisibleSteps check
            // keeps this from running when no step is visible.
            if (!RealManager.CurrentStep.IsVisible && RealManager.HasVisibleSteps())
            {
                while (!RealManager.CurrentStep.IsVisible && RealManager.HasVisibleSteps())
                {
                    RealManager.GoToNextStep(true);
                }

            }

            // Base children are written before the step divs, so they appear above the menu.
            base.WriteChildren(writer);

            if (ShowProgress)
            {
                int percentage = (int)RealManager.GetCompletedPercentage();
            }

            // stepCounter is the 1-based number given to the next rendered step. stepCount counts
            // the steps not hidden through IsVisible and decides which steps get a connecting
            // pipe.
            var stepCounter  = 1;
            var stepCount = 0;

            foreach (var itemStepView in this.Steps)
            {
                // Called for each step before its IsVisible is read.
                itemStepView.ValidateAccessByServiceconfiguration();
                // A step whose IsVisible is unset counts as visible. Only an explicit false
                // excludes it.
                if (itemStepView.IsVisible.HasValue && !itemStepView.IsVisible.Value.Value)
                {
                    continue;
                }

                stepCount++;
            }

            foreach (MVCViewStep step in Steps)
            {
                bool isEnabled = true;
                bool isVisible = true;

                // DisableByResource only withholds the click actions. InvisibleByResource skips
                // the step entirely without consuming a number, although the count above still
                // includes it.
                if (step.DisableByResource.HasValue && step.DisableByResource.Value)
                {
                    isEnabled = false;
                }

                if (step.InvisibleByResource.HasValue && step.InvisibleByResource.Value)
                {
                    isVisible = false;
                }

                if(step.IsVisible.HasValue && !step.IsVisible.Value.Value)
                {
                    continue;
                }

                if(isVisible)
                {
                    // Compared with the real manager's current step, which the loop above may have
                    // advanced.
                    bool isCurrentStepSelected = (step.RealStep == RealManager.CurrentStep);
                    
                    MVCViewDiv stepDiv = new MVCViewDiv();
                    stepDiv.Id = string.Format("stepDiv_{0}", stepCounter.ToString());
                    stepDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The current step gets the On classes and the rest get Off. Locked steps
                    // append the grey classes to either.
                    stepDiv.CssClass = isCurrentStepSelected ? "LeftMenuButtonOn Black" : "LeftMenuButtonOff Blue_1";
                    if(step.IsLocked)
                    {
                        stepDiv.CssClass += " MainColor8 Grey_2";
                    }

                    if (this.ShowStepNumber)
                    {
                        // A pipe is added while later counted steps remain. With three counted
                        // steps, steps 1 and 2 get stepPipe_1 and stepPipe_2, and step 3 gets
                        // none.
                        if (stepCount > stepCounter)
                        {
                            MVCViewDiv pipeDiv = new MVCViewDiv();
                            pipeDiv.Id = string.Format("stepPipe_{0}", stepCounter.ToString());
                            pipeDiv.CssClass = "pipe absoluteLeft left16 MainColor6";
                            stepDiv.ChildElements.Add(pipeDiv);
                        }

                        MVCViewDiv stepCircle = new MVCViewDiv();
                        stepCircle.Id = string.Format("stepCircle_{0}", stepCounter.ToString());
                        stepCircle.CssClass = "MainColor6 circle26 White step pull-left";
                        stepCircle.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        MVCViewSpan stepNumber = new MVCViewSpan();
                        stepNumber.Id = string.Format("stepNumber_{0}", stepCounter.ToString());
                        stepNumber.Text = new StringValueWrapper(stepCounter.ToString());

                        // For the current step the number span is nested inside an extra inner
                        // circle. Otherwise it sits directly in the outer circle.
                        if (isCurrentStepSelected)
                        {
                            MVCViewDiv stepCircleSelected = new MVCViewDiv();
                            stepCircleSelected.Id = string.Format("stepCircleSelected_{0}", stepCounter.ToString());
                            stepCircleSelected.CssClass = "MainColor4 circle22 Black stepOn";
                            stepCircleSelected.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                            stepCircleSelected.ChildElements.Add(stepNumber);

                            stepCircle.ChildElements.Add(stepCircleSelected);
                        }
                        else
                        {
                            stepCircle.ChildElements.Add(stepNumber);
                        }
                        

                        stepDiv.ChildElements.Add(stepCircle);
                    }
                    else
                    {
                        MVCViewDiv stepImage= new MVCViewDiv();
                        // Without numbers, the image class is built from the Id with "stp"
                        // removed. For example, Id "stpAddress" gives "StepImage pull-left
                        // BgAddress".
                        stepImage.CssClass = "StepImage pull-left Bg" + step.Id.Replace("stp", "");
                        stepDiv.ChildElements.Add(stepImage);
                    }

                    // The counter is advanced before the label Id is built, so the first rendered
                    // step's label carries the number 2. A manager Id of "sm" gives "lnk_sm2".
                    stepCounter++;
                    MVCViewSpan linkLabel = new MVCViewSpan();
                    linkLabel.Id = string.Format("lnk_{0}", (Id + stepCounter.ToString()));
                    linkLabel.Text = step.AssociatedLabel != null ? step.AssociatedLabel.Text : null;
                    linkLabel.CssClass = "pull-left ws_ellipsis WidthPixel150";

                    if (step.AssociatedLabel != null && step.AssociatedLabel.Attributes != null && !string.IsNullOrEmpty(step.Attributes["data-sentencecode"]))
                    {
                        linkLabel.Attributes["data-sentencecode"] = step.Attributes["data-sentencecode"];
                    }

                    stepDiv.Controller = Controller;
                    stepDiv.PostElement = PostElement;
                    if (step.InvisibleByResource.HasValue && step.InvisibleByResource.Value)
                    {
                        linkLabel.IsVisible = new BooleanValueWrapper(false);    
                    }

                    stepDiv.UseTeaser = step.UseTeaser;
                    stepDiv.UseTeaserNotEnoughCredits = step.UseTeaserNotEnoughCredits;

                    // Click actions are attached only when the step is neither disabled by
                    // resource nor locked.
                    if (isEnabled && !step.IsLocked)
                    {
                        stepDiv.OnClick.AddRange(step.OnClick);
                    }

                    stepDiv.ChildElements.Add(linkLabel);

                    // Only locked steps that are not current get the lock icon. The label's width
                    // class switches from WidthPixel150 to WidthPixel130 to make room for it.
                    if(step.IsLocked && !isCurrentStepSelected)
                    {
                        MVCViewDiv actionBullet = new MVCViewDiv();
                        actionBullet.CssClass = "StepImage stepLockIcon pull-right";
                        stepDiv.ChildElements.Add(actionBullet);

                        linkLabel.CssClass = "pull-left ws_ellipsis WidthPixel130";
                    }

                    stepDiv.Render(writer);

                    // The current step expands into a submenu table when it has child steps, or
                    // when it has errors and errors are shown (ShowErrors on or Active mode).
                    if (isCurrentStepSelected)
                    {
                        if (step.HasChildSteps || (step.RealStep.HasErrors && (RealManager.ShowErrors || RealManager.Mode == MVCStepManagerMode.Active)))
                        {
                            writer.Write("<div class=\"Spacer\">&nbsp;</div>");
                            writer.Write("<table class=\"SubMenu\" cellpadding=\"0\" cellspacing=\"0\">");

                            if (step.RealStep.HasErrors)
                            {
                                if (RealManager.ShowErrors || RealManager.Mode == MVCStepManagerMode.Active)
                                {
                                    WriteErrors(writer, step);
                                }
                            }

                            // A child step is listed only when its IsVisible is set and true.
                            // Unlike top-level steps, an unset value hides a child.
                            foreach (MVCViewStep childStep in step.ChildSteps)
                            {
                                if (childStep.IsVisible.HasValue)
                                {
                                    if (childStep.IsVisible.Value.Value)
                                    {
                                        writer.Write("<tr>");

                                        // The child step equal to CurrentChildStep gets the
                                        // ItemActive class.
                                        writer.Write(string.Format("<td{0}>", (childStep == this.CurrentChildStep)?" class=\"ItemActive\"":""));
                                        MVCViewLink childLink = new MVCViewLink();
                                        childLink.Id = string.Format("lnk_{0}", childStep.Id);

                                        childLink.Text = childStep.AssociatedLabel != null ? childStep.AssociatedLabel.Text : null;
                                        childLink.OnClick.AddRange(childStep.OnClick);
                                        childLink.Controller = Controller;
                                        childLink.PostElement = PostElement;
                                        childLink.Render(writer);

                                        writer.Write("</td>");
                                        writer.Write("</tr>");
                                    }
                                }
                            }

                            writer.Write("</table>");

                            // Skips the trailing error block, so errors already written in the
                            // submenu are not written a second time.
                            continue;
                        }
                    }

                    // For other steps, errors are written only in Active mode. A current step that
                    // meets this condition has already taken the submenu branch above.
                    if (step.RealStep.HasErrors && RealManager.Mode == MVCStepManagerMode.Active)
                    {
                        writer.Write("<table class=\"SubMenu\" cellpadding=\"0\" cellspacing=\"0\">");
                        WriteErrors(writer, step);
                        writer.Write("</table>");
                    }
                }
            }
        }

        /// <summary>
        /// The header shows the total error count, but the list is capped. Five errors with the
        /// default cap of 3 give the header with (5) followed by three descriptions. The header
        /// text comes from the global sentence "Global.MvcResources.Errors", with "Errors" as the
        /// fallback.
        /// </summary>
        private void WriteErrors(HtmlTextWriter writer, MVCViewStep step)
        {
            List<Messages.IMessage> messages = step.RealStep.GetErrors();
            writer.Write("<tr><td>");
            writer.Write(string.Format("<span class=\"Error\">{1} ({0}):<br /></span>", messages.Count, Controller.GetGlobalSentenceValue("Global.MvcResources.Errors", "Errors")));
            for (int i = 0; i < Math.Min(this.MaxNumberOfErrors, messages.Count); i++)
            {
                writer.Write(string.Format("<span class=\"ErrorDescription\">- {0}</span><br/>", messages[i].Text));
            }
            writer.Write("</td></tr>");
        }

        #endregion

        /// <summary>
        /// Passes the optional sentence code to the base element.
        /// </summary>
        public MVCViewStepManager(string sentenceCode = null) : base(sentenceCode)
        {

        }

        #region Implementation of IMVCViewLabeledElement

        public MVCViewLink ValidatorButton { get; set; }

        #endregion
    }
}
