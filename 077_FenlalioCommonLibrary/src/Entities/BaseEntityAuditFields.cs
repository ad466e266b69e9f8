/*
 * Holds two parallel sets of audit values, one for an entity's creation and one for its latest
 * version: author, company code, date, substitute, substitute role, application name and
 * transaction id, plus a visibility flag. Each property only reads or writes its own backing
 * field, with no validation or cross-field rule, so setting a create value never touches its
 * version counterpart.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// [Serializable] makes runtime serializers copy the private backing fields rather than the
    /// properties, so renaming a field changes the serialized shape.
    /// </summary>
    [Serializable]
    public class BaseEntityAuditFields
    {
        private Boolean _AuditIsVisible;
        private String _CreateAuthor;
        private String _CreateCompanyCode;
        /// <summary>
        /// Until they are set, the dates hold DateTime.MinValue and the visibility flag holds
        /// false.
        /// </summary>
        private DateTime _CreateDate;
        private String _CreateSubstitute;
        /// <summary>
        /// Substitute roles are nullable, so a role that was never recorded stays distinct from
        /// every short value.
        /// </summary>
        private Nullable<short> _CreateSubstituteRole;
        private String _CreateAppName;
        private Guid _CreateTransactionId;
        private String _VersionAuthor;
        private String _VersionCompanyCode;
        private DateTime _VersionDate;
        private String _VersionSubstitute;
        private Nullable<short> _VersionSubstituteRole;
        private String _VersionAppName;
        private Guid _VersionTransactionId;
        
        /// <summary>
        /// All properties are virtual, so a subclass can override any getter or setter; an override
        /// that bypasses the base field also bypasses what serialization captures.
        /// </summary>
        public virtual Boolean AuditIsVisible
        {
            get { return _AuditIsVisible; }
            set { _AuditIsVisible = value; }
        }
        
        public virtual String CreateAuthor
        {
            get { return _CreateAuthor; }
            set { _CreateAuthor = value; }
        }
        public virtual String CreateCompanyCode
        {
            get { return _CreateCompanyCode; }
            set { _CreateCompanyCode = value; }
        }
        public virtual DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }
        public virtual String CreateSubstitute
        {
            get { return _CreateSubstitute; }
            set { _CreateSubstitute = value; }
        }
        public virtual Nullable<short> CreateSubstituteRole
        {
            get { return _CreateSubstituteRole; }
            set { _CreateSubstituteRole = value; }
        }
        public virtual String CreateAppName
        {
            get { return _CreateAppName; }
            set { _CreateAppName = value; }
        }

        /// <summary>
        /// Transaction id that was provided when the current operation was performed
        /// </summary>
        public virtual Guid CreateTransactionId
        {
            get { return _CreateTransactionId; }
            set { _CreateTransactionId = value; }
        }
        /// <summary>
        /// The Version group mirrors the Create group field for field, and nothing here copies
        /// create values into it, so callers must fill it separately.
        /// </summary>
        public virtual String VersionAuthor
        {
            get { return _VersionAuthor; }
            set { _VersionAuthor = value; }
        }
        public virtual String VersionCompanyCode
        {
            get { return _VersionCompanyCode; }
            set { _VersionCompanyCode = value; }
        }
        public virtual DateTime VersionDate
        {
            get { return _VersionDate; }
            set { _VersionDate = value; }
        }
        public virtual String VersionSubstitute
        {
            get { return _VersionSubstitute; }
            set { _VersionSubstitute = value; }
        }
        public virtual Nullable<short> VersionSubstituteRole
        {
            get { return _VersionSubstituteRole; }
            set { _VersionSubstituteRole = value; }
        }
        public virtual String VersionAppName
        {
            get { return _VersionAppName; }
            set { _VersionAppName = value; }
        }

        public virtual Guid VersionTransactionId
        {
            get { return _VersionTransactionId; }
            set { _VersionTransactionId = value; }
        }
    }
}
