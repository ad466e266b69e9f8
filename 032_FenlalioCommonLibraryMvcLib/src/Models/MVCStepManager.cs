/*
 * Tracks the ordered steps of a multi-step form and which step is current. Moving forward uses
 * only steps that are visible, not stepped over and not locked. Moving backward uses visible steps
 * that are not stepped over and skips locked ones while it walks. Each move makes the current
 * step's nodes visible, although forward moves can opt out. Validate checks the whole Model after
 * registering the chosen steps' nodes with a validation context.
 */
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace Fenlalio.CommonLibrary.MvcLib.Models;

[Serializable]
public class MVCStepManager
{
    #region "Private Members"

    private List<MVCStep> _steps;

    private MVCStep _currentStep;

    /// <summary>
    /// Only SetCurrentStep, reached through GoToStep, updates this when the current step changes;
    /// the forward and backward moves leave it as it was.
    /// </summary>
    private MVCStep _previousCurrentStep;

    private MVCStepManagerViewMode _stepsViewMode;
    #endregion

    public MVCStep CurrentStep
    {
        get { return _currentStep; }
    }

    public List<MVCStep> Steps
    {
        get { return _steps; }
    }

    public MVCStep PreviousCurrentStep
    {
        get { return _previousCurrentStep; }
        set { _previousCurrentStep = value; }
    }

    public bool ShowErrors { get; set; }

    public MVCStepManagerMode Mode { get; set; }

    public INode Model { get; set; }

    public MVCStepManagerViewMode StepsViewMode
    {
        get { return _stepsViewMode; }
        set { _stepsViewMode = value; }
    }

    /// <summary>
    /// Rejects null, a step without an Id, and a step that is already present or shares an Id. The
    /// first visible step added becomes current: if hidden A is added and then visible B, B starts
    /// as current.
    /// </summary>
    public void AddStep(MVCStep step)
    {
        if (step == null)
        {
            throw new ArgumentNullException("step");
        }

        if (string.IsNullOrEmpty(step.Id))
        {
            throw new ArgumentException("Step does not have an Id!");
        }

        if (_steps == null)
        {
            _steps = new List<MVCStep>();
        }
        else
        {
            if (_steps.Contains(step) || _steps.FirstOrDefault(inStep => inStep.Id.Equals(step.Id)) != null)
            {
                throw new ArgumentException(string.Format("Step \"{0}\" already exists!", step.Id));
            }
        }

        _steps.Add(step);
        step.Manager = this;

        if (_currentStep == null && step.IsVisible)
        {
            _currentStep = step;
        }
    }

    public void RemoveStep(string stepId)
    {
        if (string.IsNullOrEmpty(stepId))
        {
            throw new ArgumentNullException("StepId");
        }

        if (_steps != null)
        {
            var step = _steps.FirstOrDefault(s => s.Id.Equals(stepId));
            if (step != null)
            {
                _steps.Remove(step);
                // The fallback is the first remaining step, whether visible or not, or null when
                // the list is now empty.
                if (_currentStep != null && _currentStep.Id.Equals(stepId))
                {//current step removed
                    if (_steps.Count > 0)
                    {
                        _currentStep = _steps[0];
                    }
                    else
                    {
                        _currentStep = null;
                    }
                }
            }
        }
    }

    public double GetCompletedPercentage()
    {
        return 0.0;
    }

    /// <summary>
    /// GetStepById throws for an empty or unknown Id, so the current step only ever changes to an
    /// existing step.
    /// </summary>
    public void GoToStep(string stepId)
    {
        MVCStep newCurrentStep = GetStepById(stepId);
        SetCurrentStep(newCurrentStep);
    }

    public MVCStep GetStepById(string stepId)
    {
        if (string.IsNullOrEmpty(stepId))
        {
            throw new ArgumentNullException("stepId");
        }

        MVCStep step = null;
        if (_steps != null)
        {
            step = _steps.FirstOrDefault(inStep => inStep.Id.Equals(stepId));
        }

        if (step == null)
        {
            throw new ArgumentException(string.Format("Step with id \"{0}\" was not found!", stepId));
        }

        return step;
    }

    /// <summary>
    /// Returns null whenever there is no current step, even when eligible steps exist.
    /// </summary>
    public MVCStep GetFirstVisibleStep()
    {
        MVCStep firstStep = null;

        if (_currentStep != null)
        {
            var visibleSteps = _steps.FindAll(o => o.IsVisible && !o.StepOver&&!o.IsLocked);
            firstStep = visibleSteps.First();
        }

        return firstStep;
    }

