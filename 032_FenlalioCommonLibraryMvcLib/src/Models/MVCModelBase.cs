namespace Fenlalio.CommonLibrary.MvcLib.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    /// <summary>
    /// Base of the MVC models: a tree node whose children are the model's value nodes, so dirty
    /// tracking and validation run over all of them.
    /// </summary>
    [Serializable]
    public abstract class MVCModelBase : NodeBase, IMVCModel
    {
        protected MVCModelBase()
        { }

        /// <summary>
        /// A shallow copy; generated models override it to copy their field values.
        /// </summary>
        public virtual object Clone()
        {
            return MemberwiseClone();
        }
    }
}
