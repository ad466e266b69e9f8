-- Fenlalio.CommonLibrary.Entities (009), modules Documents, Messages and Common: what the communication agents
-- reach of them, as PostgreSQL functions called SELECT * FROM dbo.Proc("Name" := @Name, ...) (parameter
-- names the repositories', columns the ones the entities' FillInternal read):
-- - Document insert and update (Document.Persist: 034 DocumentReceiver, the zip document 049 generates) with its File
--   and Owners (DocumentRepository.InsertChildren; the Owner table and OwnerInsert are in 09_alerts.sql),
--   and their reads as a document's children;
-- - DocumentAsync update (049: the pending zip job once its file is generated);
-- - Message reads (049 zips the attachments of a message: MessageGenerated.Repository.GetById, then
--   Document.Repository.ByMessageAttachments).
-- The Document and DocumentAsync tables are in 09_communications_agents.sql.
CREATE SCHEMA IF NOT EXISTS dbo;

-- Insert: the repository reads the new Id from the first column (EntityRepository.Insert).
CREATE FUNCTION dbo.DocumentInsert("FileId" text, "Name" text, "Description" text, "Type" text, "KeyLocation" text, "Size" bigint,
    "IsSigned" boolean, "IsEncrypted" boolean, "IsExternallyEncrypted" boolean, "HadOpeningProblems" boolean,
    "IsCompressed" boolean, "HasEmbeddedSignature" boolean, "HasSerializedContent" boolean,
    "UploadedDateTime" timestamp, "PrivacyState" integer, "State" integer, "AlternativeUploaded" boolean,
    "DocClassificationUI" text, "UniqueIdentifier" text, "DocumentAsyncDocumentGenerated" bigint,
    "MessageAttachments" bigint, "MessageSignedMessage" bigint, "FenlalioReceiptDocuments" bigint,
    "EnvelopeDocuments" bigint, "DocumentReceiverDocument" bigint, "PersistOrder" integer, "CreateAuthor" text,
    "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer, "CreateAppName" text,
    "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.Document ("VersionNumber", "FileId", "Name", "Description", "Type", "KeyLocation", "Size", "IsSigned", "IsEncrypted",
        "IsExternallyEncrypted", "HadOpeningProblems", "IsCompressed", "HasEmbeddedSignature",
        "HasSerializedContent", "UploadedDateTime", "PrivacyState", "State", "AlternativeUploaded",
        "DocClassificationUI", "UniqueIdentifier", "DocumentAsyncDocumentGenerated", "MessageAttachments",
        "MessageSignedMessage", "FenlalioReceiptDocuments", "EnvelopeDocuments", "DocumentReceiverDocument",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, DocumentInsert."FileId", DocumentInsert."Name", DocumentInsert."Description", DocumentInsert."Type",
        DocumentInsert."KeyLocation", DocumentInsert."Size", DocumentInsert."IsSigned",
        DocumentInsert."IsEncrypted", DocumentInsert."IsExternallyEncrypted",
        DocumentInsert."HadOpeningProblems", DocumentInsert."IsCompressed",
        DocumentInsert."HasEmbeddedSignature", DocumentInsert."HasSerializedContent",
        DocumentInsert."UploadedDateTime", DocumentInsert."PrivacyState", DocumentInsert."State",
        DocumentInsert."AlternativeUploaded", DocumentInsert."DocClassificationUI",
        DocumentInsert."UniqueIdentifier", DocumentInsert."DocumentAsyncDocumentGenerated",
        DocumentInsert."MessageAttachments", DocumentInsert."MessageSignedMessage",
        DocumentInsert."FenlalioReceiptDocuments", DocumentInsert."EnvelopeDocuments",
        DocumentInsert."DocumentReceiverDocument", DocumentInsert."CreateAuthor",
        DocumentInsert."CreateSubstitute", DocumentInsert."CreateCompanyCode",
        DocumentInsert."CreateSubstituteRole", DocumentInsert."CreateAppName",
        DocumentInsert."CreateTransactionId", DocumentInsert."CreateDate")
    RETURNING "Id";
