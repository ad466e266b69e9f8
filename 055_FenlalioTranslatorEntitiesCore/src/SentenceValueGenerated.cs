/*
 * Holds one translated text for one sentence in one language, together with the ids of its
 * Language and Sentence parents. The parents are loaded lazily through their own repositories, and
 * the id fields are kept in step with whichever parent object is attached. Setters record the
 * previous value only when it really changes, and the optimistic merge logic reads those recorded
 * values back. Rows are read by FillInternal. Saving and deleting go through a shared, lazily
 * created repository inside a transaction scope. A tagged binary format writes this entity's
 * fields first and then hands off to the base class.
 */
namespace Fenlalio.Translator.Entities.Core
{
    using System;
    using System.Data;
    using System.IO;
    using System.Transactions;

    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// The text of one Sentence in one Language; stored through SentenceValueRepository
    /// (dbo.SentenceValueInsert/Update/Delete with Value, CreatedFromImport, Language, Sentence, PersistOrder).
    /// </summary>
    [Serializable()]
    [Fenlalio.CommonLibrary.Entities.BaseEntityMetaDataAttribute(TypeCode = -1010101, XmlElementName = "Fenlalio.Translator.Entities.Core.SentenceValue")]
    public abstract class SentenceValueGenerated : BaseEntity
    {
        public const string CLASS_NAME = "Fenlalio.Translator.Entities.Core.SentenceValue";
        public const string ENTITY_NAME = "SentenceValue";

        private String _Value;
        private Boolean _CreatedFromImport;
        private Nullable<Int64> _LanguageId;
        private Language _Language;
        private Nullable<Int64> _SentenceId;
        private Sentence _Sentence;

        private static SentenceValueRepository repository = null;
        private static string dataBaseName = "FenlalioTranslator";

        public override string ClassName { get { return CLASS_NAME; } }

        public override string EntityName { get { return ENTITY_NAME; } }

        public virtual String Value
        {
            get { return _Value; }
            set
            {
                // CompareProperty skips equal assignments, so the property is not recorded as
                // changed; only a real change stores the previous value for AutoMergeIsPossible to
                // read later.
                if (!CompareProperty(_Value, value))
                {
                    AddPersistenceValue("Value", _Value);
                    _Value = value;
                }
            }
        }

