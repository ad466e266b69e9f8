using System;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    /// <summary>
    /// Represents an indentier that is unique and is used on the client side
    /// </summary>
    [Serializable]
    public class FlatTreeRowModelBase : IMVCViewFlatTreeNode
    {
        /// <summary>
        /// Represnets the actual client side unique identifier
        /// </summary>
        protected string _identifier;
        /// <summary>
        /// Gets or sets the actual unique identifier
        /// </summary>
        public virtual string Identifier
        {
            get
            {
                return _identifier;
            }
            set
            {
                _identifier = value;
            }
        }
        /// <summary>
        /// Get the unique key
        /// </summary>
        /// <returns></returns>
        public string GetFlatTreeUniqueCode()
        {
            return Identifier;
        }
        /// <summary>
        /// get the client identifier
        /// </summary>
        /// <returns></returns>
        public string GetClientSideIdentifier()
        {
            // Null or empty identifiers give null instead of an empty string.
            if(string.IsNullOrEmpty(Identifier))
            {
                return null;
            }
            // For example "a.b.c" becomes "a_b_c", which can be used in an element id.
            return Identifier.Replace(".", "_");
        }
    }
    /// <summary>
    /// Represents the row model base class of a MVCViewFlatTree
    /// </summary>
    /// <typeparam name="T">The type that should be preseneted in the flat tree row</typeparam>
    [Serializable]
    public class FlatTreeRowModelBase<T> : FlatTreeRowModelBase where T : IMVCViewFlatTreeNode
    {
        private T _model;
        /// <summary>
        /// Gets or sets the actual underlying model
        /// </summary>
        public T Model
        {
            get
            {
                return _model;
            }
            set
            {
                _model = value;
            }
        }
        /// <summary>
        /// Creates a new instance of FlatTreeRowModelBase
        /// </summary>
        public FlatTreeRowModelBase()
        {

        }
        /// <summary>
        /// Creates a new instance of FlatTreeRowModelBase
        /// </summary>
        /// <param name="model"></param>
        public FlatTreeRowModelBase(T model)
        {
            Model = model;
            Identifier = Model.GetFlatTreeUniqueCode();
        }
        /// <summary>
        /// Dispose method
        /// </summary>
        public virtual void Dispose()
        {
            // Only drops the model reference; Identifier is kept.
            Model = default(T);
        }
    }
}
