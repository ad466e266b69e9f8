namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;
    using System.Web;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// The base object for object model value nodes.
    /// </summary>
    [Serializable]
    public abstract class MVCModelValueNodeBase : TreeModel.ValueNodeBase
    {
        /// <summary>
        /// The child default constructor.
        /// </summary>
        protected MVCModelValueNodeBase()
        { }
    }

    /// <summary>
    /// The base object for entity model value nodes.
    /// </summary>
    [Serializable]
    public abstract class MVCEntityModelValueNodeBase : MVCModelValueNodeBase
    {
        /// <summary>
        /// The child default constructor.
        /// </summary>
        protected MVCEntityModelValueNodeBase()
        { }
    }

    /// <summary>
    /// The base object for typed object model value nodes.
    /// </summary>
    /// <typeparam name="T">The model type held by this node.</typeparam>
    [Serializable]
    public abstract class MVCModelValueNodeBase<T> : TreeModel.ValueNodeBase<T> where T : IMVCModel
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public MVCModelValueNodeBase()
        { }

        /// <summary>
        /// Constructor with an initial value.
        /// </summary>
        public MVCModelValueNodeBase(T value)
            : base(value)
        { }
    }

    /// <summary>
    /// The base object for typed entity model value nodes.
    /// </summary>
    /// <typeparam name="T">The entity model type held by this node.</typeparam>
    [Serializable]
    public abstract class MVCEntityModelValueNodeBase<T> : MVCModelValueNodeBase<T> where T : IMVCEntityModel
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public MVCEntityModelValueNodeBase()
        { }

        /// <summary>
        /// Constructor with an initial value.
        /// </summary>
        public MVCEntityModelValueNodeBase(T value)
            : base(value)
        { }
    }
}
