/*
 * Records the outcome of one integration test: a service name, a boolean result and an error text.
 * The properties only store and return their backing fields, and nothing here links Error to
 * Result.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.SOA
{
    public class IntegrationTestResultDataContract
    {
        #region "PROPERTIES"

        private String _serviceName;

        [DataMember(IsRequired = true)]
        public String ServiceName
        {
            get
            {
                return _serviceName;
            }
            set
            {
                _serviceName = value;
            }
        }

        /// <summary>
        /// Defaults to false until it is explicitly set.
        /// </summary>
        private Boolean _result;

        [DataMember(IsRequired = true)]
        public Boolean Result
        {
            get
            {
                return _result;
            }
            set
            {
                _result = value;
            }
        }

        /// <summary>
        /// Null until set; it is neither cleared nor filled here based on Result.
        /// </summary>
        private String _error;

        [DataMember(IsRequired = false)]
        public String Error
        {
            get
            {
                return _error;
            }
            set
            {
                _error = value;
            }
        }

        #endregion
 
    }
}