        public virtual Boolean CreatedFromImport
        {
            get { return _CreatedFromImport; }
            set
            {
                if (!CompareProperty(_CreatedFromImport, value))
                {
                    AddPersistenceValue("CreatedFromImport", _CreatedFromImport);
                    _CreatedFromImport = value;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual Language Language
        {
            get
            {
                // The parent is fetched once and cached. Nothing is loaded for removed entities or
                // for a null or non-positive id, because a lifted comparison such as null > 0 is
                // false. For example, _LanguageId 7 with no cached object loads Language 7 on
                // first access.
                if (RuntimeState != BaseEntityStateEnum.Removed && _Language == null && _LanguageId > 0)
                {
                    _Language = LanguageGenerated.Repository.GetById(_LanguageId.Value);
                }
                return _Language;
            }
            set
            {
                _Language = value;
                LanguageId = value == null ? (Nullable<Int64>)null : value.Id;
            }
        }

        public virtual Nullable<Int64> LanguageId
        {
            get
            {
                // Re-reads the id from an attached Language, so a parent whose Id changed after it
                // was assigned still yields its current id here.
                if (_Language != null && (_Language.Id != _LanguageId || !_LanguageId.HasValue))
                {
                    _LanguageId = _Language.Id;
                }
                return _LanguageId;
            }
            set
            {
                if (!CompareProperty(_LanguageId, value))
                {
                    // A cached Language that no longer matches the new id is dropped, so the next
                    // read of Language loads the right parent instead of returning a stale one.
                    if (_Language != null && (_Language.Id != value || !value.HasValue))
                    {
                        _Language = null;
                    }
                    AddPersistenceValue("LanguageId", _LanguageId);
                    _LanguageId = value;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public virtual Sentence Sentence
        {
            get
            {
                // Same lazy load as Language: fetched once, and skipped when the entity is removed
                // or the id is null or not positive.
                if (RuntimeState != BaseEntityStateEnum.Removed && _Sentence == null && _SentenceId > 0)
                {
                    _Sentence = SentenceGenerated.Repository.GetById(_SentenceId.Value);
                }
                return _Sentence;
            }
            set
            {
                _Sentence = value;
                SentenceId = value == null ? (Nullable<Int64>)null : value.Id;
            }
        }

        public virtual Nullable<Int64> SentenceId
        {
            get
            {
                // Keeps the id in step with an attached Sentence whose Id may have changed since
                // it was assigned.
                if (_Sentence != null && (_Sentence.Id != _SentenceId || !_SentenceId.HasValue))
                {
                    _SentenceId = _Sentence.Id;
                }
                return _SentenceId;
            }
            set
            {
                if (!CompareProperty(_SentenceId, value))
                {
                    // Drops a cached Sentence that disagrees with the new id, so the getter
                    // reloads the matching parent.
                    if (_Sentence != null && (_Sentence.Id != value || !value.HasValue))
                    {
                        _Sentence = null;
                    }
                    AddPersistenceValue("SentenceId", _SentenceId);
                    _SentenceId = value;
                }
            }
        }

        public override string GetEntityUniqueCode { get { return Id.ToString(); } }

        public static SentenceValueRepository Repository
        {
            get
            {
                // Double-checked locking: the repository is published only after Initialize
                // completes, so another thread never sees a repository that is not yet
                // initialized. The setter can replace it at any time.
                if (repository == null)
                {
                    lock (typeof(SentenceValue))
                    {
                        if (repository == null)
                        {
                            SentenceValueRepository newRepository = new SentenceValueRepository(dataBaseName);
                            newRepository.Initialize();
                            repository = newRepository;
                        }
                    }
                }
                return repository;
            }
            set { repository = value; }
        }

        public override Repository GetRepository()
        {
            return Repository;
        }

        public override void Persist()
        {
            // Joins an ambient transaction if there is one. If Save or OnAfterPersist throws,
            // Complete is never reached and the scope rolls back on dispose.
            using (TransactionScope ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Save(this as SentenceValue);
                OnAfterPersist();
                ts.Complete();
            }
        }

        public override void Delete()
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, DefaultTransactionOptions))
            {
                Repository.Delete(this as SentenceValue);
                OnAfterPersist();
                ts.Complete();
            }
        }

        public override object Clone()
        {
            return Clone(EntityCloneConfiguration.DefaultConfiguration);
        }

        public virtual SentenceValue Clone(EntityCloneConfiguration configuration)
        {
            var retVal = new SentenceValue();
            // With CleanParents set, the parent ids stay null and the flag is cleared on the
            // passed configuration, so a later clone with the same object copies parents again.
            if (configuration.CleanParents)
            {
                configuration.CleanParents = false;
            }
            else
            {
                retVal.LanguageId = LanguageId;
                retVal.SentenceId = SentenceId;
            }
            retVal.Value = Value;
            retVal.CreatedFromImport = CreatedFromImport;
            retVal.Id = Id;
            retVal.VersionNumber = VersionNumber;
            // The copied Id is overwritten with a random one when MarkAsNew is set, so the clone
            // is treated as a new row rather than a copy of this one.
            if (configuration.MarkAsNew)
            {
                retVal.MarkNew();
                retVal.Id = GenerateRandomId();
            }
            return retVal;
        }

        public override int GetSerializationTypeCode()
        {
            return -1010101;
        }

        public override string GetXmlSerializationElementName()
        {
            return CLASS_NAME;
        }

        protected override void SerializeFields(BinaryWriter bw)
        {
            // Each field is written as a short tag followed by its value. Null Value and empty ids
            // are left out entirely, so on reading they keep their defaults. CreatedFromImport is
            // always written.
            if (Value != null)
            {
                bw.Write((short)2);
                bw.Write(Value);
            }
            bw.Write((short)3);
            bw.Write(CreatedFromImport);
            if (LanguageId.HasValue)
            {
                bw.Write((short)4);
                bw.Write(LanguageId.Value);
            }
            if (SentenceId.HasValue)
            {
                bw.Write((short)5);
                bw.Write(SentenceId.Value);
            }
            bw.Write(GO_TO_BASE_SERIALIZATION_TOKEN);
            base.SerializeFields(bw);
        }

        protected override void DeserializeFieldsFromBinary(BinaryReader br)
        {
            // Reads tag after tag until an end-of-object or end-of-stream token. Tag 0 passes the
            // reader to the base fields. Unlike FillInternal, values here are assigned through the
            // property setters.
            for (short id = br.ReadInt16(); (id != END_OF_OBJECT_SERIALIZATION_TOKEN && id != END_OF_SERIALIZATION_STREAM_TOKEN); id = br.ReadInt16())
            {
                if (id == 0) base.DeserializeFieldsFromBinary(br);
                else if (id == 2) Value = br.ReadString();
                else if (id == 3) CreatedFromImport = br.ReadBoolean();
                else if (id == 4) LanguageId = br.ReadInt64();
                else if (id == 5) SentenceId = br.ReadInt64();
            }
        }

        public override bool Equals(object other)
        {
            return Equals(other as SentenceValue, null, null);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Compares Value, CreatedFromImport, LanguageId and SentenceId (those the options allow).
        /// </summary>
        public bool Equals(SentenceValue other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            // A handler that declines to compare this pair makes them count as equal. A null
            // options list compares every field.
            if (compareHandler != null && !compareHandler(this, other)) return true;
            if (other == null) return false;
            BaseEntityComparisonOptions opt = compareOptionsList != null ? compareOptionsList.GetOptionsForType(GetType()) : null;
            if ((opt == null || opt.ShouldCompare("Value")) && !String.Equals(Value, other.Value)) return false;
            if ((opt == null || opt.ShouldCompare("CreatedFromImport")) && CreatedFromImport != other.CreatedFromImport) return false;
            // The option names "Language" and "Sentence" govern comparison of the ids only; the
            // parent objects are never loaded here.
            if ((opt == null || opt.ShouldCompare("Language")) && LanguageId != other.LanguageId) return false;
            if ((opt == null || opt.ShouldCompare("Sentence")) && SentenceId != other.SentenceId) return false;
            return true;
        }

        public override bool AutoMergeIsPossible(BaseEntity entity)
        {
            var other = (SentenceValue)entity;
            // For each locally changed field, its original value must equal the other version's
            // current value. For example, Value loaded as "a" and edited to "b" merges if the
            // other still holds "a", but not if it holds "c". Dirty names other than Value and
            // CreatedFromImport pass without a check.
            if (DirtyProperties != null)
            {
                foreach (string name in DirtyProperties)
                {
                    switch (name)
                    {
                        case "Value":
                            if (!Equals(GetPersistenceValue("Value"), other.Value)) return false;
                            break;
                        case "CreatedFromImport":
                            if (!Equals(GetPersistenceValue("CreatedFromImport"), other.CreatedFromImport)) return false;
                            break;
                    }
                }
            }
            return true;
        }

        public override void MergeVersions(BaseEntity entity)
        {
            var other = (SentenceValue)entity;
            // Local edits win. Untouched fields take the other version's values, and its version
            // number is adopted.
            if (!IsDirtyProperty("Value")) Value = other.Value;
            if (!IsDirtyProperty("CreatedFromImport")) CreatedFromImport = other.CreatedFromImport;
            VersionNumber = other.VersionNumber;
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            // Writes the fields directly, bypassing the setters, so loading records no changes. A
            // database NULL leaves the field at its current value. The Language and Sentence
            // columns supply the ids.
            if (!dr.IsDBNull(dr.GetOrdinal("Value"))) _Value = GetString(dr, "Value");
            if (!dr.IsDBNull(dr.GetOrdinal("CreatedFromImport"))) _CreatedFromImport = GetBoolean(dr, "CreatedFromImport");
            if (!dr.IsDBNull(dr.GetOrdinal("Language"))) _LanguageId = GetInt64(dr, "Language");
            if (!dr.IsDBNull(dr.GetOrdinal("Sentence"))) _SentenceId = GetInt64(dr, "Sentence");
        }
    }

    [Serializable]
    public class SentenceValue : SentenceValueGenerated
    {
        /// <summary>
        /// Key under which Language.ValuesByValue indexes this value: its text.
        /// </summary>
        public string Key
        {
            // Null when no text has been set.
            get { return Value; }
        }
    }
}
