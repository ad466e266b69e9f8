using System;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Common
{
    /// <summary>
    /// The execution context.
    /// </summary>
    public class ExecutionContext : IDisposable
    {
        #region Constructors and Destructors
        #region Static Fields

        /// <summary>
        /// The fenlalio execution context.
        /// </summary>
        private static string FENLALIO_EXECUTION_CONTEXT = "VORTALEXECCONTEXT";

        /// <summary>
        /// The current context.
        /// </summary>
        [ThreadStaticAttribute]
        private static ExecutionContext _currentContext = null;



        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the current context.
        /// </summary>
        public static ExecutionContext CurrentContext
        {
            // The field is thread-static, so each thread holds its own instance. Creating one here
            // also ensures the request slot holds a GUID.
            get
            {
                if (_currentContext == null)
                {
                    _currentContext = new ExecutionContext();
                }

                return _currentContext;
            }
        }

        /// <summary>
        /// Gets a value indicating whether has context.
        /// </summary>
        public static bool HasContext
        {
            get
            {
                // Unlike CurrentContext, this never creates a context.
                return (_currentContext != null);
            }
        }

        /// <summary>
        /// Gets the unique id.
        /// </summary>
        /// <exception cref="InvalidOperationException">
        /// </exception>
        public Guid UniqueId
        {
            get
            {
                // The id is read from the request slot on every access, not cached. After Dispose
                // has freed the slot, this throws.
                object value = this.GetData();

                if (value != null)
                {
                    return (Guid)value;
                }
                else
                {
                    throw new InvalidOperationException("The current request doesn't have an execution context!");
                }
            }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ExecutionContext"/> class.
        /// </summary>
        public ExecutionContext()
        {
            // Reuses an id already in the slot; a new GUID is made only when the slot is empty.
            object value = this.GetData();

            if (value == null)
            {
                this.SetData(Guid.NewGuid());
            }

            // The first instance on a thread becomes current; later instances never replace it.
            if (_currentContext == null)
            {
                _currentContext = this;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ExecutionContext"/> class.
        /// </summary>
        /// <param name="uniqueId">
        /// The unique id.
        /// </param>
        public ExecutionContext(Guid uniqueId)
        {
            // If there is an HTTP context, then we are being called from a server-side UI
            System.Web.HttpContext context = System.Web.HttpContext.Current;
            if (context != null)
            {
                GetData();
            }

            // Overwrites whatever id the slot already held.
            SetData(uniqueId);

            if (_currentContext == null)
            {
                _currentContext = this;
            }
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Set data
        /// </summary>
        /// <param name="value">
        /// Data value to be saved in slot.
        /// </param>

        private void SetData(object value)
        {
            RequestHelper.SetData(FENLALIO_EXECUTION_CONTEXT, value);
        }

        private object GetData()
        {
            return RequestHelper.GetData(FENLALIO_EXECUTION_CONTEXT);
        }
        
        /// <summary>
        /// Free named data slot
        /// </summary>
        private void FreeNamedDataSlot()
        {
            RequestHelper.RemoveData(FENLALIO_EXECUTION_CONTEXT);    
        }

        /// <summary>
        /// The dispose.
        /// </summary>
        public void Dispose()
        {
            System.Web.HttpContext context = System.Web.HttpContext.Current;
            if (context != null)
            {
                GetData();
            }

            // The slot is freed before the current context is cleared, so the next CurrentContext
            // read builds a fresh context with a new GUID.
            FreeNamedDataSlot();

            _currentContext = null;
        }
        #endregion
    }
}
