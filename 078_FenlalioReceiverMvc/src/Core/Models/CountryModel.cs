using System;
using Fenlalio.Receiver.Mvc.Core.Models.Generated;
namespace Fenlalio.Receiver.Mvc.Core.Models
{
    #region CountryModel



    /// <summary>
    /// Model that serves as a wrapper over other nodes. Holds all needed values.
    /// </summary>
    [Serializable]
    public class CountryModel : CountryModelGenerated
    {
      #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CountryModel"/> class.
        /// </summary>
        public CountryModel()
            : base()
        {
        }
 
        #endregion
    }

    #endregion
    #region CountryModelValueNode
    /// <summary>
    /// Value node which holds object of type <see cref="CountryModel"/>
    /// </summary>
    [Serializable]
    public class CountryModelValueNode : CountryModelValueNodeGenerated
    {
      #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CountryModelValueNode"/> class.
        /// </summary>
        public CountryModelValueNode()
            : base()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="CountryModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public CountryModelValueNode(CountryModel value)
            : base(value)
        {
        }
        #endregion
    }
    #endregion
    #region CountryModelCollection
    /// <summary>
    /// Collection of child objects of type <see cref="CountryModel"/>
    /// </summary>
    [Serializable]
    public class CountryModelCollection : CountryModelCollectionGenerated
    {
      #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CountryModelCollection"/> class.
        /// </summary>
        public CountryModelCollection()
            : base()
        {
        }
        #endregion


    }
    #endregion
    #region CountryModelValueNodeCollection
    /// <summary>
    /// Collection of child value objects of type <see cref="CountryModel"/>
    /// </summary>
    [Serializable]
    public class CountryModelValueNodeCollectionValueNode : CountryModelValueNodeCollectionValueNodeGenerated
    {
      #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CountryModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public CountryModelValueNodeCollectionValueNode()
            : base()
        {
        }
        #endregion


    }
    #endregion
    #region CountryModelValidator

    /// <summary>
    /// Validator for type <see cref="CountryModel"/>.
    /// </summary>
    [Serializable]
    public class CountryModelValidator : CountryModelValidatorGenerated
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CountryModelValidator"/> class.
        /// </summary>
        public CountryModelValidator()
            : base()
        { }
        #endregion
    }

    #endregion
}
