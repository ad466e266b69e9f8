/*
 * Converts digest notification item models from the MVC layer into the create and update data
 * contracts of the communications services, either one model at a time or as a list built from a
 * tree node's children. The single-item methods copy a field only when the model's wrapper for it
 * exists and reports a value, so any field left unset keeps whatever the new contract already
 * holds. Each list method calls the single-item method of the same name for every child, so both
 * share the same null and field rules. Apart from the contract type returned, update differs from
 * create only by also copying VersionNumber.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// CommunicationsModelsAdapter
    /// Contains communications related transformers
    /// </summary>
    public static partial class CommunicationsModelsAdapter
    {


        /// <summary>
        /// Returns null for a null model; otherwise returns a new create contract. For example, a
        /// model whose State and Id wrappers hold values but whose Timestamp wrapper is null or
        /// empty yields a contract with State and Id filled in and Timestamp untouched. An absent
        /// input field therefore shows up in the result only as the contract's own initial value.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestNotificationItemCreateDataContract TransformToCreate(DigestNotificationItemModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestNotificationItemCreateDataContract dto = null;
            if ((model != null))
            {
                dto = new Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestNotificationItemCreateDataContract();
                // InternalUID is copied for every non-null model, with no HasValue test like the
                // other fields get, because it is read directly from the model rather than through
                // a wrapper.
                if ((model != null))
                {
                    dto.InternalUID = model.InternalUID;
                }
                // Both the wrapper reference and its HasValue flag are checked, so a null wrapper
                // and an empty wrapper are treated alike and leave the field unset. Value.Value
                // reads one level deeper than the string fields do before the cast to the
                // contract's state type.
                if ((model.State != null && model.State.HasValue))
                {
                    dto.State = (Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestNotificationStateDataContract)model.State.Value.Value;
                }
                if ((model.Timestamp != null && model.Timestamp.HasValue))
                {
                    dto.Timestamp = (System.DateTime)model.Timestamp.Value.Value;
                }
                if ((model.RetryCounter != null && model.RetryCounter.HasValue))
                {
                    dto.RetryCounter = (short)model.RetryCounter.Value.Value;
                }
                // String fields, like ErrorMessage and the ones after it, read only one Value
                // level before the cast to string.
                if ((model.ErrorMessage != null && model.ErrorMessage.HasValue))
                {
                    dto.ErrorMessage = (string)model.ErrorMessage.Value;
                }
                if ((model.CompanyCode != null && model.CompanyCode.HasValue))
                {
                    dto.CompanyCode = (string)model.CompanyCode.Value;
                }
                if ((model.UserEmail != null && model.UserEmail.HasValue))
                {
                    dto.UserEmail = (string)model.UserEmail.Value;
                }
                if ((model.ContentClassName != null && model.ContentClassName.HasValue))
                {
                    dto.ContentClassName = (string)model.ContentClassName.Value;
                }
                if ((model.InterestTitle != null && model.InterestTitle.HasValue))
                {
                    dto.InterestTitle = (string)model.InterestTitle.Value;
                }
                if ((model.ContentData != null && model.ContentData.HasValue))
                {
                    dto.ContentData = (string)model.ContentData.Value;
                }
                if ((model.EventDescription != null && model.EventDescription.HasValue))
                {
                    dto.EventDescription = (string)model.EventDescription.Value;
                }
                if ((model.Periciodity != null && model.Periciodity.HasValue))
                {
                    dto.Periciodity = (Fenlalio.CommonLibrary.Services.Contracts.Communications.PericiodityDataContract)model.Periciodity.Value.Value;
                }
                // AlertGroupId reads a single Value level and is cast to long?. Id below reads two
                // levels and is cast to a plain long.
                if ((model.AlertGroupId != null && model.AlertGroupId.HasValue))
                {
                    dto.AlertGroupId = (long?)model.AlertGroupId.Value;
                }
                if ((model.ResumeDigestOnly != null && model.ResumeDigestOnly.HasValue))
                {
                    dto.ResumeDigestOnly = (bool)model.ResumeDigestOnly.Value.Value;
                }
                if ((model.AlertGroupCode != null && model.AlertGroupCode.HasValue))
                {
                    dto.AlertGroupCode = (Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract)model.AlertGroupCode.Value.Value;
                }
                if ((model.Id != null && model.Id.HasValue))
                {
                    dto.Id = (long)model.Id.Value.Value;
                }
                if ((model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue))
                {
                    dto.UniqueIdentifier = (string)model.UniqueIdentifier.Value;
                }
            }
            // This is null only when the input model was null.
            return dto;
        }
        /// <summary>
        /// Builds a list contract from the child nodes of a tree node. A null node, or one whose
        /// HasChildNodes is false, returns null rather than an empty list, so callers need a null
        /// check before reading Items.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestNotificationItemCreateDataContract> TransformToCreate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DigestNotificationItemModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestNotificationItemCreateDataContract> output = null;
            if (models != null && models.HasChildNodes)
            {
                output = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestNotificationItemCreateDataContract>();
                // Items is assigned here, before any Add call below uses it.
                output.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestNotificationItemCreateDataContract>();
                // Each child's Value goes through the single-item overload in enumeration order. A
                // child whose Value is null adds a null entry, so the output holds one entry per
                // child.
                foreach (DigestNotificationItemModelValueNode item in models.ChildNodes)
                {
                    output.Items.Add(CommunicationsModelsAdapter.TransformToCreate(item.Value));
                }
            }
            return output;
        }
        /// <summary>
        /// Mirrors the create transform field for field and returns null for a null model. It also
        /// copies VersionNumber, which the create contract does not receive.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestNotificationItemUpdateDataContract TransformToUpdate(DigestNotificationItemModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestNotificationItemUpdateDataContract dto = null;
            if ((model != null))
            {
                dto = new Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestNotificationItemUpdateDataContract();
                if ((model != null))
                {
                    dto.InternalUID = model.InternalUID;
                }
                if ((model.State != null && model.State.HasValue))
                {
                    dto.State = (Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestNotificationStateDataContract)model.State.Value.Value;
                }
                if ((model.Timestamp != null && model.Timestamp.HasValue))
                {
                    dto.Timestamp = (System.DateTime)model.Timestamp.Value.Value;
                }
                if ((model.RetryCounter != null && model.RetryCounter.HasValue))
                {
                    dto.RetryCounter = (short)model.RetryCounter.Value.Value;
                }
                if ((model.ErrorMessage != null && model.ErrorMessage.HasValue))
                {
                    dto.ErrorMessage = (string)model.ErrorMessage.Value;
                }
                if ((model.CompanyCode != null && model.CompanyCode.HasValue))
                {
                    dto.CompanyCode = (string)model.CompanyCode.Value;
                }
                if ((model.UserEmail != null && model.UserEmail.HasValue))
                {
                    dto.UserEmail = (string)model.UserEmail.Value;
                }
                if ((model.ContentClassName != null && model.ContentClassName.HasValue))
                {
                    dto.ContentClassName = (string)model.ContentClassName.Value;
                }
                if ((model.InterestTitle != null && model.InterestTitle.HasValue))
                {
                    dto.InterestTitle = (string)model.InterestTitle.Value;
                }
                if ((model.ContentData != null && model.ContentData.HasValue))
                {
                    dto.ContentData = (string)model.ContentData.Value;
                }
                if ((model.EventDescription != null && model.EventDescription.HasValue))
                {
                    dto.EventDescription = (string)model.EventDescription.Value;
                }
                if ((model.Periciodity != null && model.Periciodity.HasValue))
                {
                    dto.Periciodity = (Fenlalio.CommonLibrary.Services.Contracts.Communications.PericiodityDataContract)model.Periciodity.Value.Value;
                }
                if ((model.AlertGroupId != null && model.AlertGroupId.HasValue))
                {
                    dto.AlertGroupId = (long?)model.AlertGroupId.Value;
                }
                if ((model.ResumeDigestOnly != null && model.ResumeDigestOnly.HasValue))
                {
                    dto.ResumeDigestOnly = (bool)model.ResumeDigestOnly.Value.Value;
                }
                if ((model.AlertGroupCode != null && model.AlertGroupCode.HasValue))
                {
                    dto.AlertGroupCode = (Fenlalio.CommonLibrary.Services.Contracts.Communications.AlertGroupCodesDataContract)model.AlertGroupCode.Value.Value;
                }
                if ((model.Id != null && model.Id.HasValue))
                {
                    dto.Id = (long)model.Id.Value.Value;
                }
                if ((model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue))
                {
                    dto.UniqueIdentifier = (string)model.UniqueIdentifier.Value;
                }
                // VersionNumber is the only field present here and not in the create transform. It
                // is read two Value levels deep and cast to int. When its wrapper is null or
                // empty, the contract's version stays as constructed.
                if ((model.VersionNumber != null && model.VersionNumber.HasValue))
                {
                    dto.VersionNumber = (int)model.VersionNumber.Value.Value;
                }
            }
            return dto;
        }
        /// <summary>
        /// Follows the same rule as the create list overload: null or childless input gives null.
        /// Otherwise it returns one update contract per child node, each produced by the
        /// single-item TransformToUpdate.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestNotificationItemUpdateDataContract> TransformToUpdate(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DigestNotificationItemModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestNotificationItemUpdateDataContract> output = null;
            if (models != null && models.HasChildNodes)
            {
                output = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestNotificationItemUpdateDataContract>();
                output.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.DigestNotificationItemUpdateDataContract>();
                foreach (DigestNotificationItemModelValueNode item in models.ChildNodes)
                {
                    output.Items.Add(CommunicationsModelsAdapter.TransformToUpdate(item.Value));
                }
            }
            return output;
        }
    }
}
