/*
 * Keeps a view model alive across requests under a string key carried in the "mkey" query
 * parameter. Initialize reads that key, and UntypedModel lazily loads the model for it from the
 * injected IModelStorage. After a request executes without an exception, the controller hands
 * itself to the storage's Persist. UpdateValueNodes pushes posted form values into the model's
 * bound value nodes and records validation errors on the nodes and the model. AddModel and
 * RemoveModel delegate to the storage, passing the controller along with each call.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;
using CodeMadeSimple.Common.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;
using Fenlalio.CommonLibrary.MvcLib.StaticContent;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.AOP;

namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public class MVCInstanceControllerBase : FenlalioControllerBase, IModelManager
    {
        public const string CSS_TAG_TO_LOAD = "ALL";
        public const string JS_TAG_TO_LOAD = "ALL";
        public const string JS_TAG_TO_LOAD_WITHOUT_LAST_HIGHCHARTS = "ALL_NO_HIGHCHARTS";
        public const string MODEL_KEY_HIDDEN_FIELD_NAME = "mkey";
        // This is defined in the page and associated to all the page controls
        public StringValueWrapper ModelKey { get; set; }
        private MVCInstanceModelBase _model;
        private IModelStorage _modelsStorage;
        internal IModelStorage ModelsStorage { get { return _modelsStorage; } set { _modelsStorage = value; } }
        /// <summary>
        /// When overridden to false, UntypedModel never loads from storage and Execute never
        /// persists.
        /// </summary>
        public virtual Boolean ModelStorageEnabled { get { return true; } }
        public virtual string CSSTagToLoad { get { return CSS_TAG_TO_LOAD; } }
        public virtual string JavascriptTagToLoad { get { return JS_TAG_TO_LOAD; } }

        public virtual MVCInstanceModelBase UntypedModel
        {
            get
            {
                // Loads only once per controller instance, and only when storage is enabled and a
                // non-empty key exists. Without those conditions the getter returns whatever the
                // setter stored, possibly null.
                if (_model == null && ModelStorageEnabled)
                    if(ModelKey != null && !String.IsNullOrEmpty(ModelKey.Value))
                    {
                        // If storage returns null, the next line throws NullReferenceException.
                        _model = GetModelInstance(ModelKey.Value);
                        _model.ModelKey = ModelKey;
                    }
                return _model;
            }
            protected set
            {
                // Stamps the current ModelKey onto any model assigned, keeping model and
                // controller keys in step.
                _model = value;
                if (_model != null)
                    _model.ModelKey = ModelKey;
            }
        }

        #region CTORs

        public MVCInstanceControllerBase() : this(ServiceLocator.GetService<IModelStorage>())
        {

        }

        /// <summary>
        /// This overload builds the static content helper through the base parameterless
        /// constructor, which uses ServiceLocator.
        /// </summary>
        public MVCInstanceControllerBase(IModelStorage modelsStorage)
        {
            SetModelStorage(modelsStorage);
        }

        public MVCInstanceControllerBase(IModelStorage modelsStorage, IStaticContentHelper staticContentHelper) : base(staticContentHelper)
        {
            SetModelStorage(modelsStorage);
        }

        private void SetModelStorage(IModelStorage modelsStorage)
        {
            if(modelsStorage == null)
                throw new ArgumentNullException("modelsStorage");
            _modelsStorage = modelsStorage;
        }
       
        #endregion

        #region OVERIDEs

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Runs after base.Initialize so that Request is available for reading the query
            // string.
            InitializeModelKey();
        }

        /// <summary>
        /// Initializes the ModelKey expression, to be used with models created on previous requests
        /// </summary>
        public void InitializeModelKey()
        {
            // An empty or missing "mkey" leaves ModelKey as it was, normally null, so no stored
            // model is loaded.
            if(!String.IsNullOrEmpty(Request.QueryString[MODEL_KEY_HIDDEN_FIELD_NAME]))
            {
                ModelKey = new StringValueWrapper();
                ModelKey.Value = Request.QueryString[MODEL_KEY_HIDDEN_FIELD_NAME];
            }
        }

        /// <summary>
        /// Initializes the ModelKey value, to be used with a new model that is being created
        /// </summary>
        public void CreateModelKey()
        {
            ModelKey = new StringValueWrapper();
            // The GUID's 36-character default form has its four hyphens turned into underscores.
            // _model must already be set, or the next line throws NullReferenceException.
            ModelKey.Value = Guid.NewGuid().ToString().Replace('-', '_');
            _model.ModelKey = ModelKey;
        }

        protected override void Execute(RequestContext requestContext)
        {
            Boolean failed = true;
            // The failed flag stays true if base.Execute throws, so the finally block skips
            // Persist for failed requests.
            try
            {
                base.Execute(requestContext);
                failed = false;
            }
            catch (Exception ex) {
                // The exception is logged and rethrown, so the framework still handles the
                // failure from this controller.
                LogHelper.Instance.Error(ex);
                // Rethrowing with "throw;" keeps the original stack trace.
                throw;
            }
            finally
            {
                // An exception thrown by Persist here propagates out of Execute without being
                // logged by this method.
                if (ModelStorageEnabled && !failed)
                        _modelsStorage.Persist(this);
            }

        }

       

        #endregion

        #region HELPERs




        public MVCInstanceModelBase GetModelInstance(String modelKey)
        {
            return GetModelInstance<MVCInstanceModelBase>(modelKey);
        }

        /// <summary>
        /// Returns the ModelInstance referenced by the modelKey provided as an argument
        /// </summary>
        /// <param name="modelKey"></param>
        /// <returns></returns>
        public ModelType GetModelInstance<ModelType>(String modelKey) where ModelType : MVCInstanceModelBase
        {
            if (String.IsNullOrEmpty(modelKey))
                throw ExceptionsHelper.GetStringArgumentException("modelKey", modelKey);
            
            // Passes the enabled flag through to storage. The cast throws InvalidCastException
            // when the stored model is not a ModelType.
            ModelType ret = (ModelType)_modelsStorage.Get(modelKey, this, ModelStorageEnabled);
            return ret;
        }

        /// <summary>
        /// Every value is HTML-decoded and written back into frmData, so later readers of the
        /// collection see decoded text. Only keys with the binding prefix are bound to model value
        /// nodes.
        /// </summary>
        public virtual void UpdateValueNodes(FormCollection frmData)
        {
            if (frmData == null)
                throw new ArgumentNullException("frmData");

            if (UntypedModel == null)
                throw new NullReferenceException("The controller Model is null!");

            String[] keys = frmData.AllKeys;
            foreach (String key in keys)
            {
                if (key != null)
                {
                    frmData[key] = Server.HtmlDecode(frmData[key]);
                    //check if starts with the binding prefix
                    if (key.StartsWith(MVCViewNamedElement.BINDED_ELEMENT_NAME_PREFIX))
                    {
                        IValueNode n = UntypedModel.GetBindedValueNode(key);
                        // Invalid values are not stored. The node is marked invalid and gets an
                        // error message, and the loop continues, so every bad field is reported in
                        // one pass.
                        if (n.ValidateContent(frmData[key]))
                        {
                            n.SetValue(frmData[key]);
                        }
                        else
                        {
                            string txtValidation;

                            // Uses the localized message template when the context's controller is
                            // an MVCControllerBase, otherwise the built-in "{0} is invalid.". The
                            // offending value fills {0}.
                            if (this.ControllerContext.Controller is MVCControllerBase)
                            {
                                var ctrl = (MVCControllerBase)this.ControllerContext.Controller;
                                txtValidation = ctrl.GetGlobalSentenceValue("Global.Messages.ExpressionValidationRule", "{0} is invalid.");
                            }
                            else
                            {
                                txtValidation = "{0} is invalid.";
                            }
                            n.IsValid = false;
                            n.AddValidationMessage(new MVCViewMessage()
                            {
                                Text = String.Format(txtValidation, frmData[key]),
                                MessageType = MessageType.Error
                            });
                            // One invalid field marks the whole model invalid. Nothing here sets
                            // it back to true.
                            UntypedModel.IsValid = false;
                        }
                    }
                }
            }
        }
        
        public void AddModel(String modelKey, MVCInstanceModelBase model)
        {
            if (String.IsNullOrEmpty(modelKey))
                throw ExceptionsHelper.GetStringArgumentException("modelKey", modelKey);
            // A null model is reported as ModelNotFoundException for that key rather than as
            // ArgumentNullException.
            if (model == null)
                throw new ModelNotFoundException(modelKey);

            // Only models flagged IsNew may be queued for storage.
            if(!model.IsNew)
                throw new ArgumentException("model must be new!");
            
            ModelsStorage.Enqueue(modelKey, model, this);
        }

        public void RemoveModel(String modelKey)
        {
            if (String.IsNullOrEmpty(modelKey))
                throw ExceptionsHelper.GetStringArgumentException("modelKey", modelKey);

            // Delegates to storage, which receives the controller along with the key.
            ModelsStorage.Remove(modelKey, this);
        }

        #endregion
    }
}
