/*
 * Converts communication entities (CommunicationAddressField, DigestNotificationItem) to and from
 * their create and update data contracts, as one part of the partial CommunicationsServiceAdapter.
 * Each single-item method returns null for null input; otherwise it builds a new object and copies
 * fields one at a time. Nested values such as Name, State, Periciodity and AlertGroupCode are
 * converted by the Transform overload that matches their type. Inbound conversions call MarkOld
 * when the contract's Id is positive, and outbound update conversions fill the audit fields
 * through SOAAdapter. The list overloads pass the matching single-item method to the base class
 * list helpers, which apply it to each element.
 */
namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    #region using


    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Communications;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications;
    using Fenlalio.CommonLibrary.SOA;

    using System.ServiceModel;

    #endregion

    #region Adapter class definition

    public partial class CommunicationsServiceAdapter : ServiceAdapterBase
    {
        #region Transformation methods for CommunicationAddressFieldCreateDataContract
        /// <summary>
        /// Converts an entity list to a list of create contracts. The method group passed in
        /// resolves by overload to the single-entity TransformToCreateAttributeGroup, and the base
        /// helper applies it to each element.
        /// </summary>
        public static CustomListDataContract<CommunicationAddressFieldCreateDataContract> TransformToCreateAttributeGroup(CustomList<CommunicationAddressField> ents)
        {
            return TransformEntityListToDataContractList<CommunicationAddressFieldCreateDataContract, CommunicationAddressField>(ents, TransformToCreateAttributeGroup);
            }

			/// <summary>
			/// Builds an entity from a create contract. Unlike the update-contract overload, this
			/// method copies no VersionNumber, so the entity keeps the version value it was
			/// constructed with.
			/// </summary>
			public static CommunicationAddressField Transform(CommunicationAddressFieldCreateDataContract dc)
			{
                CommunicationAddressField ent = null;

				if (dc != null)
                {
                    ent = new CommunicationAddressField();
                    ent.InternalUID = dc.InternalUID;
                    // A positive Id is taken to identify a stored record, so MarkOld is called.
                    // For example, Id 15 marks the entity old, while Id 0 or a negative Id leaves
                    // it in the state its constructor gave it. The check reads the contract's Id,
                    // so it does not depend on the entity's Id being assigned later.
                    if (dc.Id > 0)
				    {
						ent.MarkOld();
					}
                	// Name is not copied directly; it goes through the Transform overload selected
                	// by its declared type.
                	ent.Name = Transform(dc.Name);
                	ent.Value = dc.Value;
                	// Optional reference fields are copied only when they are non-null, so a null
                	// in the contract leaves the new entity's default value unchanged.
                	if (dc.ContentFilename != null)
                	{
                		ent.ContentFilename = dc.ContentFilename;
                	}
                	ent.Updated = dc.Updated;
                	ent.Id = dc.Id;
                	if (dc.CommunicationAddressFieldsId != null)
                	{
                		ent.CommunicationAddressFieldsId = dc.CommunicationAddressFieldsId;
                	}
                }

                return ent;
			}

			/// <summary>
			/// Converts a list of create contracts back into an EntityList by handing each item to
			/// the create-contract Transform overload.
			/// </summary>
			public static EntityList<CommunicationAddressField> Transform(CustomListDataContract<CommunicationAddressFieldCreateDataContract> dcs)
			{
                return TransformDataContractListToEntityList<CommunicationAddressField, CommunicationAddressFieldCreateDataContract>(dcs, Transform);
			}

        #endregion
            
        #region Transformation methods for CommunicationAddressFieldUpdateDataContract
        /// <summary>
        /// Builds an update contract from an entity. Audit fields are filled by SOAAdapter before
        /// the business fields are copied, and, unlike the create path, VersionNumber is carried
        /// across as the last step.
        /// </summary>
        public static CommunicationAddressFieldUpdateDataContract TransformToUpdateAttributeGroup(CommunicationAddressField ent)
        {
            CommunicationAddressFieldUpdateDataContract dc = null;

			if (ent != null)
            {
                dc = new CommunicationAddressFieldUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
	        	dc.Name = Transform(ent.Name);
	        	dc.Value = ent.Value;
	        	if (ent.ContentFilename != null)
	        	{
	        		dc.ContentFilename = ent.ContentFilename;
	        	}
	        	dc.Updated = ent.Updated;
	        	dc.Id = ent.Id;
	        	// A null CommunicationAddressFieldsId is skipped, so the contract keeps its own
	        	// default for that field.
	        	if (ent.CommunicationAddressFieldsId != null)
	        	{
	        		dc.CommunicationAddressFieldsId = ent.CommunicationAddressFieldsId;
	        	}
	        	dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Applies the single-entity update conversion to each element of the list through the base
        /// helper.
        /// </summary>
        public static CustomListDataContract<CommunicationAddressFieldUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<CommunicationAddressField> ents)
        {
            return TransformEntityListToDataContractList<CommunicationAddressFieldUpdateDataContract, CommunicationAddressField>(ents, TransformToUpdateAttributeGroup);
        }

		/// <summary>
		/// Reverse of the update conversion. It follows the same MarkOld rule and null guards as
		/// the create-contract overload, and it also restores VersionNumber from the contract.
		/// </summary>
		public static CommunicationAddressField Transform(CommunicationAddressFieldUpdateDataContract dc)
		{
            CommunicationAddressField ent = null;

			if (dc != null)
            {
                ent = new CommunicationAddressField();
                ent.InternalUID = dc.InternalUID;
                if (dc.Id > 0)
			    {
					ent.MarkOld();
				}
            	ent.Name = Transform(dc.Name);
            	ent.Value = dc.Value;
            	if (dc.ContentFilename != null)
            	{
            		ent.ContentFilename = dc.ContentFilename;
            	}
            	ent.Updated = dc.Updated;
            	ent.Id = dc.Id;
            	if (dc.CommunicationAddressFieldsId != null)
            	{
            		ent.CommunicationAddressFieldsId = dc.CommunicationAddressFieldsId;
            	}
            	ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
		}

		/// <summary>
		/// Converts a list of update contracts into an EntityList through the update-contract
		/// Transform overload.
		/// </summary>
		public static EntityList<CommunicationAddressField> Transform(CustomListDataContract<CommunicationAddressFieldUpdateDataContract> dcs)
		{
            return TransformDataContractListToEntityList<CommunicationAddressField, CommunicationAddressFieldUpdateDataContract>(dcs, Transform);
		}

        #endregion
            
        #region Transformation methods for DigestNotificationItemUpdateDataContract
        /// <summary>
        /// Builds a digest notification update contract. State, Periciodity and AlertGroupCode are
        /// converted through Transform overloads. Timestamp, RetryCounter, ResumeDigestOnly, Id,
        /// UniqueIdentifier and VersionNumber are assigned without any null check.
        /// </summary>
        public static DigestNotificationItemUpdateDataContract TransformToUpdateAttributeGroup(DigestNotificationItem ent)
        {
            DigestNotificationItemUpdateDataContract dc = null;

			if (ent != null)
            {
                dc = new DigestNotificationItemUpdateDataContract();
                dc.InternalUID = ent.InternalUID;
                SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
	        	dc.State = Transform(ent.State);
	        	dc.Timestamp = ent.Timestamp;
	        	dc.RetryCounter = ent.RetryCounter;
	        	// Each text field from ErrorMessage through EventDescription is copied only when
	        	// non-null, so a null never overwrites the contract's default.
	        	if (ent.ErrorMessage != null)
	        	{
	        		dc.ErrorMessage = ent.ErrorMessage;
	        	}
	        	if (ent.CompanyCode != null)
	        	{
	        		dc.CompanyCode = ent.CompanyCode;
	        	}
	        	if (ent.UserEmail != null)
	        	{
	        		dc.UserEmail = ent.UserEmail;
	        	}
	        	if (ent.ContentClassName != null)
	        	{
	        		dc.ContentClassName = ent.ContentClassName;
	        	}
	        	if (ent.InterestTitle != null)
	        	{
	        		dc.InterestTitle = ent.InterestTitle;
	        	}
	        	if (ent.ContentData != null)
	        	{
	        		dc.ContentData = ent.ContentData;
	        	}
	        	if (ent.EventDescription != null)
	        	{
	        		dc.EventDescription = ent.EventDescription;
	        	}
	        	dc.Periciodity = Transform(ent.Periciodity);
	        	// AlertGroupId is guarded like the text fields, even though it sits among the
	        	// converted and directly copied values.
	        	if (ent.AlertGroupId != null)
	        	{
	        		dc.AlertGroupId = ent.AlertGroupId;
	        	}
	        	dc.ResumeDigestOnly = ent.ResumeDigestOnly;
	        	dc.AlertGroupCode = Transform(ent.AlertGroupCode);
	        	dc.Id = ent.Id;
	        	dc.UniqueIdentifier = ent.UniqueIdentifier;
	        	dc.VersionNumber = ent.VersionNumber;
            }
            return dc;
        }

        /// <summary>
        /// Converts each DigestNotificationItem in the list with the single-entity update
        /// conversion above.
        /// </summary>
        public static CustomListDataContract<DigestNotificationItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<DigestNotificationItem> ents)
        {
            return TransformEntityListToDataContractList<DigestNotificationItemUpdateDataContract, DigestNotificationItem>(ents, TransformToUpdateAttributeGroup);
        }

		/// <summary>
		/// Builds a DigestNotificationItem from its update contract, mirroring the outbound field
		/// order and null guards.
		/// </summary>
		public static DigestNotificationItem Transform(DigestNotificationItemUpdateDataContract dc)
		{
            DigestNotificationItem ent = null;

			if (dc != null)
            {
                ent = new DigestNotificationItem();
                ent.InternalUID = dc.InternalUID;
                // As with address fields, any positive Id triggers MarkOld before the fields are
                // copied. For example, Id 7 is marked old, while Id 0 is not.
                if (dc.Id > 0)
			    {
					ent.MarkOld();
				}
            	ent.State = Transform(dc.State);
            	ent.Timestamp = dc.Timestamp;
            	ent.RetryCounter = dc.RetryCounter;
            	if (dc.ErrorMessage != null)
            	{
            		ent.ErrorMessage = dc.ErrorMessage;
            	}
            	if (dc.CompanyCode != null)
            	{
            		ent.CompanyCode = dc.CompanyCode;
            	}
            	if (dc.UserEmail != null)
            	{
            		ent.UserEmail = dc.UserEmail;
            	}
            	if (dc.ContentClassName != null)
            	{
            		ent.ContentClassName = dc.ContentClassName;
            	}
            	if (dc.InterestTitle != null)
            	{
            		ent.InterestTitle = dc.InterestTitle;
            	}
            	if (dc.ContentData != null)
            	{
            		ent.ContentData = dc.ContentData;
            	}
            	if (dc.EventDescription != null)
            	{
            		ent.EventDescription = dc.EventDescription;
            	}
            	ent.Periciodity = Transform(dc.Periciodity);
            	if (dc.AlertGroupId != null)
            	{
            		ent.AlertGroupId = dc.AlertGroupId;
            	}
            	ent.ResumeDigestOnly = dc.ResumeDigestOnly;
            	// AlertGroupCode is converted back through its matching Transform overload rather
            	// than assigned directly.
            	ent.AlertGroupCode = Transform(dc.AlertGroupCode);
            	ent.Id = dc.Id;
            	ent.UniqueIdentifier = dc.UniqueIdentifier;
            	ent.VersionNumber = dc.VersionNumber;
            }

            return ent;
		}

		/// <summary>
		/// Converts a list of digest update contracts into an EntityList by passing each item to
		/// the inbound Transform overload.
		/// </summary>
		public static EntityList<DigestNotificationItem> Transform(CustomListDataContract<DigestNotificationItemUpdateDataContract> dcs)
		{
            return TransformDataContractListToEntityList<DigestNotificationItem, DigestNotificationItemUpdateDataContract>(dcs, Transform);
		}

        #endregion
            	}
	#endregion
}
