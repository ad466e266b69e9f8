-- Fenlalio.CommonLibrary.Entities (009), modules Events and Vortalreceiver: the FenlalioReceipt table and
-- the procedures that ProcessReceiptEvent and ProcessGenericReceiptEvent reach when they persist a receipt
-- (FenlalioReceiptRepositoryGenerated, EntityRepository<T>), and the reads of its owners that saving it
-- makes (the owners themselves are in dbo.Owner of 09_alerts.sql, "FenlalioReceiptReceiptOwners").
-- Parameter names are the repository's, column names the ones BaseEntity.Fill and
-- FenlalioReceiptGenerated.FillInternal read. Enums are stored as their int value.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.FenlalioReceipt (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "CreatedDate" timestamp,
    "CompanyThatExecute" text,
    "CompanyLegalNameThatExecute" text,
    "CompanyThatExecuteVAT" text,
    "DestinationCompanyCode" text,
    "DestinationCompanyLegalName" text,
    "DestinationCompanyVAT" text,
    "UserThatExecute" text,
    "UserThatExecuteName" text,
    "NumberOfAttachements" integer,
    "ProcedureReference" text,
    "ProcedureUniqueIdentifier" text,
    "BuyerCompany" text,
    "BuyerCompanyThatExecute" text,
    "BuyerCompanyThatExecuteVAT" text,
    "BuyerCountry" text,
    "ProviderName" text,
    "GeneratedTime" timestamp,
    "TimeStampToken" text,
    "HashData" text,
    "ReceiptEvent" integer,
    "Scope" integer,
    "DocumentType" integer,
    "IsSigned" integer,
    "Hidden" boolean,
    "PPI" text,
    "DocumentReference" text,
    "DocumentDescription" text,
    "LotsRepliedTo" text,
    "SubmissionType" integer,
    "MessageType" integer,
    "BuyerPPI" text,
    "SupplierPPI" text,
    "ReceiptSide" integer,
    "EnvelopeLabel" text,
    "UniqueIdentifier" text,
    "FenlalioPackageReceipt" bigint,
    "AuditIsVisible" boolean NOT NULL DEFAULT true,
    "CreateAuthor" text,
    "CreateCompanyCode" text,
    "CreateSubstitute" text,
    "CreateSubstituteRole" smallint,
    "CreateAppName" text,
    "CreateTransactionId" uuid,
    "CreateDate" timestamp,
    "VersionAuthor" text,
    "VersionCompanyCode" text,
    "VersionDate" timestamp,
    "VersionSubstitute" text,
    "VersionSubstituteRole" smallint,
    "VersionAppName" text,
    "VersionTransactionId" uuid
);

