namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using Fenlalio.CommonLibrary.Collections;
    using CodeMadeSimple.Common.Exceptions;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// Represents an instance of a model. Each instance of a model has a unique container name.
    /// Instances are given expression wrapper classes to make possible for the view resolvers to
    /// render things dependent on state variables. Helper methods are given to add child instances
    /// so that it is possible to define the relation. These child instances only have meaning at the point in
    /// a view resolver rendering time (and its intended and only use). There are also methods to
    /// bind page elements to the value nodes under the relates instances, so that the view resolvers may
    /// render tags based on the visibility flags or to render tags with the node values.
    /// </summary>
    [Serializable]
    public abstract class MVCInstanceModelBase : MVCModelBase
    {
        /// <summary>
        /// Models start as new until loading code sets this to false.
        /// </summary>
        private bool _isNew = true;
        private StringValueWrapper _modelKey;
        private UrlValueWrapper _previousContextUrl;
        private StringValueWrapper _previousContextLabel;
        private UrlValueWrapper _callBackUrl;
        /// <summary>
        /// Shared static instance. Assign a new wrapper rather than mutating this one.
        /// </summary>
        private BooleanValueWrapper _displayViewAsPopup = BooleanValueWrapper.FALSE;
        /// <summary>
        /// Empty prefix by default, so element ids are used as given.
        /// </summary>
        private StringValueWrapper _viewElementsPrefix = new StringValueWrapper("");
        private StringValueWrapper _currentPageName;
        private MVCInstanceModelBase _parentModel;
        private Dictionary<string, MVCViewElementData> _elementsData;
        private Dictionary<string, MVCInstanceModelBase> _childModels;
        private Dictionary<string, IValueNode> _valueBinds;
        private string _currentControllerName;
        private MessageCollection messages;
        private Dictionary<string, bool> _mvvmPermissions = new Dictionary<string, bool>();
        /// <summary>
        /// MinValue means the instance has never been accessed.
        /// </summary>
        private DateTime _lastAccessTime = DateTime.MinValue;

        /// <summary>
        /// Indicates if the model is new or was created from data of an existing instance. This value is default <c>true</c>.
        /// </summary>
        public bool IsNew
        {
            get
            {
                return _isNew;
            }
            set
            {
                _isNew = value;
            }
        }

        /// <summary>
        /// The last time this instance was accessed 
        /// </summary>
        public DateTime LastAccessTime
        {
            get { return _lastAccessTime; }
            set { _lastAccessTime = value; }
        }

        /// <summary>
        /// The unique key of the model. This key is always unique on the current <see cref="Context"/>.
        /// </summary>
        public virtual StringValueWrapper ModelKey
        {
            get
            {
                return _modelKey;
            }
            set
            {
                _modelKey = value;
            }
        }

        /// <summary>
        /// The url of the previous context. Any "Messages" argument is removed from the url when it is set.
        /// </summary>
        public UrlValueWrapper PreviousContextUrl
        {
            get
            {
                return _previousContextUrl;
            }
            set
            {
                // Only the first Messages argument is removed, together with its leading
                // separator. For example, "a?Messages=x&b=1" becomes "a&b=1". Setting null throws
                // because HasValue is read first.
                if (value.HasValue && value.Value.Contains("Messages"))
                {
                    System.Text.RegularExpressions.Regex regExp = new System.Text.RegularExpressions.Regex("([\\?\\&])Messages\\s*=\\s*[^\\&]*");
                    if (regExp.IsMatch(value.Value))
                    {
                        value.Value = regExp.Replace(value.Value, "", 1);
                    }
                }
                _previousContextUrl = value;
            }
        }

        /// <summary>
        /// The text used to go back to to previous context. This value is usually set from a request parameter
        /// named <c>"PreviousContext"</c>.
        /// </summary>
        public StringValueWrapper PreviousContextLabel
        {
            get
            {
                return _previousContextLabel;
            }
            set
            {
                _previousContextLabel = value;
            }
        }

        /// <summary>
        /// The current url of this page
        /// </summary>
        public UrlValueWrapper CurrentUrl { get; set; }

        /// <summary>
        /// Sets whether the view should be displayed as popup
        /// </summary>
        public BooleanValueWrapper DisplayViewAsPopup
        {
            get { return _displayViewAsPopup; }
            set { _displayViewAsPopup = value; }
        }

        /// <summary>
        /// Sets the Url to the callback, the url where we want to go after the action
        /// </summary>
        public UrlValueWrapper CallBackUrl
        {
            get { return _callBackUrl; }
            set { _callBackUrl = value; }
        }

        /// <summary>
        /// Prefixes element ids (DO NOT USE)
        /// </summary>
        public StringValueWrapper ViewElementsPrefix
        {
            get { return _viewElementsPrefix; }
            set { _viewElementsPrefix = value; }
        }

        /// <summary>
        /// The className of the viewelement that is calling at this moment.
        /// It can be changed by the logic, but it is meant to be consistent with what it's called.
        /// Changing it affects the context of the call, such as which element keys are available to the model, what the ViewResolver will render, etc.
        /// Changing it should only be done when really necessary by the library developer, and not the module/project developer.
        /// </summary>
        public StringValueWrapper CurrentPageName
        {
            get { return _currentPageName; }
            set { _currentPageName = value; }
        }

        /// <summary>
        /// The current controller name being invoked in ASP.NET World
        /// This has a strong correlation with the CurrentPageName. 
        /// This is the name of the controller that we are using AT THIS MOMENT, 
        /// and not the pageName, aka. the name of the view we are going to render
        /// </summary>
        public string CurrentControllerName
        {
            get { return _currentControllerName; }
            set { _currentControllerName = value; }
        }
    
        /// <summary>
        /// The parent model of this instance. This value is set by the parent instance when adding the child instance e.g.
        /// <c>parent.AddChildInstance("childKey",childInstance)</c>.
        /// </summary>
        public virtual MVCInstanceModelBase ParentModel
        {
            get
            {
                return _parentModel;
            }
            internal set
            {
                // Set only from AddChildModel inside this assembly.
                if (_parentModel != value)
                {
                    _parentModel = value;
                }
            }
        }

        /// <summary>
        ///  Permissions to definin what actions the user is able to make over the model fields 
        /// Fields are variable in this structure so they must be defined on model implementation constructors
        /// </summary>
        public Dictionary<string, bool> MVVMChangePermissions
        {
            get
            {
                // Recurses up to the root, so all models in one tree read and write the same
                // permission dictionary.
                if (ParentModel != null)
                {
                    return ParentModel.MVVMChangePermissions;
                }
                else
                {
                    return _mvvmPermissions;
                }
            }
        }

        /// <summary>
        /// The default constructor.
        /// </summary>
        public MVCInstanceModelBase()
        { }

        /// <summary>
        /// Fills the attributes required by the model. Override in derived models when needed.
        /// </summary>
        public virtual void FillRequiredModelAttributes()
        { }

        /// <summary>
        /// Sets the desired language on every multi language value node of this model.
        /// When no language is given, the effective default language of the current user is used.
        /// </summary>
        /// <param name="language">The language to set</param>
        public void UpdateMultiLanguageDesiredCulture(string language)
        {
            // Null or empty input falls back to the current user's effective default language.
            if (string.IsNullOrEmpty(language))
            {
                language = UserContext.CurrentUserContext.GetEffectiveDefaultLanguage();
            }
            UpdateMultiLanguageDesiredCulture((INode)this, language);
        }

        /// <summary>
        /// Depth-first walk over the whole node tree under this model, including nested
        /// collections.
        /// </summary>
        private void UpdateMultiLanguageDesiredCulture(INode p_node, string p_language)
        {
            if (p_node is MultiLanguageStringValueNode)
            {
                ((MultiLanguageStringValueNode)p_node).DesiredLanguage = p_language;
            }
            if (p_node.ChildNodesCount > 0)
            {
                foreach (INode childNode in p_node.ChildNodes)
                {
                    UpdateMultiLanguageDesiredCulture(childNode, p_language);
                }
            }
        }

        /// <summary>
        /// Reserved for registering a script file to render with the view. It currently performs no action.
        /// </summary>
        public void AddScriptToRender(string scriptFile)
        {
        }

        /// <summary>
        ///  Adds given value node and correspondent html element name to binding dictionary
        /// An html element may be a javascript element
        /// Note that all html elements must have the model prefix and must be provided without it
        /// <param name="elementName">Html element name</param>
        /// <param name="valueNode">The value node to bind to html element</param>
        /// </summary>
        public virtual void AddValueBind(string elementName, IValueNode valueNode)
        {
            // Throws rather than ignoring bad input, because a bind with no name or no node could
            // never be resolved later.
            if (string.IsNullOrEmpty(elementName))
            {
                throw ExceptionsHelper.GetStringArgumentException("elementName", elementName);
            }
            if (valueNode == null)
            {
                throw new System.ArgumentNullException("valueNode");
            }

            // The value binds are shared with the root model
            if (_valueBinds == null)
            {
                // All models in a tree share the root's dictionary, so a bind added on a child is
                // visible from the root and from siblings.
                MVCInstanceModelBase rootModel = this;
                while (rootModel.ParentModel != null)
                {
                    rootModel = rootModel.ParentModel;
                }
                // Created lazily on the root, the first time any model in the tree binds.
                if (rootModel._valueBinds == null)
                {
                    rootModel._valueBinds = new Dictionary<string, IValueNode>();
                }
                _valueBinds = rootModel._valueBinds;
            }

            // If it contains a value node check the current language or in case it doesn't exist define the default language 
            //as the current (based on the languages list)
            if (valueNode is MultiLanguageStringValueNode)
            {
                MultiLanguageStringValueNode mlsValueNode = (MultiLanguageStringValueNode)valueNode;
                // Sets a language only when none is set, so an explicitly chosen language is kept.
                if (String.IsNullOrWhiteSpace(mlsValueNode.DesiredLanguage) == true)
                {
                    mlsValueNode.DesiredLanguage = UserContext.CurrentUserContext.CurrentLanguage;
                }
            }
            // A second bind with the same name replaces the first.
            _valueBinds[elementName] = valueNode;
        }

        /// <summary>
        /// Gets a binded element
        /// </summary>
        /// <param name="elementName">The binded element name to get</param>
        /// <returns></returns>
        public IValueNode GetBindedValueNode(string elementName)
        {
            if (string.IsNullOrEmpty(elementName))
            {
                throw ExceptionsHelper.GetStringArgumentException("elementName", elementName);
            }
            IValueNode valueNode = null;
            // A missing dictionary and an unknown name both throw the same ArgumentException.
            if (_valueBinds == null || _valueBinds.TryGetValue(elementName, out valueNode) == false)
            {
                throw new ArgumentException("The mapped value node for the element name \"" + elementName + "\" was not found!");
            }
            return valueNode;
        }

        /// <summary>
        /// Adds a child model to the menu
        /// </summary>
        /// <param name="childModel">Model to add to child Model list</param>
        public void AddChildModel(MVCInstanceModelBase childModel)
        {
            if (childModel == null)
            {
                throw new ArgumentNullException("childModel");
            }
            // A model can belong to one parent only, and only once.
            if (childModel.ParentModel != null)
            {
                if (childModel.ParentModel == this)
                {
                    throw new ArgumentException("The supplied childModel was already added!");
                }
                else
                {
                    throw new ArgumentException("The supplied childModel already has a parent!");
                }
            }
            if (ModelKey == null)
            {
                throw new ArgumentException("The current model ModelKey is null! You cannot add child models on a model without ModelKey.");
            }
            if (ModelKey.HasValue == false)
            {
                throw new ArgumentException("The current model ModelKey does not have a value! You cannot add child models on a model without ModelKey.");
            }
            if (childModel.ModelKey == null)
            {
                throw new ArgumentException("The supplied childModel ModelKey is null!");
            }
            if (childModel.ModelKey.HasValue == false)
            {
                throw new ArgumentException("The supplied childModel ModelKey does not have a value!");
            }
            // A child that already has its own bind dictionary would lose those binds, because
            // later binds go to the root's dictionary. The child must therefore be added before it
            // binds.
            if (childModel._valueBinds != null && !object.ReferenceEquals(childModel._valueBinds, this._valueBinds))
            {
                throw new ArgumentException("The supplied childModel has value binds! Please add the childModel before adding a value bind to it.");
            }
            if (_childModels == null)
            {
                _childModels = new Dictionary<string, MVCInstanceModelBase>();
            }
            // Keyed by the child's local key. A duplicate key throws here, before the child is
            // changed.
            _childModels.Add(childModel.ModelKey.Value, childModel);
            // The key becomes qualified. For example, "Order" + "Line" gives "Order.Line", so keys
            // stay unique across the tree.
            childModel.ModelKey.Value = ModelKey.Value + "." +
                childModel.ModelKey.Value;
            // Locked so the qualified key cannot drift from the dictionary entry.
            childModel.ModelKey.ReadOnly = true;
            // Set last, after all checks, so a failed add leaves the child without a parent.
            childModel.ParentModel = this;
        }

        /// <summary>
        /// Gets a child model by its key
        /// </summary>
        /// <param name="key">The key of the model</param>
        /// <returns></returns>
        public MVCInstanceModelBase GetChildModel(string key)
        {
            return GetChildModel(key, true);
        }

        /// <summary>
        /// Gets a child model by it's key
        /// </summary>
        /// <param name="key">The key of the model</param>
        /// <param name="throwError">If true, throws an exception if child model does not exist,
        /// otherwise returns null</param>
        /// <returns></returns>
        internal MVCInstanceModelBase GetChildModel(string key, bool throwError)
        {
            if (string.IsNullOrEmpty(key))
            {
                throw ExceptionsHelper.GetStringArgumentException("key", key);
            }
            MVCInstanceModelBase childModel = null;
            // With throwError false, an unknown key returns null. An empty key still throws.
            if ((_childModels == null || _childModels.TryGetValue(key, out childModel) == false) && throwError != false)
            {
                throw new ArgumentException(String.Format("The child model \"{0}\" was not found!", key));
            }
            return childModel;
        }

        /// <summary>
        /// Add a view element data object for a view element
        /// </summary>
        /// <param name="key">The view element key</param>
        /// <param name="data">The view element data object to add</param>
        public void AddElementData(string key, MVCViewElementData data)
        {
            if (string.IsNullOrEmpty(key))
            {
                throw new ArgumentNullException("key");
            }
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            if (_elementsData == null)
            {
                _elementsData = new Dictionary<string, MVCViewElementData>();
            }
            // Overwrites any existing entry for the key.
            _elementsData[key] = data;
            // The data object's Key is kept equal to the key it is stored under.
            data.Key = key;
        }

        /// <summary>
        /// Verifies if a view element data object exists for a view element
        /// </summary>
        /// <param name="key">The view element data to remove</param>
        /// <returns></returns>
        public bool HasElementData(string key)
        {
            return (GetElementData(key) != null);
        }

        /// <summary>
        /// Remove a view element data object for a view element
        /// </summary>
        /// <param name="key">The view element data to remove</param>
        public void RemoveElementData(string key)
        {
            // Removing an unknown key throws instead of being ignored.
            if (HasElementData(key) == false)
            {
                throw new ArgumentException(String.Format("Cannot remove data from the element \"{0}\" because it does not exists in the list!", key));
            }
            this._elementsData.Remove(key);
        }

        /// <summary>
        /// Gets a view element data object by its key
        /// </summary>
        /// <param name="key">The view element key</param>
        /// <returns></returns>
        public MVCViewElementData GetElementData(string key)
        {
            MVCViewElementData valueToRet = null;
            if (_elementsData != null)
            {
                // A null key throws ArgumentNullException from the dictionary lookup.
                _elementsData.TryGetValue(key, out valueToRet);
            }
            return valueToRet;
        }

        /// <summary>
        /// The messages that wil lbe shown after the model is loaded
        /// </summary>
        public MessageCollection Messages
        {
            get
            {
                return messages;
            }
            set
            {
                messages = value;
            }
        }

        /// <summary>
        /// Occurs before serialization of the instance model
        /// </summary>
        /// <param name="setXmlIgnoreFieldsAsNull"></param>
        internal void OnBeforeSerialization(bool setXmlIgnoreFieldsAsNull = false)
        {
            if (setXmlIgnoreFieldsAsNull)
            {
                // Sorted by name so the properties are cleared in a fixed order.
                var instanceModelProperties = this.GetType().GetProperties().OrderBy(property => property.Name);

                foreach (var property in instanceModelProperties)
                {
                    bool xmlIgnoreAttributeDefined = Attribute.IsDefined(property, typeof(System.Xml.Serialization.XmlIgnoreAttribute));
                    if (xmlIgnoreAttributeDefined)
                    {
                        // A value-type property or one without a setter throws here.
                        property.SetValue(this, null, null);
                    }
                }
            }
        }
    
    }
}