    public MVCStep GetLastVisibleStep()
    {
        MVCStep lastStep = null;

        if (_currentStep != null)
        {
            var visibleSteps = _steps.FindAll(o => o.IsVisible && !o.StepOver && !o.IsLocked);
            lastStep = visibleSteps.Last();
        }

        return lastStep;
    }

    /// <summary>
    /// A current step that is the last eligible one stays current. If the current step is not
    /// eligible itself, IndexOf returns -1 and the walk lands on the first eligible step. Example:
    /// with eligible steps [A, B, C] and current B, the index is 1, and i = 1 selects C.
    /// </summary>
    public void GoToNextStep(bool setNodesVisible = true)
    {
        if (_currentStep != null)
        {
            var visibleSteps = _steps.FindAll(o => o.IsVisible && !o.StepOver && !o.IsLocked).ToList();

            if (_currentStep != visibleSteps.LastOrDefault())
            {
                int currentStepIdx = visibleSteps.IndexOf(_currentStep);

                bool found = false;
                int i = 1;
                while (!found)
                {
                    if (visibleSteps.Count > currentStepIdx + i && !visibleSteps[currentStepIdx + i].IsLocked)
                    {
                        _currentStep = visibleSteps[currentStepIdx + i];
                        found = true;
                    }
                    else if (visibleSteps.Count < currentStepIdx + i)
                    {
                        found = true;
                    }
                    i++;
                }
            }

            if(setNodesVisible)
            {
                _currentStep.SetModelVisibility(true);
            }
        }
    }

    public void GoToPreviousStep()
    {
        if (_currentStep != null)
        {
            // Locked steps stay in this list, so the walk below skips them. With [A, locked B, C]
            // and current C, i = -1 reaches B and skips it, then i = -2 selects A. A current step
            // missing from the list gives index -1, the first probe falls below zero, and the
            // current step does not change.
            var visibleSteps = _steps.FindAll(o => o.IsVisible && !o.StepOver);
            if (_currentStep != visibleSteps.First())
            {
                int currentStepIdx = visibleSteps.IndexOf(_currentStep);

                bool found = false;
                int i = -1;
                while (!found)
                {
                    if (currentStepIdx + i >= 0 && visibleSteps.Count > currentStepIdx + i && !visibleSteps[currentStepIdx + i].IsLocked)
                    {
                        _currentStep = visibleSteps[currentStepIdx + i];
                        found = true;
                    }
                    else if (currentStepIdx + i < 0)
                    {
                        found = true;
                    }
                    i--;
                }
            }

            _currentStep.SetModelVisibility(true);
        }
    }

    private void SetCurrentStep(MVCStep step)
    {
        // Setting the same step again does nothing, so PreviousCurrentStep is not overwritten with
        // the current step.
        if (_currentStep != step)
        {
            _previousCurrentStep = _currentStep;
            _currentStep = step;
            _currentStep.SetModelVisibility(true);
        }
    }

    /// <summary>
    /// With a step Id, only that step's nodes are registered, and an unknown Id registers none.
    /// Without an Id, Mode becomes Active and every step's nodes are registered. In both cases
    /// ShowErrors is turned on and the whole Model is validated. The finally block disposes the
    /// context even when validation throws.
    /// </summary>
    public void Validate(string stepId)
    {
        ShowErrors = true;

        Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext validationContext = new NodeValidationContext();
        try
        {
            if (!string.IsNullOrEmpty(stepId))
            {
                var step = _steps.Find(s => s.Id == stepId);
                if (step != null && step.Nodes != null)
                {
                    validationContext.AddNodes(step.Nodes);
                }
            }
            else
            {//validate active steps - only
                Mode = MVCStepManagerMode.Active;

                foreach (var step in _steps)
                {
                    validationContext.AddNodes(step.Nodes);
                }
            }
            
            Model.Validate(null);
        }
        finally
        {
            if (validationContext != null)
                validationContext.Dispose();
        }
    }

    /// <summary>
    /// Unlike GetStepById, this returns null for an unknown Id instead of throwing.
    /// </summary>
    public MVCStep GetStep(string stepId)
    {
        return _steps.Find(s => s.Id == stepId);
    }

    /// <summary>
    /// Locked steps count here, unlike in GoToNextStep.
    /// </summary>
    public bool HasVisibleSteps()
    {
        return _steps.Any(o => o.IsVisible && !o.StepOver);
    }
}