-- Insert: returns the new Id (EntityRepository.Insert reads the first column).
CREATE FUNCTION dbo.FenlalioReceiptInsert(
    "CreatedDate" timestamp, "CompanyThatExecute" text, "CompanyLegalNameThatExecute" text, "CompanyThatExecuteVAT" text,
    "DestinationCompanyCode" text, "DestinationCompanyLegalName" text, "DestinationCompanyVAT" text, "UserThatExecute" text,
    "UserThatExecuteName" text, "NumberOfAttachements" integer, "ProcedureReference" text, "ProcedureUniqueIdentifier" text,
    "BuyerCompany" text, "BuyerCompanyThatExecute" text, "BuyerCompanyThatExecuteVAT" text, "BuyerCountry" text,
    "ProviderName" text, "GeneratedTime" timestamp, "TimeStampToken" text, "HashData" text,
    "ReceiptEvent" integer, "Scope" integer, "DocumentType" integer, "IsSigned" integer,
    "Hidden" boolean, "PPI" text, "DocumentReference" text, "DocumentDescription" text,
    "LotsRepliedTo" text, "SubmissionType" integer, "MessageType" integer, "BuyerPPI" text,
    "SupplierPPI" text, "ReceiptSide" integer, "EnvelopeLabel" text, "UniqueIdentifier" text,
    "FenlalioPackageReceipt" bigint, "PersistOrder" integer, "CreateAuthor" text, "CreateSubstitute" text,
    "CreateCompanyCode" text, "CreateSubstituteRole" integer, "CreateAppName" text, "CreateTransactionId" uuid,
    "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.FenlalioReceipt ("VersionNumber",
        "CreatedDate", "CompanyThatExecute", "CompanyLegalNameThatExecute", "CompanyThatExecuteVAT", "DestinationCompanyCode",
        "DestinationCompanyLegalName", "DestinationCompanyVAT", "UserThatExecute", "UserThatExecuteName", "NumberOfAttachements",
        "ProcedureReference", "ProcedureUniqueIdentifier", "BuyerCompany", "BuyerCompanyThatExecute", "BuyerCompanyThatExecuteVAT",
        "BuyerCountry", "ProviderName", "GeneratedTime", "TimeStampToken", "HashData",
        "ReceiptEvent", "Scope", "DocumentType", "IsSigned", "Hidden",
        "PPI", "DocumentReference", "DocumentDescription", "LotsRepliedTo", "SubmissionType",
        "MessageType", "BuyerPPI", "SupplierPPI", "ReceiptSide", "EnvelopeLabel",
        "UniqueIdentifier", "FenlalioPackageReceipt", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode",
        "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1,
        "CreatedDate", "CompanyThatExecute", "CompanyLegalNameThatExecute", "CompanyThatExecuteVAT", "DestinationCompanyCode",
        "DestinationCompanyLegalName", "DestinationCompanyVAT", "UserThatExecute", "UserThatExecuteName", "NumberOfAttachements",
        "ProcedureReference", "ProcedureUniqueIdentifier", "BuyerCompany", "BuyerCompanyThatExecute", "BuyerCompanyThatExecuteVAT",
        "BuyerCountry", "ProviderName", "GeneratedTime", "TimeStampToken", "HashData",
        "ReceiptEvent", "Scope", "DocumentType", "IsSigned", "Hidden",
        "PPI", "DocumentReference", "DocumentDescription", "LotsRepliedTo", "SubmissionType",
        "MessageType", "BuyerPPI", "SupplierPPI", "ReceiptSide", "EnvelopeLabel",
        "UniqueIdentifier", "FenlalioPackageReceipt", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode",
        "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.FenlalioReceiptGetById("Id" bigint)
RETURNS SETOF dbo.FenlalioReceipt LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioReceipt AS t WHERE t."Id" = FenlalioReceiptGetById."Id";
$$;

CREATE FUNCTION dbo.OwnerByFenlalioReceiptReceiptOwners("FenlalioReceiptId" bigint)
RETURNS SETOF dbo.Owner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Owner AS t WHERE t."FenlalioReceiptReceiptOwners" = OwnerByFenlalioReceiptReceiptOwners."FenlalioReceiptId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.OwnerByFenlalioReceiptReceiptOwnersWithoutAuditFields("FenlalioReceiptId" bigint)
RETURNS SETOF dbo.Owner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.OwnerByFenlalioReceiptReceiptOwners(OwnerByFenlalioReceiptReceiptOwnersWithoutAuditFields."FenlalioReceiptId");
$$;

-- A receipt's attachments, recipients and documents, read back when the receipt is saved (one column per
-- relation: "FenlalioReceiptAttachments", "FenlalioReceiptReceiptRecipients", and dbo.Document's
-- "FenlalioReceiptDocuments" of 09_communications_agents.sql).
CREATE TABLE dbo.FenlalioReceiptAttachment (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "AttachmentType" integer,
    "ItemUniqueIdentifier" text,
    "ItemReference" text,
    "Name" text,
    "Description" text,
    "VAT" text,
    "ItemId" bigint,
    "ItemDate" timestamp,
    "IsSigned" boolean,
    "IsEncrypted" boolean,
    "SubmissionType" integer,
    "FenlalioReceiptAttachments" bigint REFERENCES dbo.FenlalioReceipt ("Id"),
    "AuditIsVisible" boolean NOT NULL DEFAULT true,
    "CreateAuthor" text,
    "CreateCompanyCode" text,
    "CreateSubstitute" text,
    "CreateSubstituteRole" smallint,
    "CreateAppName" text,
    "CreateTransactionId" uuid,
    "CreateDate" timestamp,
    "VersionAuthor" text,
    "VersionCompanyCode" text,
    "VersionDate" timestamp,
    "VersionSubstitute" text,
    "VersionSubstituteRole" smallint,
    "VersionAppName" text,
    "VersionTransactionId" uuid
);

