/*
 * Wraps an MVCStep in a view element rendered as a div, which also holds lists of child elements
 * and child steps and an optional label. Lock state is kept in a local field and pushed onto the
 * wrapped step both when IsLocked is set and when RealStep is assigned, so either can be set
 * first. Visibility has no local copy: it is read from and written to the wrapped step.
 */
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewStep : MVCViewElement, IMVCViewLabeledElement
    {
        private MVCStep _realStep;

        private bool _isLocked;
        /// <summary>
        /// The field keeps the value even when no step is attached, so a step assigned later still
        /// receives it.
        /// </summary>
        public bool IsLocked
        {
            get { return _isLocked; }
            set { 
                _isLocked = value;
                if (this._realStep != null)
                {
                    this._realStep.IsLocked = value;
                }
            }

        }

        public MVCViewStep(string sentenceCode = null)
            : base(sentenceCode)
        {
        }


        public List<IMVCViewElement> ChildElements
        {
            get { return _childElements; }
        }

        public List<MVCViewStep> ChildSteps
        {
            get { return _childSteps; }
        }

        private List<IMVCViewElement> _childElements = new List<IMVCViewElement>();
        private List<MVCViewStep> _childSteps = new List<MVCViewStep>();

        public MVCViewLabel AssociatedLabel { get; set; }

        private bool _printable;
        public bool Printable { get { return _printable; } set { _printable = value; } }

        protected override string TagName
        {
            get { return "div"; }
        }


        public bool HasChildSteps { get { return ChildSteps.Count > 0; } }



        public MVCStep RealStep
        {
            get
            {
                return this._realStep;
            }
            // Copies the stored lock state onto the new step at once; the lock is written without
            // a null check, so a step is expected here.
            set
            {
                this._realStep = value;
                this._realStep.IsLocked = _isLocked;
            }
        }

        public override IValueWrapper<bool?> IsVisible
        {
            // Reads the wrapped step, so RealStep must be assigned before visibility is read.
            get
            {
                return BooleanValueWrapper.FromValue(RealStep.IsVisible);
            }
            set
            {
                // The write is dropped when the wrapper holds no value or no step is attached.
                if (value.HasValue && RealStep != null)
                {
                    RealStep.IsVisible = value.Value.Value;
                }
            }
        }
    }
}