$$;

-- Update: "VersionNumber" is the version the caller read; a row changed or deleted since fails with
-- ***ERROR234 (a ConcurrentUpdateException). Returns the new version number.
CREATE FUNCTION dbo.DocumentUpdate("Id" bigint, "FileId" text, "Name" text, "Description" text, "Type" text, "KeyLocation" text, "Size" bigint,
    "IsSigned" boolean, "IsEncrypted" boolean, "IsExternallyEncrypted" boolean, "HadOpeningProblems" boolean,
    "IsCompressed" boolean, "HasEmbeddedSignature" boolean, "HasSerializedContent" boolean,
    "UploadedDateTime" timestamp, "PrivacyState" integer, "State" integer, "AlternativeUploaded" boolean,
    "DocClassificationUI" text, "UniqueIdentifier" text, "DocumentAsyncDocumentGenerated" bigint,
    "MessageAttachments" bigint, "MessageSignedMessage" bigint, "FenlalioReceiptDocuments" bigint,
    "EnvelopeDocuments" bigint, "DocumentReceiverDocument" bigint, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.Document AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "FileId" = DocumentUpdate."FileId",
           "Name" = DocumentUpdate."Name",
           "Description" = DocumentUpdate."Description",
           "Type" = DocumentUpdate."Type",
           "KeyLocation" = DocumentUpdate."KeyLocation",
           "Size" = DocumentUpdate."Size",
           "IsSigned" = DocumentUpdate."IsSigned",
           "IsEncrypted" = DocumentUpdate."IsEncrypted",
           "IsExternallyEncrypted" = DocumentUpdate."IsExternallyEncrypted",
           "HadOpeningProblems" = DocumentUpdate."HadOpeningProblems",
           "IsCompressed" = DocumentUpdate."IsCompressed",
           "HasEmbeddedSignature" = DocumentUpdate."HasEmbeddedSignature",
           "HasSerializedContent" = DocumentUpdate."HasSerializedContent",
           "UploadedDateTime" = DocumentUpdate."UploadedDateTime",
           "PrivacyState" = DocumentUpdate."PrivacyState",
           "State" = DocumentUpdate."State",
           "AlternativeUploaded" = DocumentUpdate."AlternativeUploaded",
           "DocClassificationUI" = DocumentUpdate."DocClassificationUI",
           "UniqueIdentifier" = DocumentUpdate."UniqueIdentifier",
           "DocumentAsyncDocumentGenerated" = DocumentUpdate."DocumentAsyncDocumentGenerated",
           "MessageAttachments" = DocumentUpdate."MessageAttachments",
           "MessageSignedMessage" = DocumentUpdate."MessageSignedMessage",
           "FenlalioReceiptDocuments" = DocumentUpdate."FenlalioReceiptDocuments",
           "EnvelopeDocuments" = DocumentUpdate."EnvelopeDocuments",
           "DocumentReceiverDocument" = DocumentUpdate."DocumentReceiverDocument",
           "AuditIsVisible" = DocumentUpdate."AuditIsVisible",
           "VersionAuthor" = DocumentUpdate."VersionAuthor",
           "VersionCompanyCode" = DocumentUpdate."VersionCompanyCode",
           "VersionDate" = DocumentUpdate."VersionDate",
           "VersionSubstitute" = DocumentUpdate."VersionSubstitute",
           "VersionSubstituteRole" = DocumentUpdate."VersionSubstituteRole",
           "VersionAppName" = DocumentUpdate."VersionAppName",
           "VersionTransactionId" = DocumentUpdate."VersionTransactionId"
     WHERE t."Id" = DocumentUpdate."Id" AND t."VersionNumber" = DocumentUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 Document % version % was changed or deleted since it was read',
            DocumentUpdate."Id", DocumentUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.DocumentByMessageAttachments("MessageId" bigint)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Document AS t WHERE t."MessageAttachments" = DocumentByMessageAttachments."MessageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentByMessageAttachmentsWithoutAuditFields("MessageId" bigint)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Document AS t WHERE t."MessageAttachments" = DocumentByMessageAttachmentsWithoutAuditFields."MessageId" ORDER BY t."Id";
$$;

-- Update: "VersionNumber" is the version the caller read; a row changed or deleted since fails with
-- ***ERROR234 (a ConcurrentUpdateException). Returns the new version number.
CREATE FUNCTION dbo.DocumentAsyncUpdate("Id" bigint, "Reference" text, "Name" text, "ProcessingFinished" boolean, "DocumentType" integer,
    "GenerateDate" timestamp, "ExpirationDate" timestamp, "OwnerUserCode" text, "DocumentUniqueIdentifier" text,
    "OwnerCompanyCode" text, "ToDelete" boolean, "MessageAsynchronousDocument" bigint, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.DocumentAsync AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Reference" = DocumentAsyncUpdate."Reference",
           "Name" = DocumentAsyncUpdate."Name",
           "ProcessingFinished" = DocumentAsyncUpdate."ProcessingFinished",
           "DocumentType" = DocumentAsyncUpdate."DocumentType",
           "GenerateDate" = DocumentAsyncUpdate."GenerateDate",
           "ExpirationDate" = DocumentAsyncUpdate."ExpirationDate",
           "OwnerUserCode" = DocumentAsyncUpdate."OwnerUserCode",
           "DocumentUniqueIdentifier" = DocumentAsyncUpdate."DocumentUniqueIdentifier",
           "OwnerCompanyCode" = DocumentAsyncUpdate."OwnerCompanyCode",
           "ToDelete" = DocumentAsyncUpdate."ToDelete",
           "MessageAsynchronousDocument" = DocumentAsyncUpdate."MessageAsynchronousDocument",
           "AuditIsVisible" = DocumentAsyncUpdate."AuditIsVisible",
           "VersionAuthor" = DocumentAsyncUpdate."VersionAuthor",
           "VersionCompanyCode" = DocumentAsyncUpdate."VersionCompanyCode",
           "VersionDate" = DocumentAsyncUpdate."VersionDate",
           "VersionSubstitute" = DocumentAsyncUpdate."VersionSubstitute",
           "VersionSubstituteRole" = DocumentAsyncUpdate."VersionSubstituteRole",
           "VersionAppName" = DocumentAsyncUpdate."VersionAppName",
           "VersionTransactionId" = DocumentAsyncUpdate."VersionTransactionId"
     WHERE t."Id" = DocumentAsyncUpdate."Id" AND t."VersionNumber" = DocumentAsyncUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 DocumentAsync % version % was changed or deleted since it was read',
            DocumentAsyncUpdate."Id", DocumentAsyncUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE TABLE dbo.File (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Name" text,
    "FileId" text,
    "Description" text,
    "Hash" text,
    "HashSha1" text,
    "HashSha2" text,
    "SHA2Type" integer,
    "Storage" text,
    "State" integer,
    "DocumentFile" bigint,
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

-- Insert: the repository reads the new Id from the first column (EntityRepository.Insert).
CREATE FUNCTION dbo.FileInsert("Name" text, "FileId" text, "Description" text, "Hash" text, "HashSha1" text, "HashSha2" text,
    "SHA2Type" integer, "Storage" text, "State" integer, "DocumentFile" bigint, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.File ("VersionNumber", "Name", "FileId", "Description", "Hash", "HashSha1", "HashSha2", "SHA2Type", "Storage", "State",
        "DocumentFile", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole",
        "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, FileInsert."Name", FileInsert."FileId", FileInsert."Description", FileInsert."Hash",
        FileInsert."HashSha1", FileInsert."HashSha2", FileInsert."SHA2Type", FileInsert."Storage",
        FileInsert."State", FileInsert."DocumentFile", FileInsert."CreateAuthor",
        FileInsert."CreateSubstitute", FileInsert."CreateCompanyCode", FileInsert."CreateSubstituteRole",
        FileInsert."CreateAppName", FileInsert."CreateTransactionId", FileInsert."CreateDate")
    RETURNING "Id";
$$;

-- FileRepository.OnBeforeInsert: the files of the document (DocumentId) are removed before its new one is
-- inserted; returns the removed rows.
CREATE FUNCTION dbo.FileDeleteFilesByFileId("DocumentId" bigint)
RETURNS SETOF dbo.File LANGUAGE sql AS $$
    DELETE FROM dbo.File AS t WHERE t."DocumentFile" = FileDeleteFilesByFileId."DocumentId" RETURNING t.*;
$$;

CREATE FUNCTION dbo.FileByDocumentFile("DocumentId" bigint)
RETURNS SETOF dbo.File LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.File AS t WHERE t."DocumentFile" = FileByDocumentFile."DocumentId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FileByDocumentFileWithoutAuditFields("DocumentId" bigint)
RETURNS SETOF dbo.File LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.File AS t WHERE t."DocumentFile" = FileByDocumentFileWithoutAuditFields."DocumentId" ORDER BY t."Id";
$$;

-- The owners of a document (the Owner table and its insert are in 09_alerts.sql).
CREATE FUNCTION dbo.OwnerByDocumentOwners("DocumentId" bigint)
RETURNS SETOF dbo.Owner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Owner AS t WHERE t."DocumentOwners" = OwnerByDocumentOwners."DocumentId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.OwnerByDocumentOwnersWithoutAuditFields("DocumentId" bigint)
RETURNS SETOF dbo.Owner LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Owner AS t WHERE t."DocumentOwners" = OwnerByDocumentOwnersWithoutAuditFields."DocumentId" ORDER BY t."Id";
$$;

CREATE TABLE dbo.Message (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "AddQuestions" boolean,
    "AditionalInfo" text,
    "AmendmentUniqueIdentifier" text,
    "BuyerPPI" text,
    "CopiedFromContractNotice" boolean,
    "DeadlineToReplyDate" timestamp,
    "DisableReply" boolean,
    "DocumentRefID" text,
    "EnableAttachments" boolean,
    "FirstViewerDate" timestamp,
    "FirstViewerUserCode" text,
    "From" text,
    "FromFriendlyname" text,
    "HasAttachments" boolean,
    "Market" text,
    "MessageBody" text,
    "MessageBoxMessages" bigint,
    "MessageDate" timestamp,
    "MessageRecipientsGroup" integer,
    "MessageSide" integer,
    "MessageState" integer,
    "MessageType" integer,
    "ObjectReference" text,
    "OriginalMessage" bigint,
    "ProcedureDescrition" text,
    "ProcedureLink" text,
    "ProcedureReference" text,
    "ProcedureUniqueIdentifier" text,
    "SendOptions" integer,
    "SentByCompanyCode" text,
    "SentByUserCode" text,
    "SignatureKey" text,
    "SignedByUserCode" text,
    "SignedMessageFilename" text,
    "SignedMessageKey" text,
    "Subject" text,
    "SupplierPPI" text,
    "UniqueIdentifier" uuid,
    "isPublic" boolean,
    "isRead" boolean,
    "isReply" boolean,
    "isSent" boolean,
    "isSigned" boolean,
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

CREATE FUNCTION dbo.MessageGetById("Id" bigint)
RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Message AS t WHERE t."Id" = MessageGetById."Id";
$$;

CREATE FUNCTION dbo.MessageGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.Message LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Message AS t WHERE t."Id" = MessageGetByIdWithoutAuditFields."Id";
$$;

