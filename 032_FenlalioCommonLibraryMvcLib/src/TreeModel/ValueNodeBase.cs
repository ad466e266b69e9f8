namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using Collections;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Typed value node. Assigning Value re-parents node values in the tree and raises
    /// TypedValueChanged only when the value actually changes.
    /// </summary>
    [Serializable]
    public class ValueNodeBase<T, CT> : NodeBase<CT>, IValueNode<T>, IValueNode, INode, Expressions.IValueWrapper<T>, Expressions.IValueWrapper, IMVCViewArgumentValue where CT: INode
    {
        private ValueNodeValueChangedEventHandler _valueChanged;
        /// <summary>
        /// Event fired when value changed
        /// </summary>
        public event ValueNodeValueChangedEventHandler ValueChanged
        {
            // Lock-free subscription. The combined delegate is published only if the field still
            // holds the snapshot it was built from; otherwise the loop retries, so concurrent adds
            // are not lost.
            add
            {
                ValueNodeValueChangedEventHandler valueChanged = _valueChanged;
                ValueNodeValueChangedEventHandler comparand;
                do
                {
                    comparand = valueChanged;
                    ValueNodeValueChangedEventHandler handler3 = (ValueNodeValueChangedEventHandler)Delegate.Combine(comparand, value);
                    // CompareExchange returns the field's prior content. A mismatch with the
                    // snapshot means another thread changed it in between.
                    valueChanged = System.Threading.Interlocked.CompareExchange(ref _valueChanged, handler3, comparand);
                }
                while (!object.ReferenceEquals(valueChanged, comparand)); 
            }
            // Same retry pattern as add. Delegate.Remove returns null once the last handler is
            // gone.
            remove
            {
                ValueNodeValueChangedEventHandler valueChanged = _valueChanged;
                ValueNodeValueChangedEventHandler comparand;
                do
                {
                    comparand = valueChanged;
                    ValueNodeValueChangedEventHandler handler3 = (ValueNodeValueChangedEventHandler)Delegate.Remove(comparand, value);
                    valueChanged = System.Threading.Interlocked.CompareExchange(ref _valueChanged, handler3, comparand);
                }
                while (!object.ReferenceEquals(valueChanged, comparand)); 
            }
        }
        /// <summary>
        /// Derived nodes may override this to return false.
        /// </summary>
        public virtual bool CreateDynamicNodeIdentifierOnValue { get { return true; } }

        private T _originalValue;
        private T _value;
        private ValueNodeValueChangedEventHandler<T, CT> _typedValueChanged;
        /// <summary>
        /// Nodes are not required by default. SetAsRequired swaps in a wrapper that always yields
        /// true.
        /// </summary>
        private Expressions.DelegateValueWrapper<bool> _isRequiredAttribute = new Expressions.DelegateValueWrapper<bool>(()=>false);

        /// <summary>
        /// Constructor.
        /// </summary>
        public ValueNodeBase()
            : base()
        { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ValueNodeBase(INode parentNode)
            : base(parentNode)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public ValueNodeBase(T value)
            : this()
        {
            // Value is set first so it goes through SetAttributeValue and parents an INode value.
            // OriginalValue is then matched to it, so a freshly built node reports IsDirty false.
            Value = value;
            OriginalValue = value;
        }

        #region IValueNode<T,CT> Membri di

        /// <summary>
        /// Event fired when value changed
        /// </summary>
        public event ValueNodeValueChangedEventHandler<T, CT> TypedValueChanged
        {
            add
            {
                ValueNodeValueChangedEventHandler<T, CT> valueChanged = _typedValueChanged;
                ValueNodeValueChangedEventHandler<T, CT> comparand;
                do
                {
                    comparand = valueChanged;
                    ValueNodeValueChangedEventHandler<T, CT> handler3 = (ValueNodeValueChangedEventHandler<T, CT>)Delegate.Combine(comparand, value);
                    valueChanged = System.Threading.Interlocked.CompareExchange(ref _typedValueChanged, handler3, comparand);
                }
                while (!object.ReferenceEquals(valueChanged, comparand));
            }
            remove
            {
                ValueNodeValueChangedEventHandler<T, CT> valueChanged = _typedValueChanged;
                ValueNodeValueChangedEventHandler<T, CT> comparand;
                do
                {
                    comparand = valueChanged;
                    ValueNodeValueChangedEventHandler<T, CT> handler3 = (ValueNodeValueChangedEventHandler<T, CT>)Delegate.Remove(comparand, value);
                    valueChanged = System.Threading.Interlocked.CompareExchange(ref _typedValueChanged, handler3, comparand);
                }
                while (!object.ReferenceEquals(valueChanged, comparand));
            }
        }

        /// <summary>
        /// Returns the default value. 
        /// </summary>
        public T DefaultValue
        {
            // The cast assumes GetDefaultValue returns a T or null. An override returning another
            // type throws InvalidCastException.
            get { return (T)GetDefaultValue(); }
        }

        /// <summary>
        /// Indicates whether a value was set for this value node.
        /// </summary>
        public virtual bool HasValue
        {
            // Uses Object.Equals so value types never compare as null. For a value-type T this is
            // always true.
            get { return !Object.Equals(Value, null); }
        }

        /// <summary>
        /// Gets or sets the wrapper that holds the "IsRequired"
        /// attribute of the node.
        /// </summary>
        public Expressions.DelegateValueWrapper<bool> IsRequiredAttribute
        {
            get { return _isRequiredAttribute; }
            set { _isRequiredAttribute = value; }
        }

        /// <summary>
        /// Gets or sets the value of the node.
        /// </summary>
        public virtual T Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Always raises the change event and moves the parent link. Call SetAttributeValue
                // directly to skip either.
                SetAttributeValue(value, true, true);
            }
        }
  
        /// <summary>
        /// Gets and sets the original value that was loaded.
        /// </summary>
        public virtual T OriginalValue
        {
            get
            {
                return _originalValue;
            }
            set
            {
                _originalValue = value;
            }
        }

        #endregion
        #region IValueNode Membri di
        /// <summary>
        /// Returns or sets object depedible original value from base.
        /// </summary>
        object IValueNode.OriginalValue
        {
            get
            {
                return OriginalValue;
            }
            set
            {
                // A value of the wrong type throws InvalidCastException. Null for a value-type T
                // throws on unboxing.
                OriginalValue = (T)value;
            }
        }

        /// <summary>
        /// Returns an object dependible default value from base.
        /// </summary>
        object IValueNode.DefaultValue
        {
            get { return GetDefaultValue(); }
        }

        /// <summary>
        /// Retunrs or sets an object dependible internal value from base.
        /// </summary>
        object IValueNode.Value
        {
            get
            {
                return Value;
            }
            set
            {
                Value = (T)value;
            }
        }
        #endregion
        #region IValueWrapper Membri di
        /// <summary>
        /// Returns or sets an object dependible content.
        /// </summary>
        object Expressions.IValueWrapper.Value
        {
            get
            {
                return Value;
            }
            set
            {
                Value = (T)value;
            }
        }
        #endregion
        /// <summary>
        /// Gets or sets whether the node is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Rules: both null is clean, only Value null is dirty, otherwise compare with
                // OriginalValue, then check children.
                if (Value == null && OriginalValue == null)
                    return false;

                if (Value == null)
                    return true;

                // Uses T's Equals override. Reference types without one compare by identity, so a
                // replaced but equal-looking object counts as dirty.
                if (Value.Equals(OriginalValue) == false)
                {
                    return true;
                }

                // Even when the value itself is unchanged, any dirty child makes this node dirty.
                if (HasChildNodes)
                {
                    foreach (var node in this.ChildNodes)
                    {
                        if (node.IsDirty)
                            return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Sets the value for this node.
        /// </summary>
        /// <param name="value">The value as string.</param>
        public void SetValue(string value)
        {
            // Disabled nodes silently ignore string input.
            if (IsEnabled == true)
            {
                // Null or empty input clears the value instead of being parsed.
                if (string.IsNullOrEmpty(value) == false)
                    SetValueFromStringInternal(value);
                else
                {
                    ClearValue();
                }
            }
        }

        /// <summary>
        /// Method for validating the content of this value node.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public virtual bool ValidateContent(string value)
        {
            return true;
        }

        /// <summary>
        /// Sets the value internally from a string
        /// </summary>
        /// <param name="value">A string representation of the value to set to this node.</param>
        protected virtual void SetValueFromStringInternal(string value)
        {}

        /// <summary>
        /// Gets the default value for this node. 
        /// </summary>
        /// <returns></returns>
        public virtual object GetDefaultValue()
        {
            return default(T);
        }

        /// <summary>
        /// Resets the value to default.
        /// </summary>
        public void ResetValue()
        {
            Value = default(T);
        }

        /// <summary>
        /// Sets the value as the Value setter does (re-parenting), raising the change event unless
        /// triggerValueChanged is false.
        /// </summary>
        public void SetAttributeValue(T value, bool triggerValueChanged = true)
        {
            SetAttributeValue(value, triggerValueChanged, true);
        }

        /// <summary>
        /// Central setter. changeParent keeps the tree in step with the value; triggerValueChanged
        /// controls the event. Equal values are a no-op, so no event and no re-parenting.
        /// </summary>
        public void SetAttributeValue(T value, bool triggerValueChanged, bool changeParent)
        {
            if (!Object.Equals(_value, value))
            {
                T oldValue = _value;
                // The old INode value is detached before the field changes, so a node is never a
                // child under both the old and the new value.
                if (oldValue != null)
                {
                    if (changeParent)
                    {
                        if (oldValue is Fenlalio.CommonLibrary.MvcLib.TreeModel.INode)
                        {
                            var node = oldValue as Fenlalio.CommonLibrary.MvcLib.TreeModel.INode;
                            if (node != null)
                            {
                                ((INode)this).RemoveChildNode(node);
                            }
                        }
                    }
                }
                // Stored before the new child is attached and before handlers run, so handlers
                // reading Value see the new value.
                this._value = value;
                if (value is INode)
                {
                    INode node = (INode)(object)value;
                    if (changeParent)
                    {
                        ((INode)this).AddChildNode(node);
                    }
                }
                // The event receives the value as passed in and the previously stored value.
                if (triggerValueChanged)
                {
                    this.OnValueChanged(value, oldValue);
                }
            }
        }

        /// <summary>
        /// Returns a string representing the node
        /// </summary>
        public override string ToString()
        {
            // Returns null, not an empty string, when there is no value.
            string text = null;
            if (HasValue)
            {
                text = Value.ToString();
            }
            return text;
        }

        /// <summary>
        /// Clears the value of this node.
        /// </summary>
        protected virtual void ClearValue()
        {
            Value = default(T);
        }

        /// <summary>
        /// Actions to perform in the derived classes when the validation method is called.
        /// </summary>
        protected override bool OnValidate()
        {
            bool isValid = base.OnValidate();

            return isValid;
        }

        /// <summary>
        /// A action that is performed when the value of this attribute node changes. This action is not performed for child elements value changes. 
        /// </summary>
        protected virtual void OnValueChanged(object value, object oldValue)
        {
            // The typed event is raised first, then the untyped one.
            if (_typedValueChanged != null)
            {
                _typedValueChanged(new ValueNodeValueChangedEventArguments<T, CT>()
                {
                    Attribute = this,
                    NewValue = (T)value,
                    OldValue = (T)oldValue,
                });
            }
            if (_valueChanged != null)
            {
                _valueChanged(new ValueNodeValueChangedEventArguments()
                {
                    Attribute = this,
                    NewValue = value,
                    OldValue = oldValue,
                });
            }
        }

        private string GetRequiredMessageUniqueId()
        {
            // For a node whose NodeId.Name is "Email" this yields "EmailRequiredMsg".
            return String.Format("{0}RequiredMsg", this.NodeId.Name);
        }

        /// <summary>
        /// Call this method to signal that the node value is required.
        /// </summary>
        public void SetAsRequired()
        {
            // Replaces the whole wrapper, so any previously assigned condition is discarded.
            IsRequiredAttribute = new Expressions.DelegateValueWrapper<bool>(() => { return true; });
        }

        /// <summary>
        /// The argument name is written only on request. The value text always comes from
        /// GetWritableValue.
        /// </summary>
        public void WriteValue(MVCViewArgument arg, System.IO.TextWriter writer, bool writeArgumentName, bool isClientSide, System.Web.Mvc.HttpVerbs method)
        {
            if (writeArgumentName)
            {
                MVCHelper.WriteArgumentName(writer, arg, method, isClientSide);
            }
            MVCHelper.WriteArgumentValue(writer, arg, GetWritableValue(), isClientSide);
        }

        public virtual string GetWritableValue()
        {
            // Formatting uses the library's current MVC culture rather than the thread culture, so
            // numbers and dates are written consistently.
            return Convert.ToString(Value, Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.Current);
        }

        public string GetUrlArgumentValue(string argName, out bool wrappValue)
        {
            // Values from this node are never wrapped.
            wrappValue = false;
            return this.GetWritableValue();
        }
    }

    /// <summary>
    /// Untyped variant holding object values under INode children.
    /// </summary>
    [Serializable]
    public class ValueNodeBase : ValueNodeBase<object, INode>
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ValueNodeBase()
            : base()
        { }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ValueNodeBase(INode parentNode)
            : base(parentNode)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public ValueNodeBase(object value)
            : base(value)
        { }

        /// <summary>
        /// Call this method to signal that the node value is required.
        /// </summary>
        public void SetAsRequired()
        {
            IsRequiredAttribute = new Expressions.DelegateValueWrapper<bool>(() => { return true; });
        }

    }
}
