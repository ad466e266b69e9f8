using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Class with options that can be used to act upon comparison barhavior of <see cref="BaseEntity"/> derived classes.
    /// </summary>
    public class BaseEntityComparisonOptions
    {
        #region Constructor - Private

        /// <summary>
        /// Private constructor
        /// </summary>
        private BaseEntityComparisonOptions()
        {
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="type">Type of the class to compare.</param>
        public BaseEntityComparisonOptions(Type type)
        {
            // The type is required because GetOptionsForType matches options on it.
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }

            BaseEntityType = type;
        }

        #endregion Constructor - Private

        #region Public Properties

        /// <summary>
        /// Type of the <see cref="BaseEntity"/> that this options is relative to.
        /// </summary>
        public Type BaseEntityType
        {
            get;
            private set;
        }

        /// <summary>
        /// True if the comparison algorithm should compare all different values of an object.
        /// <para>False if it should skip types with value-by-reference semantics.</para>
        /// </summary>
        public bool CompareAllValues
        {
            get { return _compareAllValues; }
            set { _compareAllValues = value; }
        }

        /// <summary>
        /// Comparison mode for indicating which properties of the <see cref="BaseEntity"/> derived calss to compare.<para>
        /// <see cref="BaseEntityPropertyComparionMode.Exclusive"/> is set by default.</para></summary>
        public BaseEntityPropertyComparionMode PropertyComparisonMode
        {
            get { return _propertyComparisonMode; }
            set { _propertyComparisonMode = value; }
        }

        /// <summary>
        /// Exclusive by default, so with no names every property is compared.
        /// </summary>
        private BaseEntityPropertyComparionMode _propertyComparisonMode = BaseEntityPropertyComparionMode.Exclusive;
        private bool _compareAllValues = true;

        /// <summary>
        /// Gets the collection of properties names that should be considered in comparison mode.
        /// </summary>
        public IList<string> PropertiesNames
        {
            get
            {
                // Created on first read, so reading PropertiesNames alone marks the list as in use
                // for ShouldCompare.
                if (_propertiesNames == null)
                {
                    _propertiesNames = new List<string>();
                }

                return _propertiesNames;
            }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Compares the value if a property should be compared or ignored based on PropertyComparisonMode and PropertiesNames.
        /// </summary>
        /// <param name="propertyName">Name of the property to compare.</param>
        /// <returns>True if it should compare, False otherwise.</returns>
        public bool ShouldCompare(string propertyName)
        {
            if (propertyName == null)
            {
                throw new ArgumentNullException("propertyName");
            }

            // Inclusive compares only listed names and Exclusive compares all but listed names;
            // any other mode value compares nothing.
            bool result = false;
            switch (PropertyComparisonMode)
            {
                case BaseEntityPropertyComparionMode.Inclusive:
                    // With no list, Inclusive compares nothing.
                    result = _propertiesNames != null && PropertiesNames.Contains(propertyName);
                    break;
                case BaseEntityPropertyComparionMode.Exclusive:
                    // With no list, Exclusive compares everything.
                    result = _propertiesNames == null || !PropertiesNames.Contains(propertyName);
                    break;
            }

            return result;
        }

        #endregion Public Methods
                
        private IList<string> _propertiesNames;
    }
}

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Decides, for two objects being compared, whether they are compared at all.
    /// </summary>
    public delegate bool BaseEntityComparisonOptionsShouldCompareObjectsHandler(object obj1, object obj2);
}
