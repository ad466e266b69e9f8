/*
 * Converts document-area objects between their entity form and their create or update data
 * contract form, for user entries, document classification entries and questionnaire document
 * items. Each single-object method returns null for a null input; otherwise it builds a fresh
 * target object and copies fields onto it. Copies from entity to contract also bring across audit
 * fields through SOAAdapter. Copies from contract to entity call MarkOld when the incoming Id is
 * positive. The list overloads hand each element to the matching single-object method through the
 * base class list helpers. The update variants differ from the create variants only by also
 * carrying VersionNumber.
 */
#region Using Directives


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

using Fenlalio.CommonLibrary.Entities.Documents;

using Fenlalio.CommonLibrary.SOA;
#endregion

namespace Fenlalio.CommonLibrary.Services.Implementation.Documents
{
    /// <summary>
    /// Documents service adapter class.
    /// </summary>
    public partial class DocumentsServiceAdapter : ServiceAdapterBase
    {
//Method adapting UserEntryCreateDataContract to UserEntry
public static UserEntry Transform(UserEntryCreateDataContract dc) {
    // Builds a new UserEntry from a create contract; a null contract gives back a null entity
    // rather than an empty one.
    UserEntry ent = null;

    if (dc != null) {
        ent = new UserEntry();


        ent.InternalUID = dc.InternalUID;

            // A positive Id is what triggers MarkOld; for example Id 17 calls MarkOld and then Id
            // 17 is stored below, while Id 0 or a negative Id skips the call and is still copied.
            if (dc.Id > 0)
            {
                ent.MarkOld();
            }
        
        // Identifier is copied only when it has a value, so an empty Identifier on the contract
        // leaves whatever a new UserEntry starts with.
        if (dc.Identifier.HasValue)
        {
	        ent.Identifier = dc.Identifier;
        }
        
        // Code, DisplayName and EmailAddress follow the same rule: a null on the contract is
        // skipped instead of being written over the entity's initial value.
        if (dc.Code != null)
        {
	        ent.Code = dc.Code;
        }
        
        if (dc.DisplayName != null)
        {
	        ent.DisplayName = dc.DisplayName;
        }
        
        if (dc.EmailAddress != null)
        {
	        ent.EmailAddress = dc.EmailAddress;
        }
        

	    // Id is copied whatever its value, after the MarkOld decision above has been made from the
	    // same number.
	    ent.Id = dc.Id;
    }

    return ent;
}//End of method

//Method adapting  custom lits of UserEntryCreateDataContract to custom lits of UserEntry
public static EntityList<UserEntry> Transform(CustomListDataContract<UserEntryCreateDataContract> dcs) {
    // Converts a whole contract list by passing the single-contract Transform overload as the
    // per-item converter.
    return TransformDataContractListToEntityList<UserEntry,UserEntryCreateDataContract>(dcs, Transform);
} //End of method

//Method adapting DocClassificationEntry to DocClassificationEntryCreateDataContract
public static DocClassificationEntryCreateDataContract TransformToCreateAttributeGroup(DocClassificationEntry ent) {
    // Builds a create contract from a classification entry; a null entry gives a null contract.
    DocClassificationEntryCreateDataContract dc = null;
    if (ent != null) {
          dc = new DocClassificationEntryCreateDataContract();

            dc.InternalUID = ent.InternalUID;
            // Audit fields are taken from the entity by SOAAdapter, and the group fields are
            // copied after that.
            SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
        
        // Ident is copied only when it has a value, and UIdent and Desc only when not null, so
        // unset entity fields leave the contract's initial values.
        if (ent.Ident.HasValue)
        {
	        dc.Ident = ent.Ident;
        }
        
        if (ent.UIdent != null)
        {
	        dc.UIdent = ent.UIdent;
        }
        
        if (ent.Desc != null)
        {
	        dc.Desc = ent.Desc;
        }
        
	    dc.Id = ent.Id;
    }

    return dc;
}//End of method

//Method adapting custom list of DocClassificationEntry to custom list of DocClassificationEntryCreateDataContract
public static CustomListDataContract<DocClassificationEntryCreateDataContract> TransformToCreateAttributeGroup(CustomList<DocClassificationEntry> ents) {
    // The list overload hands each entry to the single-entry TransformToCreateAttributeGroup shown
    // above.
    return TransformEntityListToDataContractList<DocClassificationEntryCreateDataContract, DocClassificationEntry>(ents, TransformToCreateAttributeGroup);
} //End of method

//Method adapting DocClassificationEntryCreateDataContract to DocClassificationEntry
public static DocClassificationEntry Transform(DocClassificationEntryCreateDataContract dc) {
    // Reverse of the classification mapping above, with MarkOld added when the contract Id is
    // positive.
    DocClassificationEntry ent = null;

    if (dc != null) {
        ent = new DocClassificationEntry();


        ent.InternalUID = dc.InternalUID;

            if (dc.Id > 0)
            {
                ent.MarkOld();
            }
        
        // Ident, UIdent and Desc are copied only when set; any that are missing keep the new
        // entity's initial values.
        if (dc.Ident.HasValue)
        {
	        ent.Ident = dc.Ident;
        }
        
        if (dc.UIdent != null)
        {
	        ent.UIdent = dc.UIdent;
        }
        
        if (dc.Desc != null)
        {
	        ent.Desc = dc.Desc;
        }
        

	    ent.Id = dc.Id;
    }

    return ent;
}//End of method

//Method adapting  custom lits of DocClassificationEntryCreateDataContract to custom lits of DocClassificationEntry
public static EntityList<DocClassificationEntry> Transform(CustomListDataContract<DocClassificationEntryCreateDataContract> dcs) {
    // Converts each classification contract in the list through the single-contract Transform
    // overload.
    return TransformDataContractListToEntityList<DocClassificationEntry,DocClassificationEntryCreateDataContract>(dcs, Transform);
} //End of method

//Method adapting QuestionnaireDocumentsItem to QuestionnaireDocumentsItemCreateDataContract
public static QuestionnaireDocumentsItemCreateDataContract TransformToCreateAttributeGroup(QuestionnaireDocumentsItem ent) {
    // Builds a questionnaire item create contract; a null item gives a null contract.
    QuestionnaireDocumentsItemCreateDataContract dc = null;
    if (ent != null) {
          dc = new QuestionnaireDocumentsItemCreateDataContract();

            dc.InternalUID = ent.InternalUID;
            SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
        
              // Signatures are converted through the Transform overload that matches their type,
              // and only when present; otherwise the contract keeps its initial value.
              if (ent.Signatures != null)
              {
                  dc.Signatures = Transform(ent.Signatures);
              }
            // These fields have no presence check and are copied exactly as they are, null or
            // default values included.
            dc.BusinessItemLineId = ent.BusinessItemLineId;
            dc.Question = ent.Question;
            dc.Reference = ent.Reference;
            dc.DocumentId = ent.DocumentId;
            dc.IsEncrypted = ent.IsEncrypted;
            dc.Name = ent.Name;
            dc.IsSigned = ent.IsSigned;
        
        // DivisionIdentifier is the only field of this group that is skipped when null.
        if (ent.DivisionIdentifier != null)
        {
	        dc.DivisionIdentifier = ent.DivisionIdentifier;
        }
        
	    dc.Id = ent.Id;
    }

    return dc;
}//End of method

//Method adapting custom list of QuestionnaireDocumentsItem to custom list of QuestionnaireDocumentsItemCreateDataContract
public static CustomListDataContract<QuestionnaireDocumentsItemCreateDataContract> TransformToCreateAttributeGroup(CustomList<QuestionnaireDocumentsItem> ents) {
    return TransformEntityListToDataContractList<QuestionnaireDocumentsItemCreateDataContract, QuestionnaireDocumentsItem>(ents, TransformToCreateAttributeGroup);
} //End of method

//Method adapting QuestionnaireDocumentsItemCreateDataContract to QuestionnaireDocumentsItem
public static QuestionnaireDocumentsItem Transform(QuestionnaireDocumentsItemCreateDataContract dc) {
    // Maps a create contract back into a new questionnaire item, marking it old when the contract
    // Id is positive.
    QuestionnaireDocumentsItem ent = null;

    if (dc != null) {
        ent = new QuestionnaireDocumentsItem();


        ent.InternalUID = dc.InternalUID;

            if (dc.Id > 0)
            {
                ent.MarkOld();
            }
        
            // Signatures are converted only when present; the fields after them are copied without
            // any check.
            if (dc.Signatures != null)
            {
                ent.Signatures = Transform(dc.Signatures);
            }
            ent.BusinessItemLineId = dc.BusinessItemLineId;
            ent.Question = dc.Question;
            ent.Reference = dc.Reference;
            ent.DocumentId = dc.DocumentId;
            ent.IsEncrypted = dc.IsEncrypted;
            ent.Name = dc.Name;
            ent.IsSigned = dc.IsSigned;
        
        if (dc.DivisionIdentifier != null)
        {
	        ent.DivisionIdentifier = dc.DivisionIdentifier;
        }
        

	    ent.Id = dc.Id;
    }

    return ent;
}//End of method

//Method adapting  custom lits of QuestionnaireDocumentsItemCreateDataContract to custom lits of QuestionnaireDocumentsItem
public static EntityList<QuestionnaireDocumentsItem> Transform(CustomListDataContract<QuestionnaireDocumentsItemCreateDataContract> dcs) {
    return TransformDataContractListToEntityList<QuestionnaireDocumentsItem,QuestionnaireDocumentsItemCreateDataContract>(dcs, Transform);
} //End of method

//Method adapting QuestionnaireDocumentsItem to QuestionnaireDocumentsItemUpdateDataContract
public static QuestionnaireDocumentsItemUpdateDataContract TransformToUpdateAttributeGroup(QuestionnaireDocumentsItem ent) {
    // Same field mapping as the create contract, with VersionNumber also copied at the end.
    QuestionnaireDocumentsItemUpdateDataContract dc = null;
    if (ent != null) {
          dc = new QuestionnaireDocumentsItemUpdateDataContract();

            dc.InternalUID = ent.InternalUID;
            SOAAdapter.SetAuditFieldsInDataContract(ent, dc);
        
              if (ent.Signatures != null)
              {
                  dc.Signatures = Transform(ent.Signatures);
              }
            dc.BusinessItemLineId = ent.BusinessItemLineId;
            dc.Question = ent.Question;
            dc.Reference = ent.Reference;
            dc.DocumentId = ent.DocumentId;
            dc.IsEncrypted = ent.IsEncrypted;
            dc.Name = ent.Name;
            dc.IsSigned = ent.IsSigned;
        
        if (ent.DivisionIdentifier != null)
        {
	        dc.DivisionIdentifier = ent.DivisionIdentifier;
        }
        

	    dc.Id = ent.Id;

	    // VersionNumber goes across only in the update direction; the create contract above has no
	    // such copy.
	    dc.VersionNumber = ent.VersionNumber;
    }

    return dc;
}//End of method

//Method adapting custom list of QuestionnaireDocumentsItem to custom list of QuestionnaireDocumentsItemUpdateDataContract
public static CustomListDataContract<QuestionnaireDocumentsItemUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<QuestionnaireDocumentsItem> ents) {
    // Converts each item in the list through the single-item TransformToUpdateAttributeGroup.
    return TransformEntityListToDataContractList<QuestionnaireDocumentsItemUpdateDataContract, QuestionnaireDocumentsItem>(ents, TransformToUpdateAttributeGroup);
} //End of method

//Method adapting QuestionnaireDocumentsItemUpdateDataContract to QuestionnaireDocumentsItem
public static QuestionnaireDocumentsItem Transform(QuestionnaireDocumentsItemUpdateDataContract dc) {
    // Maps an update contract back into a new questionnaire item; a null contract gives a null
    // item.
    QuestionnaireDocumentsItem ent = null;

    if (dc != null) {
        ent = new QuestionnaireDocumentsItem();


        ent.InternalUID = dc.InternalUID;

            if (dc.Id > 0)
            {
                ent.MarkOld();
            }
        
            if (dc.Signatures != null)
            {
                ent.Signatures = Transform(dc.Signatures);
            }
            ent.BusinessItemLineId = dc.BusinessItemLineId;
            ent.Question = dc.Question;
            ent.Reference = dc.Reference;
            ent.DocumentId = dc.DocumentId;
            ent.IsEncrypted = dc.IsEncrypted;
            ent.Name = dc.Name;
            ent.IsSigned = dc.IsSigned;
        
        if (dc.DivisionIdentifier != null)
        {
	        ent.DivisionIdentifier = dc.DivisionIdentifier;
        }
        

	    ent.Id = dc.Id;

	    // VersionNumber is restored from the contract together with Id.
	    ent.VersionNumber = dc.VersionNumber;
    }

    return ent;
}//End of method

//Method adapting  custom lits of QuestionnaireDocumentsItemUpdateDataContract to custom lits of QuestionnaireDocumentsItem
public static EntityList<QuestionnaireDocumentsItem> Transform(CustomListDataContract<QuestionnaireDocumentsItemUpdateDataContract> dcs) {
    // Converts each update contract in the list through the matching single-contract Transform
    // overload.
    return TransformDataContractListToEntityList<QuestionnaireDocumentsItem,QuestionnaireDocumentsItemUpdateDataContract>(dcs, Transform);
} //End of method
}//End of class
}//End of namespace