CREATE TABLE dbo.FenlalioReceiptRecipient (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "CompanyName" text,
    "CompanyCode" text,
    "CompanyVAT" text,
    "FenlalioReceiptReceiptRecipients" bigint REFERENCES dbo.FenlalioReceipt ("Id"),
    "AuditIsVisible" boolean NOT NULL DEFAULT true,
    "CreateAuthor" text,
    "CreateCompanyCode" text,
    "CreateSubstitute" text,
    "CreateSubstituteRole" smallint,
    "CreateAppName" text,
    "CreateTransactionId" uuid,
    "CreateDate" timestamp,
    "VersionAuthor" text,
    "VersionCompanyCode" text,
    "VersionDate" timestamp,
    "VersionSubstitute" text,
    "VersionSubstituteRole" smallint,
    "VersionAppName" text,
    "VersionTransactionId" uuid
);

CREATE FUNCTION dbo.FenlalioReceiptAttachmentByFenlalioReceiptAttachments("FenlalioReceiptId" bigint)
RETURNS SETOF dbo.FenlalioReceiptAttachment LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioReceiptAttachment AS t WHERE t."FenlalioReceiptAttachments" = FenlalioReceiptAttachmentByFenlalioReceiptAttachments."FenlalioReceiptId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FenlalioReceiptAttachmentByFenlalioReceiptAttachmentsWithoutAuditFields("FenlalioReceiptId" bigint)
RETURNS SETOF dbo.FenlalioReceiptAttachment LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioReceiptAttachmentByFenlalioReceiptAttachments(FenlalioReceiptAttachmentByFenlalioReceiptAttachmentsWithoutAuditFields."FenlalioReceiptId");
$$;

CREATE FUNCTION dbo.FenlalioReceiptRecipientByFenlalioReceiptReceiptRecipients("FenlalioReceiptId" bigint)
RETURNS SETOF dbo.FenlalioReceiptRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioReceiptRecipient AS t WHERE t."FenlalioReceiptReceiptRecipients" = FenlalioReceiptRecipientByFenlalioReceiptReceiptRecipients."FenlalioReceiptId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FenlalioReceiptRecipientByFenlalioReceiptReceiptRecipientsWithoutAuditFields("FenlalioReceiptId" bigint)
RETURNS SETOF dbo.FenlalioReceiptRecipient LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioReceiptRecipientByFenlalioReceiptReceiptRecipients(FenlalioReceiptRecipientByFenlalioReceiptReceiptRecipientsWithoutAuditFields."FenlalioReceiptId");
$$;

CREATE FUNCTION dbo.DocumentByFenlalioReceiptDocuments("FenlalioReceiptId" bigint)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Document AS t WHERE t."FenlalioReceiptDocuments" = DocumentByFenlalioReceiptDocuments."FenlalioReceiptId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentByFenlalioReceiptDocumentsWithoutAuditFields("FenlalioReceiptId" bigint)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DocumentByFenlalioReceiptDocuments(DocumentByFenlalioReceiptDocumentsWithoutAuditFields."FenlalioReceiptId");
$$;
