/*
 * Carries audit metadata for an entity as a serializable data contract: a visibility flag plus two
 * parallel groups of fields, one for the creation and one for the latest version. Each group holds
 * an author, company code, date, substitute, substitute role, application name and transaction id.
 * Every member is optional on the wire, so an element missing from the message leaves the type
 * default: null strings and role, DateTime.MinValue for the dates and Guid.Empty for the
 * transaction ids. The properties only read and write their backing fields and do no validation,
 * so keeping the two groups consistent is up to the code that fills them.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.SOA
{
    [Serializable()]
    [DataContract]
    public class EntityDataContractAuditFields
    {

        /// <summary>
        /// Defaults to false, so a message that omits AuditIsVisible deserializes as not visible.
        /// </summary>
        private bool _auditIsVisible;

        [DataMember(IsRequired = false)]
        public bool AuditIsVisible
        {
            get
            {
                return _auditIsVisible;
            }
            set
            {
                _auditIsVisible = value;
            }
        }

        #region "CREATE"

        private string _createAuthor;

        [DataMember(IsRequired = false)]
        public string CreateAuthor
        {
            get
            {
                return _createAuthor;
            }
            set
            {
                _createAuthor = value;
            }
        }

        private string _createCompanyCode;

        [DataMember(IsRequired = false)]
        public string CreateCompanyCode
        {
            get
            {
                return _createCompanyCode;
            }
            set
            {
                _createCompanyCode = value;
            }
        }

        /// <summary>
        /// Stored exactly as given, with no time-zone or Kind conversion, so writers and readers
        /// must agree on whether the value is local or UTC.
        /// </summary>
        private DateTime _createDate;

        [DataMember(IsRequired = false)]
        public DateTime CreateDate
        {
            get
            {
                return _createDate;
            }
            set
            {
                _createDate = value;
            }
        }
      

        private String _createSubstitute;

        [DataMember(IsRequired = false)]
        public String CreateSubstitute
        {
            get
            {
                return _createSubstitute;
            }
            set
            {
                _createSubstitute = value;
            }
        }

        /// <summary>
        /// Nullable so that an absent role, which reads as null, can be told apart from a role
        /// value of 0.
        /// </summary>
        private short? _createSubstituteRole;

        [DataMember(IsRequired = false)]
        public short? CreateSubstituteRole
        {
            get
            {
                return _createSubstituteRole;
            }
            set
            {
                _createSubstituteRole = value;
            }
        }

        private string _createAppName;

        [DataMember(IsRequired = false)]
        public string CreateAppName
        {
            get
            {
                return _createAppName;
            }
            set
            {
                _createAppName = value;
            }
        }

        /// <summary>
        /// Guid is a value type, so an unset transaction id reads as Guid.Empty rather than null;
        /// compare against Guid.Empty to detect it.
        /// </summary>
        private Guid _createTransactionId;

        [DataMember(IsRequired = false)]
        public Guid CreateTransactionId
        {
            get
            {
                return _createTransactionId;
            }
            set
            {
                _createTransactionId = value;
            }
        }

        #endregion

        #region "VERSION"

        /// <summary>
        /// The VERSION group mirrors the CREATE group member for member, with the same types and
        /// the same optional wire rules.
        /// </summary>
        private string _versionAuthor;

        [DataMember(IsRequired = false)]
        public string VersionAuthor
        {
            get
            {
                return _versionAuthor;
            }
            set
            {
                _versionAuthor = value;
            }
        }

        private string _versionCompanyCode;

        [DataMember(IsRequired = false)]
        public string VersionCompanyCode
        {
            get
            {
                return _versionCompanyCode;
            }
            set
            {
                _versionCompanyCode = value;
            }
        }

        /// <summary>
        /// Same rules as CreateDate: DateTime.MinValue when absent, and no conversion on
        /// assignment.
        /// </summary>
        private DateTime _versionDate;

        [DataMember(IsRequired = false)]
        public DateTime VersionDate
        {
            get
            {
                return _versionDate;
            }
            set
            {
                _versionDate = value;
            }
        }
       

        private String _versionSubstitute;

        [DataMember(IsRequired = false)]
        public String VersionSubstitute
        {
            get
            {
                return _versionSubstitute;
            }
            set
            {
                _versionSubstitute = value;
            }
        }

        /// <summary>
        /// Same as CreateSubstituteRole: null means no role was sent, which is distinct from 0.
        /// </summary>
        private short? _versionSubstituteRole;

        [DataMember(IsRequired = false)]
        public short? VersionSubstituteRole
        {
            get
            {
                return _versionSubstituteRole;
            }
            set
            {
                _versionSubstituteRole = value;
            }
        }

        private string _versionAppName;

        [DataMember(IsRequired = false)]
        public string VersionAppName
        {
            get
            {
                return _versionAppName;
            }
            set
            {
                _versionAppName = value;
            }
        }

        private Guid _versionTransactionId;

        [DataMember(IsRequired = false)]
        public Guid VersionTransactionId
        {
            get
            {
                return _versionTransactionId;
            }
            set
            {
                _versionTransactionId = value;
            }
        }

        #endregion
    }
}
