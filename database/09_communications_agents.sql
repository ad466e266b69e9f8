-- Fenlalio.CommonLibrary.Entities (009) and Fenlalio.CommonLibrary (077): the tables and procedures the
-- communication dispatcher agents' jobs call, as PostgreSQL functions called
-- SELECT * FROM dbo.Proc("Name" := @Name, ...). Parameter names are the repositories', columns the ones
-- BaseEntity.Fill and the entities' FillInternal read.
-- - OutboxItemError (009, Communications): DispatcherAgentBase.InsertOutboxErrorMaxRetry (043), run by
--   005 ProcessCopyOfAnnualPurchasingPlan, 038 AwardCreation/AwardConfirm and 054 CreateCounterProposal
--   for an item at the retry limit: OutboxItemError.Persist -> OutboxItemErrorInsert.
-- - DocumentAsync (009, Documents): 049 GenerateDocumentsZip, a job with nothing to zip:
--   DocumentAsyncGenerated.Repository.GetById -> DocumentAsyncGetByIdWithoutAuditFields, then Delete ->
--   DeleteChildren reads DocumentGenerated (Document.Repository.ByDocumentAsyncDocumentGenerated ->
--   DocumentByDocumentAsyncDocumentGeneratedWithoutAuditFields, over dbo.Document) -> DocumentAsyncDelete.
-- - NodeConfiguration (077, Entities/Configuration): 017 RepublishNotice (NewRequestInSameProcedure) and
--   021 Event read NodeConfiguration.Repository.GetAll -> NodeConfigurationGetAllWithoutAuditFields.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.OutboxItemError (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "State" integer,
    "Timestamp" timestamp,
    "IdOutboxItem" bigint,
    "ContentClassName" text,
    "Priority" integer,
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
CREATE FUNCTION dbo.OutboxItemErrorInsert("State" integer, "Timestamp" timestamp, "IdOutboxItem" bigint,
    "ContentClassName" text, "Priority" integer, "PersistOrder" integer, "CreateAuthor" text,
    "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer, "CreateAppName" text,
    "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.OutboxItemError ("VersionNumber", "State", "Timestamp", "IdOutboxItem", "ContentClassName",
        "Priority", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole",
        "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "State", "Timestamp", "IdOutboxItem", "ContentClassName",
        "Priority", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole",
        "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE TABLE dbo.DocumentAsync (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Reference" text,
    "Name" text,
    "ProcessingFinished" boolean,
    "DocumentType" integer,
    "GenerateDate" timestamp,
    "ExpirationDate" timestamp,
    "OwnerUserCode" text,
    "DocumentUniqueIdentifier" text,
    "OwnerCompanyCode" text,
    "ToDelete" boolean,
    "MessageAsynchronousDocument" bigint,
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

-- The row of DocumentAsyncGetByIdWithoutAuditFields.
CREATE TYPE dbo.DocumentAsyncWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "Reference" text,
    "Name" text, "ProcessingFinished" boolean, "DocumentType" integer, "GenerateDate" timestamp,
    "ExpirationDate" timestamp, "OwnerUserCode" text, "DocumentUniqueIdentifier" text, "OwnerCompanyCode" text,
    "ToDelete" boolean, "MessageAsynchronousDocument" bigint);

CREATE FUNCTION dbo.DocumentAsyncGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.DocumentAsyncWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."Reference", t."Name", t."ProcessingFinished", t."DocumentType",
           t."GenerateDate", t."ExpirationDate", t."OwnerUserCode", t."DocumentUniqueIdentifier",
           t."OwnerCompanyCode", t."ToDelete", t."MessageAsynchronousDocument"
      FROM dbo.DocumentAsync AS t WHERE t."Id" = DocumentAsyncGetByIdWithoutAuditFields."Id";
$$;

-- Delete: one row per deleted record, so the reader's count of affected rows is the number deleted.
CREATE FUNCTION dbo.DocumentAsyncDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.DocumentAsync AS t WHERE t."Id" = DocumentAsyncDelete."Id" RETURNING t."Id";
$$;

-- Documents, read here for the document a DocumentAsync generated ("DocumentAsyncDocumentGenerated"); their
-- insert and the other reads are in 09_communications_agents_documents.sql.
CREATE TABLE dbo.Document (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "AlternativeUploaded" boolean,
    "Description" text,
    "DocClassificationUI" text,
    "DocumentAsyncDocumentGenerated" bigint,
    "DocumentReceiverDocument" bigint,
    "EnvelopeDocuments" bigint,
    "FenlalioReceiptDocuments" bigint,
    "FileId" text,
    "HadOpeningProblems" boolean,
    "HasEmbeddedSignature" boolean,
    "HasSerializedContent" boolean,
    "IsCompressed" boolean,
    "IsEncrypted" boolean,
    "IsExternallyEncrypted" boolean,
    "IsSigned" boolean,
    "KeyLocation" text,
    "MessageAttachments" bigint,
    "MessageSignedMessage" bigint,
    "Name" text,
    "PrivacyState" integer,
    "Size" bigint,
    "State" integer,
    "Type" text,
    "UploadedDateTime" timestamp,
    "UniqueIdentifier" text,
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

-- The row of DocumentByDocumentAsyncDocumentGeneratedWithoutAuditFields.
CREATE TYPE dbo.DocumentWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "AlternativeUploaded" boolean,
    "Description" text, "DocClassificationUI" text, "DocumentAsyncDocumentGenerated" bigint,
    "DocumentReceiverDocument" bigint, "EnvelopeDocuments" bigint, "FenlalioReceiptDocuments" bigint,
    "FileId" text, "HadOpeningProblems" boolean, "HasEmbeddedSignature" boolean, "HasSerializedContent" boolean,
    "IsCompressed" boolean, "IsEncrypted" boolean, "IsExternallyEncrypted" boolean, "IsSigned" boolean,
    "KeyLocation" text, "MessageAttachments" bigint, "MessageSignedMessage" bigint, "Name" text,
    "PrivacyState" integer, "Size" bigint, "State" integer, "Type" text, "UploadedDateTime" timestamp);

CREATE FUNCTION dbo.DocumentByDocumentAsyncDocumentGeneratedWithoutAuditFields("DocumentAsyncId" bigint)
RETURNS SETOF dbo.DocumentWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."AlternativeUploaded", t."Description", t."DocClassificationUI",
           t."DocumentAsyncDocumentGenerated", t."DocumentReceiverDocument", t."EnvelopeDocuments",
           t."FenlalioReceiptDocuments", t."FileId", t."HadOpeningProblems", t."HasEmbeddedSignature",
           t."HasSerializedContent", t."IsCompressed", t."IsEncrypted", t."IsExternallyEncrypted", t."IsSigned",
           t."KeyLocation", t."MessageAttachments", t."MessageSignedMessage", t."Name", t."PrivacyState",
           t."Size", t."State", t."Type", t."UploadedDateTime"
      FROM dbo.Document AS t
     WHERE t."DocumentAsyncDocumentGenerated" = DocumentByDocumentAsyncDocumentGeneratedWithoutAuditFields."DocumentAsyncId";
$$;

CREATE TABLE dbo.NodeConfiguration (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Name" text,
    "NodeUniqueId" text,
    "BaseURL" text,
    "BaseServiceURL" text,
    "BusinessLineBaseServiceURL" text,
    "CommonServiceBaseURL" text,
    "CommonLoggingServiceEndpointName" text,
    "GlobalSearchServiceEndpointName" text,
    "CommonCommonServiceEndpointName" text,
    "CommonCommunicationsServiceEndpointName" text,
    "CommonQueryBuilderServiceEndpointName" text,
    "FenlalioReceiverServiceEndpointName" text,
    "ReceiverServiceEndpointName" text,
    "NodePrefix" text,
    "NodeType" integer,
    "ParentNode" bigint,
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

-- The row of NodeConfigurationGetAllWithoutAuditFields.
CREATE TYPE dbo.NodeConfigurationWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "Name" text,
    "NodeUniqueId" text, "BaseURL" text, "BaseServiceURL" text, "BusinessLineBaseServiceURL" text,
    "CommonServiceBaseURL" text, "CommonLoggingServiceEndpointName" text, "GlobalSearchServiceEndpointName" text,
    "CommonCommonServiceEndpointName" text, "CommonCommunicationsServiceEndpointName" text,
    "CommonQueryBuilderServiceEndpointName" text, "FenlalioReceiverServiceEndpointName" text,
    "ReceiverServiceEndpointName" text, "NodePrefix" text, "NodeType" integer, "ParentNode" bigint);

CREATE FUNCTION dbo.NodeConfigurationGetAllWithoutAuditFields()
RETURNS SETOF dbo.NodeConfigurationWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT "Id", "VersionNumber", "Name", "NodeUniqueId", "BaseURL", "BaseServiceURL", "BusinessLineBaseServiceURL",
           "CommonServiceBaseURL", "CommonLoggingServiceEndpointName", "GlobalSearchServiceEndpointName",
           "CommonCommonServiceEndpointName", "CommonCommunicationsServiceEndpointName",
           "CommonQueryBuilderServiceEndpointName", "FenlalioReceiverServiceEndpointName",
           "ReceiverServiceEndpointName", "NodePrefix", "NodeType", "ParentNode"
      FROM dbo.NodeConfiguration ORDER BY "Id";
$$;

-- Second pass: the standard reads, writes and child-collection reads of these tables that the
-- operations reach through the repositories (updates version-checked, by-owner reads on the owner column).

CREATE FUNCTION dbo.NodeConfigurationByNodeConfigurationChildNodes("NodeConfigurationId" bigint)
RETURNS SETOF dbo.NodeConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.NodeConfiguration AS t WHERE t."ParentNode" = NodeConfigurationByNodeConfigurationChildNodes."NodeConfigurationId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.NodeConfigurationByNodeConfigurationChildNodesWithoutAuditFields("NodeConfigurationId" bigint)
RETURNS SETOF dbo.NodeConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.NodeConfiguration AS t WHERE t."ParentNode" = NodeConfigurationByNodeConfigurationChildNodesWithoutAuditFields."NodeConfigurationId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.NodeConfigurationGetById("Id" bigint)
RETURNS SETOF dbo.NodeConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.NodeConfiguration AS t WHERE t."Id" = NodeConfigurationGetById."Id";
$$;

CREATE FUNCTION dbo.NodeConfigurationGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.NodeConfiguration LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.NodeConfiguration AS t WHERE t."Id" = NodeConfigurationGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.OutboxItemErrorDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.OutboxItemError AS t WHERE t."Id" = OutboxItemErrorDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.OutboxItemErrorGetById("Id" bigint)
RETURNS SETOF dbo.OutboxItemError LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.OutboxItemError AS t WHERE t."Id" = OutboxItemErrorGetById."Id";
$$;

CREATE FUNCTION dbo.OutboxItemErrorGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.OutboxItemError LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.OutboxItemError AS t WHERE t."Id" = OutboxItemErrorGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.OutboxItemErrorUpdate("Id" bigint DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.OutboxItemError AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "AuditIsVisible" = OutboxItemErrorUpdate."AuditIsVisible",
           "VersionAuthor" = OutboxItemErrorUpdate."VersionAuthor",
           "VersionCompanyCode" = OutboxItemErrorUpdate."VersionCompanyCode",
           "VersionDate" = OutboxItemErrorUpdate."VersionDate",
           "VersionSubstitute" = OutboxItemErrorUpdate."VersionSubstitute",
           "VersionSubstituteRole" = OutboxItemErrorUpdate."VersionSubstituteRole",
           "VersionAppName" = OutboxItemErrorUpdate."VersionAppName",
           "VersionTransactionId" = OutboxItemErrorUpdate."VersionTransactionId"
     WHERE t."Id" = OutboxItemErrorUpdate."Id" AND t."VersionNumber" = OutboxItemErrorUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 OutboxItemError % version % was changed or deleted since it was read',
            OutboxItemErrorUpdate."Id", OutboxItemErrorUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- Second pass: further standard reads and writes of these tables that the operations reach.

CREATE FUNCTION dbo.DocumentAsyncInsert("Reference" text DEFAULT NULL, "Name" text DEFAULT NULL, "ProcessingFinished" boolean DEFAULT NULL, "DocumentType" integer DEFAULT NULL, "GenerateDate" timestamp DEFAULT NULL, "ExpirationDate" timestamp DEFAULT NULL, "OwnerUserCode" text DEFAULT NULL, "DocumentUniqueIdentifier" text DEFAULT NULL, "OwnerCompanyCode" text DEFAULT NULL, "ToDelete" boolean DEFAULT NULL, "MessageAsynchronousDocument" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.DocumentAsync ("VersionNumber", "Reference", "Name", "ProcessingFinished", "DocumentType", "GenerateDate", "ExpirationDate", "OwnerUserCode", "DocumentUniqueIdentifier", "OwnerCompanyCode", "ToDelete", "MessageAsynchronousDocument", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, DocumentAsyncInsert."Reference", DocumentAsyncInsert."Name", DocumentAsyncInsert."ProcessingFinished", DocumentAsyncInsert."DocumentType", DocumentAsyncInsert."GenerateDate", DocumentAsyncInsert."ExpirationDate", DocumentAsyncInsert."OwnerUserCode", DocumentAsyncInsert."DocumentUniqueIdentifier", DocumentAsyncInsert."OwnerCompanyCode", DocumentAsyncInsert."ToDelete", DocumentAsyncInsert."MessageAsynchronousDocument", DocumentAsyncInsert."CreateAuthor", DocumentAsyncInsert."CreateSubstitute", DocumentAsyncInsert."CreateCompanyCode", DocumentAsyncInsert."CreateSubstituteRole", DocumentAsyncInsert."CreateAppName", DocumentAsyncInsert."CreateTransactionId", DocumentAsyncInsert."CreateDate")
    RETURNING "Id";
$$;

-- Second pass: Documents' RecheckDocumentAvailability (the document of DocumentId when it still holds
-- FileId; any file when none is given) and an asynchronous document marked to be deleted.
CREATE FUNCTION dbo.DocumentRecheckDocumentAvailability("FileId" text DEFAULT NULL, "DocumentId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Document AS t WHERE t."Id" = DocumentRecheckDocumentAvailability."DocumentId"
       AND (coalesce(DocumentRecheckDocumentAvailability."FileId", '') = '' OR t."FileId" = DocumentRecheckDocumentAvailability."FileId");
$$;

CREATE FUNCTION dbo.DocumentAsyncSetDocumentAsyncToBeDeleted("DocAsyncId" bigint DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.DocumentAsync LANGUAGE sql AS $$
    UPDATE dbo.DocumentAsync AS t SET "VersionNumber" = t."VersionNumber" + 1, "ToDelete" = true, "AuditIsVisible" = DocumentAsyncSetDocumentAsyncToBeDeleted."AuditIsVisible", "VersionAuthor" = DocumentAsyncSetDocumentAsyncToBeDeleted."VersionAuthor", "VersionCompanyCode" = DocumentAsyncSetDocumentAsyncToBeDeleted."VersionCompanyCode", "VersionDate" = DocumentAsyncSetDocumentAsyncToBeDeleted."VersionDate", "VersionSubstitute" = DocumentAsyncSetDocumentAsyncToBeDeleted."VersionSubstitute", "VersionSubstituteRole" = DocumentAsyncSetDocumentAsyncToBeDeleted."VersionSubstituteRole", "VersionAppName" = DocumentAsyncSetDocumentAsyncToBeDeleted."VersionAppName", "VersionTransactionId" = DocumentAsyncSetDocumentAsyncToBeDeleted."VersionTransactionId"
     WHERE t."Id" = DocumentAsyncSetDocumentAsyncToBeDeleted."DocAsyncId"
    RETURNING t.*;
$$;
