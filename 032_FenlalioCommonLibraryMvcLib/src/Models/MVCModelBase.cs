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
        private Guid _internalUID = Guid.NewGuid();

        protected MVCModelBase()
        { }

        /// <summary>
        /// Matches the model with the data contract of the same record (entity or query row).
        /// </summary>
        public Guid InternalUID
        {
            get { return _internalUID; }
            set { _internalUID = value; }
        }

        /// <summary>
        /// A shallow copy; generated models override it to copy their field values.
        /// </summary>
        public virtual object Clone()
        {
            return MemberwiseClone();
        }
    }
}
