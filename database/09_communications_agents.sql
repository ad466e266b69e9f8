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
