using System;
using System.Collections.Generic;
using System.Linq;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// Contains a collection of <see cref="BaseEntityComparisonOptions"/> that can be used to act upon comparison behavior when 
    /// deep comparing <see cref="BaseEntity"/> derived classes.
    /// </summary>
    public class BaseEntityComparisonOptionsCollection : List<BaseEntityComparisonOptions>
    {
        #region Public Properties

        /// <summary>
        /// Defines if the Comparison logic should stop when the first difference is encountered. Defaults to True.
        /// <para>This should be set to False (which generate better performance results) only when intending to completely compare two
        /// <see cref="BaseEntity"/> instances and store all the differences in the logger.</para>
        /// </summary>
        public bool StopOnFirstDifference
        {
            get { return _stopOnFirstDifference; }
            set { _stopOnFirstDifference = value; }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Checks if the collection contains configuration for a specific type.
        /// </summary>
        /// <param name="type">Type of the Entitiy to check.</param>
        /// <returns>True if comparison configuration exists for the specified type, false otherwise.</returns>
        public bool HasOptionsForType(Type type)
        {
            // Uses the same matching as GetOptionsForType.
            return GetOptionsForType(type) != null;
        }

        /// <summary>
        /// Retrieves comparison configuration from collection that exists for a specific type.
        /// </summary>
        /// <param name="type">Type of the Entity to retrieve.</param>
        /// <returns>Comparison configuration for the specified type, null if not exist.</returns>
        public BaseEntityComparisonOptions GetOptionsForType(Type type)
        {
            // Matches on base types too, so options for a base class apply to derived types;
            // when several entries match, the one for the most derived type is returned.
            var matches = this.Where(inOpt => inOpt.BaseEntityType.IsAssignableFrom(type)).ToList();
            return matches.FirstOrDefault(inOpt => !matches.Any(other => other.BaseEntityType != inOpt.BaseEntityType
                && inOpt.BaseEntityType.IsAssignableFrom(other.BaseEntityType)));
        }

        #endregion Public Methods

        /// <summary>
        /// True by default, so a comparison ends at the first difference unless this is cleared.
        /// </summary>
        private bool _stopOnFirstDifference = true;
    }
}
