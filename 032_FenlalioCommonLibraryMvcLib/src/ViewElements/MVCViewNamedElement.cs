/*
 * Gives view elements a client-side name and registers a value bind on the controller's model,
 * then adds enabled and read-only state on top of that. MVCViewNamedElement works out ClientName
 * from Name (or Id) through the controller, adding the VB_ prefix when the element's value node is
 * an IValueNode and binding is not avoided. That same name is the key passed to the model's
 * AddValueBind during rendering or UpdateModelBinds. MVCViewEnableElement takes IsEnabled from an
 * explicit setting, otherwise from the value node, otherwise true. It writes disabled, useteaser
 * and readonly attributes and records a change permission for each view-model trigger on the
 * controller's model instance.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public class MVCViewNamedElement : MVCViewElement
    {
        /// <summary>
        /// Prefix placed on the client name of elements whose value is bound to an IValueNode.
        /// </summary>
        public static readonly string BINDED_ELEMENT_NAME_PREFIX = "VB_";
        public static readonly int BINDED_ELEMENT_NAME_PREFIX_LENGTH = BINDED_ELEMENT_NAME_PREFIX.Length;

        private string _name;
        private string _clientName;

        /// <summary>
        /// When unset, the getter returns BooleanValueWrapper.FALSE, so callers get a non-null
        /// wrapper whenever this field is null.
        /// </summary>
        private IValueWrapper<bool?> _avoidValueBinding;
        /// <summary>
        /// To support settings on element to avoid the automatic value binding. As we have two legacy ways of setting this value  
        /// </summary>
        public virtual IValueWrapper<bool?> AvoidValueBinding
        {
            get
            {
                if (_avoidValueBinding != null)
                {
                    return _avoidValueBinding;
                }

                return BooleanValueWrapper.FALSE;
            }
            set { _avoidValueBinding = value; }
        }

        [Obsolete("This property is obsolete. Should use AvoidValueBinding instead!")]
        public bool ShouldUpdateMap { get; set; }

        /// <summary>
        /// Computed on first read and then cached. A name worked out before Controller is assigned
        /// keeps the raw Name, and an empty result is recomputed on every read.
        /// </summary>
        public string ClientName
        {
            get
            {
                if (string.IsNullOrEmpty(_clientName))
                {
                    GetNameToRender();
                }

                return _clientName;
            }
        }

        /// <summary>
        /// Falls back to Id when no name, or an empty one, was set.
        /// </summary>
        public string Name
        {
            get
            {
                if (!string.IsNullOrEmpty(_name))
                {
                    return _name;
                }

                return this.Id;
            }
            set { _name = value; }
        }

        public MVCViewNamedElement(string sentenceCode) : base(sentenceCode) { }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);

            RenderName(writer);
        }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if (!(this is MVCViewAddRemoveList)) // Add remove list must render base several times. That is for add / remove by the user
            {
                base.RenderInternal(writer);
            }

            AddValueBind();
        }

        /// <summary>
        /// Registers the bind without rendering, using the same ClientName key as a render would.
        /// </summary>
        public override void UpdateModelBinds()
        {
            AddValueBind();
        }

        /// <summary>
        /// Bind has to be added before everything else for the binding to work
        /// but the bind is only added to the treeForm when we call Render on it 
        /// </summary>               
        private void AddValueBind()
        {
            // The bind is added only when the element is bound and both Controller and its
            // UntypedModel exist. The key is ClientName, so bound elements register under their
            // VB_-prefixed name.
            IValueNode binding = null;

            if (this.HasValueNodeBind())
            {
                // We're sure that the value returned is a IValueNode due to the check in HasValueNodeBind()
                binding = this.ValueNode() as IValueNode;
            }

            if (binding != null && Controller != null && Controller.UntypedModel != null)
            {
                Controller.UntypedModel.AddValueBind(ClientName, binding);
            }
        }

        /// <summary>
        /// Checks if the element should be bound to a property in the form tree or not.
        /// </summary>
        /// <returns>true/false</returns>        
        private bool HasValueNodeBind()
        {
            // An AvoidValueBinding that is unset, empty, null or false does not block binding. A
            // null node fails the IValueNode check and returns false.
            if (ValueNode != null && !(AvoidValueBinding != null && AvoidValueBinding.HasValue && AvoidValueBinding.Value != null &&
                AvoidValueBinding.Value.Value == true) && ValueNode() is IValueNode)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// For example, with Name "Amount" and a bound IValueNode, this gives "VB_" followed by
        /// Controller.GetName("Amount"). Without a controller, it is just "Amount".
        /// </summary>
        protected void GetNameToRender()
        {
            _clientName = Name;

            if (Controller != null)
            {
                if (this.HasValueNodeBind())
                {
                    _clientName = BINDED_ELEMENT_NAME_PREFIX + Controller.GetName(Name);
                }
                else
                {
                    _clientName = Controller.GetName(Name);
                }
            }
        }

        /// <summary>
        ///     Render the name only if the value binding is not to be avoided.
        /// </summary>
        /// <param name="writer"></param>
        protected virtual void RenderName(HtmlTextWriter writer)
        {
            // Render name only if AvoidValueBinding is false
            if (AvoidValueBinding != null && AvoidValueBinding.HasValue && AvoidValueBinding.Value != null &&
                AvoidValueBinding.Value.Value == false)
            {
                // A wrapper with no value, or with a null value, therefore produces no name
                // attribute, just as an explicit true does.
                WriteAttribute(HtmlTextWriterAttribute.Name, ClientName, writer);
            }
        }
    }

    public class MVCViewEnableElement : MVCViewNamedElement
    {
        /// <summary>
        /// Null means not set explicitly, which lets IsEnabled fall back to the value node.
        /// </summary>
        private bool? _isEnabled = null;
        private bool? _isReadonly = null;

        /// <summary>
        /// Precedence: an explicit setting wins, then the node's IsEnabled, then true. For example,
        /// with no explicit value and a node reporting false, the result is false.
        /// </summary>
        public bool IsEnabled
        {
            get
            {
                bool isEnabled = true;

                INode workFlowEditMode = ValueNode != null ? ValueNode() : null;

                if (_isEnabled != null)
                {
                    isEnabled = _isEnabled.Value;
                }
                else if (workFlowEditMode != null)
                {
                    isEnabled = workFlowEditMode.IsEnabled;
                }

                return isEnabled;
            }
            set { _isEnabled = value; }
        }

        /// <summary>
        /// False unless set explicitly. Unlike IsEnabled, it does not look at the value node.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                if (_isReadonly == null)
                {
                    return false;
                }

                return _isReadonly.Value;
            }
            set
            {
                _isReadonly = value;
            }
        }

        public MVCViewEnableElement(string sentenceCode = null) : base(sentenceCode) { }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);

            RenderIsEnabled(writer);
        }

        /// <summary>
        /// Setting IsEnabled here stores an explicit false that stays for later renders. Doing it
        /// before the base render makes the attributes written during that render reflect it.
        /// </summary>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            if(DisableByResource != null && DisableByResource.Value) 
            {
                IsEnabled = false;
            }

            base.RenderInternal(writer);
        }

        protected virtual void RenderIsEnabled(HtmlTextWriter writer)
        {
            bool isEnabled = this.IsEnabled;
            // Span elements never get disabled or readonly attributes. A disabled element with
            // UseTeaser gets useteaser="true" instead of disabled.
            if (isEnabled == false && TagName != SPAN_TAG)
            {
                if (UseTeaser)
                {
                    WriteAttribute("useteaser", "true", writer);
                }
                else
                {
                    WriteAttribute(HtmlTextWriterAttribute.Disabled, "disabled", writer);
                }
            }

            if (this.IsReadOnly == true && TagName != SPAN_TAG)
            {
                WriteAttribute(HtmlTextWriterAttribute.ReadOnly, "readonly", writer);
            }
        }

        protected override void WriteOnClickAttribute(HtmlTextWriter writer)
        {
            // A disabled element keeps its onclick only in teaser mode.
            if(IsEnabled || UseTeaser) 
            {
                base.WriteOnClickAttribute(writer);
            }
        }

        /// <summary>
        /// Gathers the update-view-model triggers from both OnChange and OnClick. For each one, it
        /// stores whether the element can currently change the value (enabled and not read-only) on
        /// the controller's model instance. The key is "ViewModelKey|PropertyKey", with an empty
        /// property part when PropertyKey is null, for example "Order|Quantity". An existing entry
        /// is overwritten, so triggers sharing a key keep the value from the last one.
        /// </summary>
        protected override void KeepPermissions2MVVM()
        {
            base.KeepPermissions2MVVM();

            if (OnChange.Count > 0 || OnClick.Count > 0)
            {
                var updateViewModelTriggers = OnChange.FindAll(o => o is MVCViewElementUpdateViewModelTrigger);
                updateViewModelTriggers.AddRange(OnClick.FindAll(o => o is MVCViewElementUpdateViewModelTrigger));

                if (updateViewModelTriggers.Count > 0 && Controller != null && Controller.ModelKey != null && Controller.ModelKey.HasValue && !string.IsNullOrEmpty(Controller.ModelKey.Value))
                {
                    MVCInstanceModelBase modelInstance = Controller.GetModelInstance(Controller.ModelKey.Value);

                    if (modelInstance != null)
                    {
                        string key = null;
                        MVCViewElementUpdateViewModelTrigger updateViewModelTrigger;
                        foreach (var trigger in updateViewModelTriggers)
                        {
                            updateViewModelTrigger = (MVCViewElementUpdateViewModelTrigger)trigger;

                            key = $"{updateViewModelTrigger.ViewModelKey}|{(updateViewModelTrigger.PropertyKey != null ? updateViewModelTrigger.PropertyKey.Value : "")}";

                            if(!modelInstance.MVVMChangePermissions.ContainsKey(key)) 
                            {
                                modelInstance.MVVMChangePermissions.Add(key, false);
                            }

                            modelInstance.MVVMChangePermissions[key] = IsEnabled && !IsReadOnly;
                        }
                    }
                }
            }
        }
    }
}
