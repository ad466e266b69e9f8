-- Fenlalio.CommonLibrary.Entities (009), module Documents, entity FileExtension: its table and the
-- procedures that CUDFileExtension (insert) and InitFileExtensionDisplayModel (GetById without
-- audit fields) call through FileExtensionRepositoryGenerated / EntityRepository<T>, as PostgreSQL
-- functions called SELECT * FROM dbo.Proc("Name" := @Name, ...). Parameter names are the
-- repository's, columns the ones BaseEntity.Fill and FileExtensionGenerated.FillInternal read.
-- Entity Tag: the table and the insert/update that CUDTag runs for the Common service's
-- Update{Contract,Procedure}DocumentsConfidentiality.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.FileExtension (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Name" varchar(50),
    "Extension" varchar(100),
    "Icon" varchar(100),
    "Restricted" boolean NOT NULL DEFAULT false,
    "Code" varchar(100),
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

CREATE TYPE dbo.FileExtensionWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer,
    "Name" varchar(50), "Extension" varchar(100), "Icon" varchar(100), "Restricted" boolean, "Code" varchar(100));

-- Insert: returns the new Id (EntityRepository.Insert reads it from the first column).
CREATE FUNCTION dbo.FileExtensionInsert("Name" text, "Extension" text, "Icon" text, "Restricted" boolean,
    "Code" text, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.FileExtension ("VersionNumber", "Name", "Extension", "Icon", "Restricted", "Code",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "Name", "Extension", "Icon", "Restricted", "Code",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.FileExtensionGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.FileExtensionWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."Name", t."Extension", t."Icon", t."Restricted", t."Code"
      FROM dbo.FileExtension AS t WHERE t."Id" = FileExtensionGetByIdWithoutAuditFields."Id";
$$;

CREATE TABLE dbo.Tag (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Name" text,
    "DocumentTags" bigint,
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

CREATE FUNCTION dbo.TagInsert("Name" text, "DocumentTags" bigint, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.Tag ("VersionNumber", "Name", "DocumentTags", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "Name", "DocumentTags", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

-- Update: returns the new version; a changed or deleted row is a concurrency error.
CREATE FUNCTION dbo.TagUpdate("Id" bigint, "Name" text, "DocumentTags" bigint, "PersistOrder" integer,
    "AuditIsVisible" boolean, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" integer, "VersionAppName" text,
    "VersionTransactionId" uuid, "VersionNumber" integer)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.Tag AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = TagUpdate."Name",
           "DocumentTags" = TagUpdate."DocumentTags",
           "AuditIsVisible" = TagUpdate."AuditIsVisible",
           "VersionAuthor" = TagUpdate."VersionAuthor",
           "VersionCompanyCode" = TagUpdate."VersionCompanyCode",
           "VersionDate" = TagUpdate."VersionDate",
           "VersionSubstitute" = TagUpdate."VersionSubstitute",
           "VersionSubstituteRole" = TagUpdate."VersionSubstituteRole",
           "VersionAppName" = TagUpdate."VersionAppName",
           "VersionTransactionId" = TagUpdate."VersionTransactionId"
     WHERE t."Id" = TagUpdate."Id" AND t."VersionNumber" = TagUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 Tag % version % was changed or deleted since it was read',
            TagUpdate."Id", TagUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- The further procedures the operations of this module reach, found by following each operation of its
-- service (010) through its business transactions (009/077) to the repositories and the procedure names and
-- parameters they call; each in its plainest form: inserts, updates (version checked), deletes, reads by id,
-- child collections and searches filtering on the parameters that name a column (text with ILIKE, so the
-- joker character works), paged by StartIdx/EndIdx. A function over a table that a later script creates is
-- plpgsql, whose body is checked only when it runs.

-- Signature (SignatureRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.Signature (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "FileId" text,
    "Description" text,
    "SignedOn" timestamp,
    "SignedBy" text,
    "Hash" text,
    "HashSha1" text,
    "HashSha2" text,
    "SHA2Type" integer,
    "HasEmbeddedSignature" boolean,
    "IsTimeStamp" boolean,
    "IsFileValid" boolean,
    "LastValidation" timestamp,
    "ValidationError" text,
    "Storage" text,
    "OCSPAddress" text,
    "OCSPRequest" bytea,
    "OtherValidation" boolean,
    "SignatureHash" text,
    "SignatureVersion" integer,
    "SignatureHashType" integer,
    "UniqueIdentifier" text,
    "DocumentSignatures" bigint,
    "FenlalioReceiptAttachmentSignatures" bigint,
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

CREATE FUNCTION dbo.SignatureByDocumentSignatures("DocumentId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Signature LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Signature AS t WHERE t."DocumentSignatures" = SignatureByDocumentSignatures."DocumentId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SignatureByDocumentSignaturesWithoutAuditFields("DocumentId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Signature LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Signature AS t WHERE t."DocumentSignatures" = SignatureByDocumentSignaturesWithoutAuditFields."DocumentId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SignatureByFenlalioReceiptAttachmentSignatures("FenlalioReceiptAttachmentId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Signature LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Signature AS t WHERE t."FenlalioReceiptAttachmentSignatures" = SignatureByFenlalioReceiptAttachmentSignatures."FenlalioReceiptAttachmentId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SignatureByFenlalioReceiptAttachmentSignaturesWithoutAuditFields("FenlalioReceiptAttachmentId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Signature LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Signature AS t WHERE t."FenlalioReceiptAttachmentSignatures" = SignatureByFenlalioReceiptAttachmentSignaturesWithoutAuditFields."FenlalioReceiptAttachmentId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SignatureDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.Signature AS t WHERE t."Id" = SignatureDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.SignatureGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.Signature LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Signature AS t WHERE t."Id" = SignatureGetById."Id";
$$;

CREATE FUNCTION dbo.SignatureGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.Signature LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Signature AS t WHERE t."Id" = SignatureGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.SignatureGetByUniqueIdentifier("UniqueIdentifier" text DEFAULT NULL)
RETURNS SETOF dbo.Signature LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Signature AS t WHERE (SignatureGetByUniqueIdentifier."UniqueIdentifier" IS NULL OR t."UniqueIdentifier" ILIKE SignatureGetByUniqueIdentifier."UniqueIdentifier") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SignatureGetByUniqueIdentifierWithoutAuditFields("UniqueIdentifier" text DEFAULT NULL)
RETURNS SETOF dbo.Signature LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Signature AS t WHERE (SignatureGetByUniqueIdentifierWithoutAuditFields."UniqueIdentifier" IS NULL OR t."UniqueIdentifier" ILIKE SignatureGetByUniqueIdentifierWithoutAuditFields."UniqueIdentifier") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SignatureInsert("Name" text DEFAULT NULL, "FileId" text DEFAULT NULL, "Description" text DEFAULT NULL, "SignedOn" timestamp DEFAULT NULL, "SignedBy" text DEFAULT NULL, "Hash" text DEFAULT NULL, "HashSha1" text DEFAULT NULL, "HashSha2" text DEFAULT NULL, "SHA2Type" integer DEFAULT NULL, "HasEmbeddedSignature" boolean DEFAULT NULL, "IsTimeStamp" boolean DEFAULT NULL, "IsFileValid" boolean DEFAULT NULL, "LastValidation" timestamp DEFAULT NULL, "ValidationError" text DEFAULT NULL, "Storage" text DEFAULT NULL, "OCSPAddress" text DEFAULT NULL, "OCSPRequest" bytea DEFAULT NULL, "OtherValidation" boolean DEFAULT NULL, "SignatureHash" text DEFAULT NULL, "SignatureVersion" integer DEFAULT NULL, "SignatureHashType" integer DEFAULT NULL, "UniqueIdentifier" text DEFAULT NULL, "DocumentSignatures" bigint DEFAULT NULL, "FenlalioReceiptAttachmentSignatures" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.Signature ("VersionNumber", "Name", "FileId", "Description", "SignedOn", "SignedBy", "Hash", "HashSha1", "HashSha2", "SHA2Type", "HasEmbeddedSignature", "IsTimeStamp", "IsFileValid", "LastValidation", "ValidationError", "Storage", "OCSPAddress", "OCSPRequest", "OtherValidation", "SignatureHash", "SignatureVersion", "SignatureHashType", "UniqueIdentifier", "DocumentSignatures", "FenlalioReceiptAttachmentSignatures", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, SignatureInsert."Name", SignatureInsert."FileId", SignatureInsert."Description", SignatureInsert."SignedOn", SignatureInsert."SignedBy", SignatureInsert."Hash", SignatureInsert."HashSha1", SignatureInsert."HashSha2", SignatureInsert."SHA2Type", SignatureInsert."HasEmbeddedSignature", SignatureInsert."IsTimeStamp", SignatureInsert."IsFileValid", SignatureInsert."LastValidation", SignatureInsert."ValidationError", SignatureInsert."Storage", SignatureInsert."OCSPAddress", SignatureInsert."OCSPRequest", SignatureInsert."OtherValidation", SignatureInsert."SignatureHash", SignatureInsert."SignatureVersion", SignatureInsert."SignatureHashType", SignatureInsert."UniqueIdentifier", SignatureInsert."DocumentSignatures", SignatureInsert."FenlalioReceiptAttachmentSignatures", SignatureInsert."CreateAuthor", SignatureInsert."CreateSubstitute", SignatureInsert."CreateCompanyCode", SignatureInsert."CreateSubstituteRole", SignatureInsert."CreateAppName", SignatureInsert."CreateTransactionId", SignatureInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.SignatureUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "FileId" text DEFAULT NULL, "Description" text DEFAULT NULL, "SignedOn" timestamp DEFAULT NULL, "SignedBy" text DEFAULT NULL, "Hash" text DEFAULT NULL, "HashSha1" text DEFAULT NULL, "HashSha2" text DEFAULT NULL, "SHA2Type" integer DEFAULT NULL, "HasEmbeddedSignature" boolean DEFAULT NULL, "IsTimeStamp" boolean DEFAULT NULL, "IsFileValid" boolean DEFAULT NULL, "LastValidation" timestamp DEFAULT NULL, "ValidationError" text DEFAULT NULL, "Storage" text DEFAULT NULL, "OCSPAddress" text DEFAULT NULL, "OCSPRequest" bytea DEFAULT NULL, "OtherValidation" boolean DEFAULT NULL, "SignatureHash" text DEFAULT NULL, "SignatureVersion" integer DEFAULT NULL, "SignatureHashType" integer DEFAULT NULL, "UniqueIdentifier" text DEFAULT NULL, "DocumentSignatures" bigint DEFAULT NULL, "FenlalioReceiptAttachmentSignatures" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.Signature AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = SignatureUpdate."Name",
           "FileId" = SignatureUpdate."FileId",
           "Description" = SignatureUpdate."Description",
           "SignedOn" = SignatureUpdate."SignedOn",
           "SignedBy" = SignatureUpdate."SignedBy",
           "Hash" = SignatureUpdate."Hash",
           "HashSha1" = SignatureUpdate."HashSha1",
           "HashSha2" = SignatureUpdate."HashSha2",
           "SHA2Type" = SignatureUpdate."SHA2Type",
           "HasEmbeddedSignature" = SignatureUpdate."HasEmbeddedSignature",
           "IsTimeStamp" = SignatureUpdate."IsTimeStamp",
           "IsFileValid" = SignatureUpdate."IsFileValid",
           "LastValidation" = SignatureUpdate."LastValidation",
           "ValidationError" = SignatureUpdate."ValidationError",
           "Storage" = SignatureUpdate."Storage",
           "OCSPAddress" = SignatureUpdate."OCSPAddress",
           "OCSPRequest" = SignatureUpdate."OCSPRequest",
           "OtherValidation" = SignatureUpdate."OtherValidation",
           "SignatureHash" = SignatureUpdate."SignatureHash",
           "SignatureVersion" = SignatureUpdate."SignatureVersion",
           "SignatureHashType" = SignatureUpdate."SignatureHashType",
           "UniqueIdentifier" = SignatureUpdate."UniqueIdentifier",
           "DocumentSignatures" = SignatureUpdate."DocumentSignatures",
           "FenlalioReceiptAttachmentSignatures" = SignatureUpdate."FenlalioReceiptAttachmentSignatures",
           "AuditIsVisible" = SignatureUpdate."AuditIsVisible",
           "VersionAuthor" = SignatureUpdate."VersionAuthor",
           "VersionCompanyCode" = SignatureUpdate."VersionCompanyCode",
           "VersionDate" = SignatureUpdate."VersionDate",
           "VersionSubstitute" = SignatureUpdate."VersionSubstitute",
           "VersionSubstituteRole" = SignatureUpdate."VersionSubstituteRole",
           "VersionAppName" = SignatureUpdate."VersionAppName",
           "VersionTransactionId" = SignatureUpdate."VersionTransactionId"
     WHERE t."Id" = SignatureUpdate."Id" AND t."VersionNumber" = SignatureUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 Signature % version % was changed or deleted since it was read',
            SignatureUpdate."Id", SignatureUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- Document (DocumentRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.DocumentGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Document AS t WHERE t."Id" = DocumentGetById."Id";
$$;

CREATE FUNCTION dbo.DocumentByDocumentAsyncDocumentGenerated("DocumentAsyncId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Document AS t WHERE t."DocumentAsyncDocumentGenerated" = DocumentByDocumentAsyncDocumentGenerated."DocumentAsyncId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.Document AS t WHERE t."Id" = DocumentDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.DocumentDocumentAvailableGetByIds("Ids" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Document AS t WHERE t."Id" = ANY(DocumentDocumentAvailableGetByIds."Ids") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentGetByUniqueIdentifier("UniqueIdentifier" text DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Document AS t WHERE (DocumentGetByUniqueIdentifier."UniqueIdentifier" IS NULL OR t."UniqueIdentifier" ILIKE DocumentGetByUniqueIdentifier."UniqueIdentifier") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentGetByUniqueIdentifierWithoutAuditFields("UniqueIdentifier" text DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Document AS t WHERE (DocumentGetByUniqueIdentifierWithoutAuditFields."UniqueIdentifier" IS NULL OR t."UniqueIdentifier" ILIKE DocumentGetByUniqueIdentifierWithoutAuditFields."UniqueIdentifier") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentGetDocumentByFileHashName("FileId" text DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Document AS t WHERE (DocumentGetDocumentByFileHashName."FileId" IS NULL OR t."FileId" ILIKE DocumentGetDocumentByFileHashName."FileId") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentGetDocumentByFileHashNameWithoutAuditFields("FileId" text DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Document AS t WHERE (DocumentGetDocumentByFileHashNameWithoutAuditFields."FileId" IS NULL OR t."FileId" ILIKE DocumentGetDocumentByFileHashNameWithoutAuditFields."FileId") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentGetDocumentStateById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Document AS t WHERE (DocumentGetDocumentStateById."Id" IS NULL OR t."Id" = DocumentGetDocumentStateById."Id") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentGetDocumentsById("IdList" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Document AS t WHERE t."Id" = ANY(DocumentGetDocumentsById."IdList") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentGetDocumentsByIdWithoutAuditFields("IdList" bigint[] DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Document AS t WHERE t."Id" = ANY(DocumentGetDocumentsByIdWithoutAuditFields."IdList") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentByDocumentReceiverDocument("DocumentReceiverId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Document AS t WHERE t."DocumentReceiverDocument" = DocumentByDocumentReceiverDocument."DocumentReceiverId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentByDocumentReceiverDocumentWithoutAuditFields("DocumentReceiverId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Document AS t WHERE t."DocumentReceiverDocument" = DocumentByDocumentReceiverDocumentWithoutAuditFields."DocumentReceiverId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentByEnvelopeDocuments("EnvelopeId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Document AS t WHERE t."EnvelopeDocuments" = DocumentByEnvelopeDocuments."EnvelopeId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentByEnvelopeDocumentsWithoutAuditFields("EnvelopeId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Document AS t WHERE t."EnvelopeDocuments" = DocumentByEnvelopeDocumentsWithoutAuditFields."EnvelopeId" ORDER BY t."Id";
$$;

-- Tag (TagRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.TagDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.Tag AS t WHERE t."Id" = TagDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.TagByDocumentTags("DocumentId" bigint DEFAULT NULL)
RETURNS SETOF dbo.Tag LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Tag AS t WHERE t."DocumentTags" = TagByDocumentTags."DocumentId" ORDER BY t."Id";
$$;

-- DocumentAsync (DocumentAsyncRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.DocumentAsyncGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.DocumentAsync LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DocumentAsync AS t WHERE t."Id" = DocumentAsyncGetById."Id";
$$;

-- File (FileRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.FileDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.File AS t WHERE t."Id" = FileDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.FileExistsFileById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.File LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.File AS t WHERE (FileExistsFileById."Id" IS NULL OR t."Id" = FileExistsFileById."Id") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FileGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.File LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.File AS t WHERE t."Id" = FileGetById."Id";
$$;

CREATE FUNCTION dbo.FileGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.File LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.File AS t WHERE t."Id" = FileGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.FileGetFileByFileHashName("FileId" text DEFAULT NULL)
RETURNS SETOF dbo.File LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.File AS t WHERE (FileGetFileByFileHashName."FileId" IS NULL OR t."FileId" ILIKE FileGetFileByFileHashName."FileId") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FileGetFileByFileHashNameWithoutAuditFields("FileId" text DEFAULT NULL)
RETURNS SETOF dbo.File LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.File AS t WHERE (FileGetFileByFileHashNameWithoutAuditFields."FileId" IS NULL OR t."FileId" ILIKE FileGetFileByFileHashNameWithoutAuditFields."FileId") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FileSetFileStateWithFileId("FileId" text DEFAULT NULL, "State" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" smallint DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.File LANGUAGE sql AS $$
    UPDATE dbo.File AS t SET "VersionNumber" = t."VersionNumber" + 1, "State" = FileSetFileStateWithFileId."State", "AuditIsVisible" = FileSetFileStateWithFileId."AuditIsVisible", "VersionAuthor" = FileSetFileStateWithFileId."VersionAuthor", "VersionCompanyCode" = FileSetFileStateWithFileId."VersionCompanyCode", "VersionDate" = FileSetFileStateWithFileId."VersionDate", "VersionSubstitute" = FileSetFileStateWithFileId."VersionSubstitute", "VersionSubstituteRole" = FileSetFileStateWithFileId."VersionSubstituteRole", "VersionAppName" = FileSetFileStateWithFileId."VersionAppName", "VersionTransactionId" = FileSetFileStateWithFileId."VersionTransactionId"
     WHERE t."FileId" = FileSetFileStateWithFileId."FileId"
    RETURNING t.*;
$$;

CREATE FUNCTION dbo.FileUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "FileId" text DEFAULT NULL, "Description" text DEFAULT NULL, "Hash" text DEFAULT NULL, "HashSha1" text DEFAULT NULL, "HashSha2" text DEFAULT NULL, "SHA2Type" integer DEFAULT NULL, "Storage" text DEFAULT NULL, "State" integer DEFAULT NULL, "DocumentFile" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.File AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = FileUpdate."Name",
           "FileId" = FileUpdate."FileId",
           "Description" = FileUpdate."Description",
           "Hash" = FileUpdate."Hash",
           "HashSha1" = FileUpdate."HashSha1",
           "HashSha2" = FileUpdate."HashSha2",
           "SHA2Type" = FileUpdate."SHA2Type",
           "Storage" = FileUpdate."Storage",
           "State" = FileUpdate."State",
           "DocumentFile" = FileUpdate."DocumentFile",
           "AuditIsVisible" = FileUpdate."AuditIsVisible",
           "VersionAuthor" = FileUpdate."VersionAuthor",
           "VersionCompanyCode" = FileUpdate."VersionCompanyCode",
           "VersionDate" = FileUpdate."VersionDate",
           "VersionSubstitute" = FileUpdate."VersionSubstitute",
           "VersionSubstituteRole" = FileUpdate."VersionSubstituteRole",
           "VersionAppName" = FileUpdate."VersionAppName",
           "VersionTransactionId" = FileUpdate."VersionTransactionId"
     WHERE t."Id" = FileUpdate."Id" AND t."VersionNumber" = FileUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 File % version % was changed or deleted since it was read',
            FileUpdate."Id", FileUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- FileExtension (FileExtensionRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.FileExtensionDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.FileExtension AS t WHERE t."Id" = FileExtensionDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.FileExtensionFileExtensionAllowedList()
RETURNS SETOF dbo.FileExtension LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.FileExtension AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FileExtensionFileExtensionAllowedListWithoutAuditFields()
RETURNS SETOF dbo.FileExtension LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.FileExtension AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FileExtensionFileExtensionBlackList()
RETURNS SETOF dbo.FileExtension LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.FileExtension AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FileExtensionFileExtensionBlackListWithoutAuditFields()
RETURNS SETOF dbo.FileExtension LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.FileExtension AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FileExtensionGetAll()
RETURNS SETOF dbo.FileExtension LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FileExtension AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FileExtensionGetAllWithoutAuditFields()
RETURNS SETOF dbo.FileExtension LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FileExtension AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.FileExtensionGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.FileExtension LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FileExtension AS t WHERE t."Id" = FileExtensionGetById."Id";
$$;


-- The searches and reads that skipped at first because their rows carry joined or computed columns,
-- or their parameters name no column (written by hand). A document's owners are the Owner rows that
-- point at it (Owner."DocumentOwners"), its signatures the Signature rows (Signature."DocumentSignatures"),
-- its image the icon of the file extension its name ends with; its user is the one who created it.
-- Each search orders (and pages) by the OrderParam of its repository's ...OrderParamEnum (members numbered
-- 0,1,2,... as declared; a null sorts first ascending and last descending; Id breaks ties; a null OrderParam
-- keeps the order by Id): FileExtensionSearchOrderParamEnum here (its _CZ_ members sort as the plain ones).
CREATE FUNCTION dbo.FileExtensionFileExtensionSearch_1("Name" text DEFAULT NULL, "Extension" text DEFAULT NULL, "Icon" text DEFAULT NULL,
    "Restricted" boolean DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL,
    "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Name" text, "Extension" text, "Icon" text, "Restricted" boolean) LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."Name"::text, t."Extension"::text, t."Icon"::text, t."Restricted" FROM dbo.FileExtension AS t
     WHERE (FileExtensionFileExtensionSearch_1."Name" IS NULL OR t."Name" ILIKE FileExtensionFileExtensionSearch_1."Name")
       AND (FileExtensionFileExtensionSearch_1."Extension" IS NULL OR t."Extension" ILIKE FileExtensionFileExtensionSearch_1."Extension")
       AND (FileExtensionFileExtensionSearch_1."Icon" IS NULL OR t."Icon" ILIKE FileExtensionFileExtensionSearch_1."Icon")
       AND (FileExtensionFileExtensionSearch_1."Restricted" IS NULL OR t."Restricted" = FileExtensionFileExtensionSearch_1."Restricted")
       AND (FileExtensionFileExtensionSearch_1."AllWords2Search" IS NULL
            OR t."Name" ILIKE '%' || dbo.FullTextSearchText(FileExtensionFileExtensionSearch_1."AllWords2Search") || '%'
            OR t."Extension" ILIKE '%' || dbo.FullTextSearchText(FileExtensionFileExtensionSearch_1."AllWords2Search") || '%')
     ORDER BY
              CASE WHEN FileExtensionFileExtensionSearch_1."OrderParam" IN (0, 2) THEN t."Icon" END ASC NULLS FIRST,
              CASE WHEN FileExtensionFileExtensionSearch_1."OrderParam" IN (1, 3) THEN t."Icon" END DESC NULLS LAST,
              CASE WHEN FileExtensionFileExtensionSearch_1."OrderParam" IN (4, 6) THEN t."Name" END ASC NULLS FIRST,
              CASE WHEN FileExtensionFileExtensionSearch_1."OrderParam" IN (5, 7) THEN t."Name" END DESC NULLS LAST,
              CASE WHEN FileExtensionFileExtensionSearch_1."OrderParam" = 8 THEN t."Extension" END ASC NULLS FIRST,
              CASE WHEN FileExtensionFileExtensionSearch_1."OrderParam" = 9 THEN t."Extension" END DESC NULLS LAST,
              CASE WHEN FileExtensionFileExtensionSearch_1."OrderParam" = 10 THEN t."Restricted" END ASC NULLS FIRST,
              CASE WHEN FileExtensionFileExtensionSearch_1."OrderParam" = 11 THEN t."Restricted" END DESC NULLS LAST,
              CASE WHEN FileExtensionFileExtensionSearch_1."OrderParam" = 12 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN FileExtensionFileExtensionSearch_1."OrderParam" = 13 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(FileExtensionFileExtensionSearch_1."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(FileExtensionFileExtensionSearch_1."EndIdx", 9223372036854775807) - coalesce(FileExtensionFileExtensionSearch_1."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.FileExtensionFileExtensionSearch_2("Name" text DEFAULT NULL, "Extension" text DEFAULT NULL, "Icon" text DEFAULT NULL,
    "Restricted" boolean DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL,
    "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Name" text, "Extension" text, "Icon" text, "Restricted" boolean) LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FileExtensionFileExtensionSearch_1("Name", "Extension", "Icon", "Restricted", "StartIdx", "EndIdx", "OrderParam", "AllWords2Search");
$$;

-- Code (the caller's company) keeps the documents one of whose owners is that Company.
-- DocumentSearchOrderParamEnum: Code is the document's UniqueIdentifier.
-- ExactPhrase2Search is found as one piece in the name or description, OneOrMoreWords2Search keeps the
-- documents where any of its words (split on spaces) is found, WordsToExclude2Search those where none is
-- (the % the repository may have added around a word is left out).
CREATE FUNCTION dbo.DocumentDocumentSearch("Code" text DEFAULT NULL, "AllWords2Search" text DEFAULT NULL, "ExactPhrase2Search" text DEFAULT NULL,
    "OneOrMoreWords2Search" text DEFAULT NULL, "WordsToExclude2Search" text DEFAULT NULL, "FileId" text DEFAULT NULL, "Description" text DEFAULT NULL,
    "Name" text DEFAULT NULL, "IsSigned" boolean DEFAULT NULL, "UserCode" text DEFAULT NULL, "OwnerType" text DEFAULT NULL,
    "OwnerReference" text DEFAULT NULL, "CreateDateFrom" timestamp DEFAULT NULL, "CreateDateTo" timestamp DEFAULT NULL,
    "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Description" text, "FileId" text, "Name" text, "UserCode" text, "UploadedDateTime" timestamp, "IsSigned" boolean,
    "CountSignature" integer, "ImageType" text, "Type" text) LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."Description", t."FileId", t."Name", t."CreateAuthor", t."UploadedDateTime", coalesce(t."IsSigned", false),
           (SELECT count(*) FROM dbo.Signature AS s WHERE s."DocumentSignatures" = t."Id")::integer,
           (SELECT x."Icon"::text FROM dbo.FileExtension AS x WHERE lower(t."Name") LIKE '%.' || lower(x."Extension") ORDER BY x."Id" LIMIT 1),
           t."Type"
      FROM dbo.Document AS t
     WHERE (DocumentDocumentSearch."Code" IS NULL
            OR EXISTS (SELECT 1 FROM dbo.Owner AS c WHERE c."DocumentOwners" = t."Id" AND lower(c."OwnerType") = 'company'
                          AND lower(c."Code") = lower(DocumentDocumentSearch."Code")))
       AND (DocumentDocumentSearch."FileId" IS NULL OR t."FileId" ILIKE DocumentDocumentSearch."FileId")
       AND (DocumentDocumentSearch."Description" IS NULL OR t."Description" ILIKE DocumentDocumentSearch."Description")
       AND (DocumentDocumentSearch."Name" IS NULL OR t."Name" ILIKE DocumentDocumentSearch."Name")
       AND (DocumentDocumentSearch."IsSigned" IS NULL OR t."IsSigned" = DocumentDocumentSearch."IsSigned")
       AND (DocumentDocumentSearch."UserCode" IS NULL OR t."CreateAuthor" ILIKE DocumentDocumentSearch."UserCode")
       AND (DocumentDocumentSearch."CreateDateFrom" IS NULL OR t."CreateDate" >= DocumentDocumentSearch."CreateDateFrom")
       AND (DocumentDocumentSearch."CreateDateTo" IS NULL OR t."CreateDate" <= DocumentDocumentSearch."CreateDateTo")
       AND (DocumentDocumentSearch."OwnerType" IS NULL AND DocumentDocumentSearch."OwnerReference" IS NULL
            OR EXISTS (SELECT 1 FROM dbo.Owner AS o WHERE o."DocumentOwners" = t."Id"
                          AND (DocumentDocumentSearch."OwnerType" IS NULL OR o."OwnerType" ILIKE DocumentDocumentSearch."OwnerType")
                          AND (DocumentDocumentSearch."OwnerReference" IS NULL OR o."Code" ILIKE DocumentDocumentSearch."OwnerReference")))
       AND (DocumentDocumentSearch."AllWords2Search" IS NULL
            OR t."Name" ILIKE '%' || dbo.FullTextSearchText(DocumentDocumentSearch."AllWords2Search") || '%'
            OR t."Description" ILIKE '%' || dbo.FullTextSearchText(DocumentDocumentSearch."AllWords2Search") || '%')
       AND (coalesce(trim(both '%' from DocumentDocumentSearch."ExactPhrase2Search"), '') = ''
            OR t."Name" ILIKE '%' || DocumentDocumentSearch."ExactPhrase2Search" || '%'
            OR t."Description" ILIKE '%' || DocumentDocumentSearch."ExactPhrase2Search" || '%')
       AND (NOT EXISTS (SELECT 1 FROM regexp_split_to_table(DocumentDocumentSearch."OneOrMoreWords2Search", '\s+') AS w WHERE trim(both '%' from w) <> '')
            OR EXISTS (SELECT 1 FROM regexp_split_to_table(DocumentDocumentSearch."OneOrMoreWords2Search", '\s+') AS w
                        WHERE trim(both '%' from w) <> ''
                          AND (t."Name" ILIKE '%' || trim(both '%' from w) || '%' OR t."Description" ILIKE '%' || trim(both '%' from w) || '%')))
       AND NOT EXISTS (SELECT 1 FROM regexp_split_to_table(DocumentDocumentSearch."WordsToExclude2Search", '\s+') AS w
                        WHERE trim(both '%' from w) <> ''
                          AND (t."Name" ILIKE '%' || trim(both '%' from w) || '%' OR t."Description" ILIKE '%' || trim(both '%' from w) || '%'))
     ORDER BY
              CASE WHEN DocumentDocumentSearch."OrderParam" = 0 THEN t."Id" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentSearch."OrderParam" = 1 THEN t."Id" END DESC NULLS LAST,
              CASE WHEN DocumentDocumentSearch."OrderParam" = 2 THEN t."Name" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentSearch."OrderParam" = 3 THEN t."Name" END DESC NULLS LAST,
              CASE WHEN DocumentDocumentSearch."OrderParam" = 4 THEN t."Description" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentSearch."OrderParam" = 5 THEN t."Description" END DESC NULLS LAST,
              CASE WHEN DocumentDocumentSearch."OrderParam" = 6 THEN t."UniqueIdentifier" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentSearch."OrderParam" = 7 THEN t."UniqueIdentifier" END DESC NULLS LAST,
              CASE WHEN DocumentDocumentSearch."OrderParam" = 8 THEN t."UploadedDateTime" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentSearch."OrderParam" = 9 THEN t."UploadedDateTime" END DESC NULLS LAST,
              CASE WHEN DocumentDocumentSearch."OrderParam" = 10 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentSearch."OrderParam" = 11 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(DocumentDocumentSearch."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(DocumentDocumentSearch."EndIdx", 9223372036854775807) - coalesce(DocumentDocumentSearch."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.DocumentGetDocumentType("DocumentFileId" text DEFAULT NULL)
RETURNS TABLE ("Type" text) LANGUAGE sql STABLE AS $$
    SELECT t."Type" FROM dbo.Document AS t WHERE t."FileId" = DocumentGetDocumentType."DocumentFileId" ORDER BY t."Id" LIMIT 1;
$$;

CREATE FUNCTION dbo.DocumentGetOwnersByFileHashName("FileId" text DEFAULT NULL)
RETURNS TABLE ("OwnerCode" text, "OwnerType" text) LANGUAGE sql STABLE AS $$
    SELECT DISTINCT o."Code", o."OwnerType" FROM dbo.Document AS t JOIN dbo.Owner AS o ON o."DocumentOwners" = t."Id"
     WHERE t."FileId" = DocumentGetOwnersByFileHashName."FileId";
$$;

CREATE FUNCTION dbo.DocumentGetDocumentByOwnerCode("OwnerCode" text DEFAULT NULL, "OwnerType" text DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Document AS t
     WHERE EXISTS (SELECT 1 FROM dbo.Owner AS o WHERE o."DocumentOwners" = t."Id" AND o."Code" = DocumentGetDocumentByOwnerCode."OwnerCode"
                      AND (DocumentGetDocumentByOwnerCode."OwnerType" IS NULL OR o."OwnerType" = DocumentGetDocumentByOwnerCode."OwnerType"))
     ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DocumentGetDocumentByOwnerCodeWithoutAuditFields("OwnerCode" text DEFAULT NULL, "OwnerType" text DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DocumentGetDocumentByOwnerCode("OwnerCode", "OwnerType");
$$;

CREATE FUNCTION dbo.DocumentDocumentGetByIdsOwnerModelList("Ids" bigint[] DEFAULT NULL)
RETURNS TABLE ("DocumentId" bigint, "OwnerId" bigint, "Code" text, "OwnerType" text) LANGUAGE sql STABLE AS $$
    SELECT o."DocumentOwners", o."Id", o."Code", o."OwnerType" FROM dbo.Owner AS o
     WHERE o."DocumentOwners" = ANY(DocumentDocumentGetByIdsOwnerModelList."Ids") ORDER BY o."DocumentOwners", o."Id";
$$;

-- Sets the state of the documents of a file, except of those in StateToAvoid; archives the documents listed.
CREATE FUNCTION dbo.DocumentSetDocumentStateWithFileId("FileId" text DEFAULT NULL, "State" integer DEFAULT NULL, "StateToAvoid" integer DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql AS $$
    UPDATE dbo.Document AS t SET "VersionNumber" = t."VersionNumber" + 1, "State" = DocumentSetDocumentStateWithFileId."State",
           "AuditIsVisible" = coalesce(DocumentSetDocumentStateWithFileId."AuditIsVisible", t."AuditIsVisible"),
           "VersionAuthor" = DocumentSetDocumentStateWithFileId."VersionAuthor", "VersionCompanyCode" = DocumentSetDocumentStateWithFileId."VersionCompanyCode",
           "VersionDate" = DocumentSetDocumentStateWithFileId."VersionDate", "VersionSubstitute" = DocumentSetDocumentStateWithFileId."VersionSubstitute",
           "VersionSubstituteRole" = DocumentSetDocumentStateWithFileId."VersionSubstituteRole", "VersionAppName" = DocumentSetDocumentStateWithFileId."VersionAppName",
           "VersionTransactionId" = DocumentSetDocumentStateWithFileId."VersionTransactionId"
     WHERE t."FileId" = DocumentSetDocumentStateWithFileId."FileId"
       AND t."State" IS DISTINCT FROM DocumentSetDocumentStateWithFileId."StateToAvoid"
    RETURNING t.*;
$$;

CREATE FUNCTION dbo.DocumentDocumentSetArchivedState("DocumentIds" bigint[] DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql AS $$
    UPDATE dbo.Document AS t SET "VersionNumber" = t."VersionNumber" + 1, "State" = 2,
           "AuditIsVisible" = coalesce(DocumentDocumentSetArchivedState."AuditIsVisible", t."AuditIsVisible"),
           "VersionAuthor" = DocumentDocumentSetArchivedState."VersionAuthor", "VersionCompanyCode" = DocumentDocumentSetArchivedState."VersionCompanyCode",
           "VersionDate" = DocumentDocumentSetArchivedState."VersionDate", "VersionSubstitute" = DocumentDocumentSetArchivedState."VersionSubstitute",
           "VersionSubstituteRole" = DocumentDocumentSetArchivedState."VersionSubstituteRole", "VersionAppName" = DocumentDocumentSetArchivedState."VersionAppName",
           "VersionTransactionId" = DocumentDocumentSetArchivedState."VersionTransactionId"
     WHERE t."Id" = ANY(DocumentDocumentSetArchivedState."DocumentIds")
    RETURNING t.*;
$$;

-- Asynchronous documents: the document generated for one is the Document whose
-- "DocumentAsyncDocumentGenerated" points at it; its message is "MessageAsynchronousDocument".
-- Ordered by DocumentAsyncSearchOrderParamEnum (VersionDate), newest Id first when none is given; the
-- exact phrase, one-or-more and exclude terms are read as in DocumentDocumentSearch, in Name and Reference.
CREATE FUNCTION dbo.DocumentAsyncDocumentAsyncSearch("AllWords2Search" text DEFAULT NULL, "ExactPhrase2Search" text DEFAULT NULL,
    "OneOrMoreWords2Search" text DEFAULT NULL, "WordsToExclude2Search" text DEFAULT NULL, "Name" text DEFAULT NULL, "UserCode" text DEFAULT NULL,
    "Reference" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "ProcessingFinished" boolean DEFAULT NULL,
    "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS TABLE ("Reference" text, "Name" text, "DocumentType" integer, "ProcessingFinished" boolean, "Id" bigint, "DocumentUniqueIdentifier" text,
    "DocumentId" bigint, "MessageAsynchronousDocument" bigint, "GenerateDate" timestamp, "ExpirationDate" timestamp, "VersionDate" timestamp)
LANGUAGE sql STABLE AS $$
    SELECT t."Reference", t."Name", t."DocumentType", coalesce(t."ProcessingFinished", false), t."Id", t."DocumentUniqueIdentifier",
           (SELECT d."Id" FROM dbo.Document AS d WHERE d."DocumentAsyncDocumentGenerated" = t."Id" ORDER BY d."Id" LIMIT 1),
           t."MessageAsynchronousDocument", t."GenerateDate", t."ExpirationDate", t."VersionDate"
      FROM dbo.DocumentAsync AS t
     WHERE (DocumentAsyncDocumentAsyncSearch."Name" IS NULL OR t."Name" ILIKE DocumentAsyncDocumentAsyncSearch."Name")
       AND (DocumentAsyncDocumentAsyncSearch."UserCode" IS NULL OR t."OwnerUserCode" ILIKE DocumentAsyncDocumentAsyncSearch."UserCode")
       AND (DocumentAsyncDocumentAsyncSearch."Reference" IS NULL OR t."Reference" ILIKE DocumentAsyncDocumentAsyncSearch."Reference")
       AND (DocumentAsyncDocumentAsyncSearch."CompanyCode" IS NULL OR t."OwnerCompanyCode" ILIKE DocumentAsyncDocumentAsyncSearch."CompanyCode")
       AND (DocumentAsyncDocumentAsyncSearch."ProcessingFinished" IS NULL OR t."ProcessingFinished" = DocumentAsyncDocumentAsyncSearch."ProcessingFinished")
       AND (DocumentAsyncDocumentAsyncSearch."AllWords2Search" IS NULL
            OR t."Name" ILIKE '%' || dbo.FullTextSearchText(DocumentAsyncDocumentAsyncSearch."AllWords2Search") || '%'
            OR t."Reference" ILIKE '%' || dbo.FullTextSearchText(DocumentAsyncDocumentAsyncSearch."AllWords2Search") || '%')
       AND (coalesce(trim(both '%' from DocumentAsyncDocumentAsyncSearch."ExactPhrase2Search"), '') = ''
            OR t."Name" ILIKE '%' || DocumentAsyncDocumentAsyncSearch."ExactPhrase2Search" || '%'
            OR t."Reference" ILIKE '%' || DocumentAsyncDocumentAsyncSearch."ExactPhrase2Search" || '%')
       AND (NOT EXISTS (SELECT 1 FROM regexp_split_to_table(DocumentAsyncDocumentAsyncSearch."OneOrMoreWords2Search", '\s+') AS w WHERE trim(both '%' from w) <> '')
            OR EXISTS (SELECT 1 FROM regexp_split_to_table(DocumentAsyncDocumentAsyncSearch."OneOrMoreWords2Search", '\s+') AS w
                        WHERE trim(both '%' from w) <> ''
                          AND (t."Name" ILIKE '%' || trim(both '%' from w) || '%' OR t."Reference" ILIKE '%' || trim(both '%' from w) || '%')))
       AND NOT EXISTS (SELECT 1 FROM regexp_split_to_table(DocumentAsyncDocumentAsyncSearch."WordsToExclude2Search", '\s+') AS w
                        WHERE trim(both '%' from w) <> ''
                          AND (t."Name" ILIKE '%' || trim(both '%' from w) || '%' OR t."Reference" ILIKE '%' || trim(both '%' from w) || '%'))
     ORDER BY
              CASE WHEN DocumentAsyncDocumentAsyncSearch."OrderParam" = 0 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN DocumentAsyncDocumentAsyncSearch."OrderParam" = 1 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id" DESC, t."Id"
    OFFSET GREATEST(coalesce(DocumentAsyncDocumentAsyncSearch."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(DocumentAsyncDocumentAsyncSearch."EndIdx", 9223372036854775807) - coalesce(DocumentAsyncDocumentAsyncSearch."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.DocumentAsyncGetAsynchronousDocumentByMessageId("MessageId" bigint DEFAULT NULL)
RETURNS TABLE ("DocumentId" bigint, "ProcessingFinished" boolean) LANGUAGE sql STABLE AS $$
    SELECT d."Id", coalesce(t."ProcessingFinished", false)
      FROM dbo.DocumentAsync AS t LEFT JOIN dbo.Document AS d ON d."DocumentAsyncDocumentGenerated" = t."Id"
     WHERE t."MessageAsynchronousDocument" = DocumentAsyncGetAsynchronousDocumentByMessageId."MessageId"
     ORDER BY t."Id", d."Id";
$$;

-- Expired: past their ExpirationDate; the file may be erased when no other document holds it.
CREATE FUNCTION dbo.DocumentAsyncGetAllExpiredAsyncDocuments()
RETURNS TABLE ("Id" bigint, "FileId" text, "DocumentUniqueIdentifier" text, "MessageId" bigint, "DocumentType" integer,
    "CanErasePhysicalDocument" boolean) LANGUAGE sql STABLE AS $$
    SELECT t."Id", d."FileId", t."DocumentUniqueIdentifier", t."MessageAsynchronousDocument", t."DocumentType",
           d."FileId" IS NOT NULL AND NOT EXISTS (SELECT 1 FROM dbo.Document AS o WHERE o."FileId" = d."FileId" AND o."Id" <> d."Id")
      FROM dbo.DocumentAsync AS t LEFT JOIN dbo.Document AS d ON d."DocumentAsyncDocumentGenerated" = t."Id"
     WHERE t."ExpirationDate" < now()::timestamp
     ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.SignatureGetSignatureValidityById("Id" bigint DEFAULT NULL)
RETURNS TABLE ("IsFileValid" boolean, "SignatureFileId" text, "SignatureLocation" text) LANGUAGE sql STABLE AS $$
    SELECT coalesce(t."IsFileValid", false), t."FileId", t."Storage" FROM dbo.Signature AS t WHERE t."Id" = SignatureGetSignatureValidityById."Id";
$$;

-- The documents of a contract notice: those owned by it (an Owner whose Code is its unique identifier).
CREATE FUNCTION dbo.DocumentVSAGetContractNoticeDocuments("ContractNoticeUniqueIdentifier" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL,
    "EndIdx" bigint DEFAULT NULL)
RETURNS TABLE ("DocumentName" text, "DocumentDescription" text, "DocumentFileId" text, "DocumentKeyLocation" text) LANGUAGE sql STABLE AS $$
    SELECT t."Name", t."Description", t."FileId", t."KeyLocation" FROM dbo.Document AS t
     WHERE EXISTS (SELECT 1 FROM dbo.Owner AS o WHERE o."DocumentOwners" = t."Id"
                      AND o."Code" = DocumentVSAGetContractNoticeDocuments."ContractNoticeUniqueIdentifier")
     ORDER BY t."Id"
    OFFSET GREATEST(coalesce(DocumentVSAGetContractNoticeDocuments."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(DocumentVSAGetContractNoticeDocuments."EndIdx", 9223372036854775807) - coalesce(DocumentVSAGetContractNoticeDocuments."StartIdx", 1) + 1);
$$;

-- Second pass: the standard reads, writes and child-collection reads of these tables that the
-- operations reach through the repositories (updates version-checked, by-owner reads on the owner column).

CREATE FUNCTION dbo.FileExtensionUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "Extension" text DEFAULT NULL, "Icon" text DEFAULT NULL, "Restricted" boolean DEFAULT NULL, "Code" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.FileExtension AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = FileExtensionUpdate."Name",
           "Extension" = FileExtensionUpdate."Extension",
           "Icon" = FileExtensionUpdate."Icon",
           "Restricted" = FileExtensionUpdate."Restricted",
           "Code" = FileExtensionUpdate."Code",
           "AuditIsVisible" = FileExtensionUpdate."AuditIsVisible",
           "VersionAuthor" = FileExtensionUpdate."VersionAuthor",
           "VersionCompanyCode" = FileExtensionUpdate."VersionCompanyCode",
           "VersionDate" = FileExtensionUpdate."VersionDate",
           "VersionSubstitute" = FileExtensionUpdate."VersionSubstitute",
           "VersionSubstituteRole" = FileExtensionUpdate."VersionSubstituteRole",
           "VersionAppName" = FileExtensionUpdate."VersionAppName",
           "VersionTransactionId" = FileExtensionUpdate."VersionTransactionId"
     WHERE t."Id" = FileExtensionUpdate."Id" AND t."VersionNumber" = FileExtensionUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 FileExtension % version % was changed or deleted since it was read',
            FileExtensionUpdate."Id", FileExtensionUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.TagGetById("Id" bigint)
RETURNS SETOF dbo.Tag LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Tag AS t WHERE t."Id" = TagGetById."Id";
$$;

CREATE FUNCTION dbo.TagGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.Tag LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Tag AS t WHERE t."Id" = TagGetByIdWithoutAuditFields."Id";
$$;

-- Second pass: the file extensions of the given codes (the marketplace's list is this table) and the
-- recheck of a document: the document of DocumentId when it still holds FileId (any file when none is given).
CREATE FUNCTION dbo.FileExtensionGetFileExtensionByCodeInMarketplace("Codes" text[] DEFAULT NULL)
RETURNS TABLE ("Code" varchar, "Extension" varchar, "Name" varchar) LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."Extension", t."Name" FROM dbo.FileExtension AS t
     WHERE FileExtensionGetFileExtensionByCodeInMarketplace."Codes" IS NULL OR t."Code" = ANY(FileExtensionGetFileExtensionByCodeInMarketplace."Codes")
     ORDER BY t."Id";
$$;

-- Second pass: the other document searches of the Documents service (same reading as DocumentDocumentSearch;
-- a document's classification description is its DocClassificationUI). The access lists UserCodes,
-- UsersGroupUniqueIDs and BusinessUnitUniqueIDs (the current user, their users groups and business units)
-- keep, when any is given, the documents created by one of the users or granted to one of them by a
-- DocAccessUser, DocAccessUsersGroup or DocAccessBusinessUnit Owner whose Code is in the list.
-- Ordered by DocumentIndexedSearchOrderParamEnum (UserCode is the creator, CreateAuthor).

CREATE FUNCTION dbo.DocumentDocumentIndexedSearch_1("Code" text DEFAULT NULL, "FileId" text DEFAULT NULL, "Description" text DEFAULT NULL, "Name" text DEFAULT NULL,
    "IsSigned" boolean DEFAULT NULL, "UserCode" text DEFAULT NULL, "OwnerCode" text DEFAULT NULL, "OwnerType" text DEFAULT NULL,
    "CreateDateFrom" timestamp DEFAULT NULL, "CreateDateTo" timestamp DEFAULT NULL, "DocClassificationUI" text DEFAULT NULL,
    "UserCodes" text[] DEFAULT NULL, "UsersGroupUniqueIDs" text[] DEFAULT NULL, "BusinessUnitUniqueIDs" text[] DEFAULT NULL,
    "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Description" text, "FileId" text, "Name" text, "UserCode" text, "UploadedDateTime" timestamp, "IsSigned" boolean,
    "CountSignature" integer, "ImageType" text, "Type" text, "DocClassificationUI" text, "DocClassificationDesc" text) LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."Description", t."FileId", t."Name", t."CreateAuthor", t."UploadedDateTime", coalesce(t."IsSigned", false),
           (SELECT count(*) FROM dbo.Signature AS s WHERE s."DocumentSignatures" = t."Id")::integer,
           (SELECT x."Icon"::text FROM dbo.FileExtension AS x WHERE lower(t."Name") LIKE '%.' || lower(x."Extension") ORDER BY x."Id" LIMIT 1),
           t."Type", t."DocClassificationUI", t."DocClassificationUI"
      FROM dbo.Document AS t
     WHERE (DocumentDocumentIndexedSearch_1."Code" IS NULL
            OR EXISTS (SELECT 1 FROM dbo.Owner AS c WHERE c."DocumentOwners" = t."Id" AND lower(c."OwnerType") = 'company'
                          AND lower(c."Code") = lower(DocumentDocumentIndexedSearch_1."Code")))
       AND (DocumentDocumentIndexedSearch_1."FileId" IS NULL OR t."FileId" ILIKE DocumentDocumentIndexedSearch_1."FileId")
       AND (DocumentDocumentIndexedSearch_1."Description" IS NULL OR t."Description" ILIKE DocumentDocumentIndexedSearch_1."Description")
       AND (DocumentDocumentIndexedSearch_1."Name" IS NULL OR t."Name" ILIKE DocumentDocumentIndexedSearch_1."Name")
       AND (DocumentDocumentIndexedSearch_1."IsSigned" IS NULL OR t."IsSigned" = DocumentDocumentIndexedSearch_1."IsSigned")
       AND (DocumentDocumentIndexedSearch_1."UserCode" IS NULL OR t."CreateAuthor" ILIKE DocumentDocumentIndexedSearch_1."UserCode")
       AND (DocumentDocumentIndexedSearch_1."CreateDateFrom" IS NULL OR t."CreateDate" >= DocumentDocumentIndexedSearch_1."CreateDateFrom")
       AND (DocumentDocumentIndexedSearch_1."CreateDateTo" IS NULL OR t."CreateDate" <= DocumentDocumentIndexedSearch_1."CreateDateTo")
       AND (DocumentDocumentIndexedSearch_1."DocClassificationUI" IS NULL OR t."DocClassificationUI" = DocumentDocumentIndexedSearch_1."DocClassificationUI")
       AND (DocumentDocumentIndexedSearch_1."OwnerType" IS NULL AND DocumentDocumentIndexedSearch_1."OwnerCode" IS NULL
            OR EXISTS (SELECT 1 FROM dbo.Owner AS o WHERE o."DocumentOwners" = t."Id"
                          AND (DocumentDocumentIndexedSearch_1."OwnerType" IS NULL OR o."OwnerType" ILIKE DocumentDocumentIndexedSearch_1."OwnerType")
                          AND (DocumentDocumentIndexedSearch_1."OwnerCode" IS NULL OR o."Code" ILIKE DocumentDocumentIndexedSearch_1."OwnerCode")))
       AND (DocumentDocumentIndexedSearch_1."AllWords2Search" IS NULL OR t."Name" ILIKE '%' || dbo.FullTextSearchText(DocumentDocumentIndexedSearch_1."AllWords2Search") || '%' OR t."Description" ILIKE '%' || dbo.FullTextSearchText(DocumentDocumentIndexedSearch_1."AllWords2Search") || '%')
       AND (coalesce(cardinality(DocumentDocumentIndexedSearch_1."UserCodes"), 0) + coalesce(cardinality(DocumentDocumentIndexedSearch_1."UsersGroupUniqueIDs"), 0) + coalesce(cardinality(DocumentDocumentIndexedSearch_1."BusinessUnitUniqueIDs"), 0) = 0
            OR EXISTS (SELECT 1 FROM unnest(DocumentDocumentIndexedSearch_1."UserCodes") AS u WHERE lower(u) = lower(t."CreateAuthor"))
            OR EXISTS (SELECT 1 FROM dbo.Owner AS a WHERE a."DocumentOwners" = t."Id"
                          AND (a."OwnerType" = 'DocAccessUser' AND EXISTS (SELECT 1 FROM unnest(DocumentDocumentIndexedSearch_1."UserCodes") AS u WHERE lower(u) = lower(a."Code"))
                               OR a."OwnerType" = 'DocAccessUsersGroup' AND EXISTS (SELECT 1 FROM unnest(DocumentDocumentIndexedSearch_1."UsersGroupUniqueIDs") AS g WHERE lower(g) = lower(a."Code"))
                               OR a."OwnerType" = 'DocAccessBusinessUnit' AND EXISTS (SELECT 1 FROM unnest(DocumentDocumentIndexedSearch_1."BusinessUnitUniqueIDs") AS b WHERE lower(b) = lower(a."Code")))))
     ORDER BY
              CASE WHEN DocumentDocumentIndexedSearch_1."OrderParam" = 0 THEN t."Id" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentIndexedSearch_1."OrderParam" = 1 THEN t."Id" END DESC NULLS LAST,
              CASE WHEN DocumentDocumentIndexedSearch_1."OrderParam" = 2 THEN t."Name" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentIndexedSearch_1."OrderParam" = 3 THEN t."Name" END DESC NULLS LAST,
              CASE WHEN DocumentDocumentIndexedSearch_1."OrderParam" = 4 THEN t."Description" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentIndexedSearch_1."OrderParam" = 5 THEN t."Description" END DESC NULLS LAST,
              CASE WHEN DocumentDocumentIndexedSearch_1."OrderParam" = 6 THEN t."CreateAuthor" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentIndexedSearch_1."OrderParam" = 7 THEN t."CreateAuthor" END DESC NULLS LAST,
              CASE WHEN DocumentDocumentIndexedSearch_1."OrderParam" = 8 THEN t."UploadedDateTime" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentIndexedSearch_1."OrderParam" = 9 THEN t."UploadedDateTime" END DESC NULLS LAST,
              CASE WHEN DocumentDocumentIndexedSearch_1."OrderParam" = 10 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentIndexedSearch_1."OrderParam" = 11 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(DocumentDocumentIndexedSearch_1."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(DocumentDocumentIndexedSearch_1."EndIdx", 9223372036854775807) - coalesce(DocumentDocumentIndexedSearch_1."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.DocumentDocumentIndexedSearch_2("Code" text DEFAULT NULL, "FileId" text DEFAULT NULL, "Description" text DEFAULT NULL, "Name" text DEFAULT NULL,
    "IsSigned" boolean DEFAULT NULL, "UserCode" text DEFAULT NULL, "OwnerCode" text DEFAULT NULL, "OwnerType" text DEFAULT NULL,
    "CreateDateFrom" timestamp DEFAULT NULL, "CreateDateTo" timestamp DEFAULT NULL, "DocClassificationUI" text DEFAULT NULL,
    "UserCodes" text[] DEFAULT NULL, "UsersGroupUniqueIDs" text[] DEFAULT NULL, "BusinessUnitUniqueIDs" text[] DEFAULT NULL,
    "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Description" text, "FileId" text, "Name" text, "UserCode" text, "UploadedDateTime" timestamp, "IsSigned" boolean,
    "CountSignature" integer, "ImageType" text, "Type" text, "DocClassificationUI" text, "DocClassificationDesc" text) LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."Description", t."FileId", t."Name", t."CreateAuthor", t."UploadedDateTime", coalesce(t."IsSigned", false),
           (SELECT count(*) FROM dbo.Signature AS s WHERE s."DocumentSignatures" = t."Id")::integer,
           (SELECT x."Icon"::text FROM dbo.FileExtension AS x WHERE lower(t."Name") LIKE '%.' || lower(x."Extension") ORDER BY x."Id" LIMIT 1),
           t."Type", t."DocClassificationUI", t."DocClassificationUI"
      FROM dbo.Document AS t
     WHERE (DocumentDocumentIndexedSearch_2."Code" IS NULL
            OR EXISTS (SELECT 1 FROM dbo.Owner AS c WHERE c."DocumentOwners" = t."Id" AND lower(c."OwnerType") = 'company'
                          AND lower(c."Code") = lower(DocumentDocumentIndexedSearch_2."Code")))
       AND (DocumentDocumentIndexedSearch_2."FileId" IS NULL OR t."FileId" ILIKE DocumentDocumentIndexedSearch_2."FileId")
       AND (DocumentDocumentIndexedSearch_2."Description" IS NULL OR t."Description" ILIKE DocumentDocumentIndexedSearch_2."Description")
       AND (DocumentDocumentIndexedSearch_2."Name" IS NULL OR t."Name" ILIKE DocumentDocumentIndexedSearch_2."Name")
       AND (DocumentDocumentIndexedSearch_2."IsSigned" IS NULL OR t."IsSigned" = DocumentDocumentIndexedSearch_2."IsSigned")
       AND (DocumentDocumentIndexedSearch_2."UserCode" IS NULL OR t."CreateAuthor" ILIKE DocumentDocumentIndexedSearch_2."UserCode")
       AND (DocumentDocumentIndexedSearch_2."CreateDateFrom" IS NULL OR t."CreateDate" >= DocumentDocumentIndexedSearch_2."CreateDateFrom")
       AND (DocumentDocumentIndexedSearch_2."CreateDateTo" IS NULL OR t."CreateDate" <= DocumentDocumentIndexedSearch_2."CreateDateTo")
       AND (DocumentDocumentIndexedSearch_2."DocClassificationUI" IS NULL OR t."DocClassificationUI" = DocumentDocumentIndexedSearch_2."DocClassificationUI")
       AND (DocumentDocumentIndexedSearch_2."OwnerType" IS NULL AND DocumentDocumentIndexedSearch_2."OwnerCode" IS NULL
            OR EXISTS (SELECT 1 FROM dbo.Owner AS o WHERE o."DocumentOwners" = t."Id"
                          AND (DocumentDocumentIndexedSearch_2."OwnerType" IS NULL OR o."OwnerType" ILIKE DocumentDocumentIndexedSearch_2."OwnerType")
                          AND (DocumentDocumentIndexedSearch_2."OwnerCode" IS NULL OR o."Code" ILIKE DocumentDocumentIndexedSearch_2."OwnerCode")))
       AND (DocumentDocumentIndexedSearch_2."AllWords2Search" IS NULL OR t."Name" ILIKE '%' || dbo.FullTextSearchText(DocumentDocumentIndexedSearch_2."AllWords2Search") || '%' OR t."Description" ILIKE '%' || dbo.FullTextSearchText(DocumentDocumentIndexedSearch_2."AllWords2Search") || '%')
       AND (coalesce(cardinality(DocumentDocumentIndexedSearch_2."UserCodes"), 0) + coalesce(cardinality(DocumentDocumentIndexedSearch_2."UsersGroupUniqueIDs"), 0) + coalesce(cardinality(DocumentDocumentIndexedSearch_2."BusinessUnitUniqueIDs"), 0) = 0
            OR EXISTS (SELECT 1 FROM unnest(DocumentDocumentIndexedSearch_2."UserCodes") AS u WHERE lower(u) = lower(t."CreateAuthor"))
            OR EXISTS (SELECT 1 FROM dbo.Owner AS a WHERE a."DocumentOwners" = t."Id"
                          AND (a."OwnerType" = 'DocAccessUser' AND EXISTS (SELECT 1 FROM unnest(DocumentDocumentIndexedSearch_2."UserCodes") AS u WHERE lower(u) = lower(a."Code"))
                               OR a."OwnerType" = 'DocAccessUsersGroup' AND EXISTS (SELECT 1 FROM unnest(DocumentDocumentIndexedSearch_2."UsersGroupUniqueIDs") AS g WHERE lower(g) = lower(a."Code"))
                               OR a."OwnerType" = 'DocAccessBusinessUnit' AND EXISTS (SELECT 1 FROM unnest(DocumentDocumentIndexedSearch_2."BusinessUnitUniqueIDs") AS b WHERE lower(b) = lower(a."Code")))))
     ORDER BY
              CASE WHEN DocumentDocumentIndexedSearch_2."OrderParam" = 0 THEN t."Id" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentIndexedSearch_2."OrderParam" = 1 THEN t."Id" END DESC NULLS LAST,
              CASE WHEN DocumentDocumentIndexedSearch_2."OrderParam" = 2 THEN t."Name" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentIndexedSearch_2."OrderParam" = 3 THEN t."Name" END DESC NULLS LAST,
              CASE WHEN DocumentDocumentIndexedSearch_2."OrderParam" = 4 THEN t."Description" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentIndexedSearch_2."OrderParam" = 5 THEN t."Description" END DESC NULLS LAST,
              CASE WHEN DocumentDocumentIndexedSearch_2."OrderParam" = 6 THEN t."CreateAuthor" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentIndexedSearch_2."OrderParam" = 7 THEN t."CreateAuthor" END DESC NULLS LAST,
              CASE WHEN DocumentDocumentIndexedSearch_2."OrderParam" = 8 THEN t."UploadedDateTime" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentIndexedSearch_2."OrderParam" = 9 THEN t."UploadedDateTime" END DESC NULLS LAST,
              CASE WHEN DocumentDocumentIndexedSearch_2."OrderParam" = 10 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentIndexedSearch_2."OrderParam" = 11 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(DocumentDocumentIndexedSearch_2."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(DocumentDocumentIndexedSearch_2."EndIdx", 9223372036854775807) - coalesce(DocumentDocumentIndexedSearch_2."StartIdx", 1) + 1);
$$;

-- By extension: FileExtentions a list of extensions separated by ',' or ';' (any when none is given), OnlyImages
-- the documents whose extension's icon is an image one (its Icon names the extension), AttachementIds the
-- documents' file ids; StorageType the documents' storage, KeyLocation. Ordered by DocumentSearchByExtOrderParamEnum.
CREATE FUNCTION dbo.DocumentDocumentSearchByExt("AllWords2Search" text DEFAULT NULL, "OnlyImages" boolean DEFAULT NULL, "FileId" text DEFAULT NULL,
    "Description" text DEFAULT NULL, "Name" text DEFAULT NULL, "CreateDateFrom" timestamp DEFAULT NULL, "CreateDateTo" timestamp DEFAULT NULL,
    "FileExtentions" text DEFAULT NULL, "Code" text DEFAULT NULL, "AttachementIds" text[] DEFAULT NULL, "StorageType" text DEFAULT NULL,
    "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Description" text, "FileId" text, "Name" text, "UploadedDateTime" timestamp, "IsSigned" boolean, "Type" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."Description", t."FileId", t."Name", t."UploadedDateTime", coalesce(t."IsSigned", false), t."Type"
      FROM dbo.Document AS t
     WHERE (DocumentDocumentSearchByExt."Code" IS NULL
            OR EXISTS (SELECT 1 FROM dbo.Owner AS c WHERE c."DocumentOwners" = t."Id" AND lower(c."OwnerType") = 'company'
                          AND lower(c."Code") = lower(DocumentDocumentSearchByExt."Code")))
       AND (DocumentDocumentSearchByExt."FileId" IS NULL OR t."FileId" ILIKE DocumentDocumentSearchByExt."FileId")
       AND (DocumentDocumentSearchByExt."Description" IS NULL OR t."Description" ILIKE DocumentDocumentSearchByExt."Description")
       AND (DocumentDocumentSearchByExt."Name" IS NULL OR t."Name" ILIKE DocumentDocumentSearchByExt."Name")
       AND (DocumentDocumentSearchByExt."CreateDateFrom" IS NULL OR t."CreateDate" >= DocumentDocumentSearchByExt."CreateDateFrom")
       AND (DocumentDocumentSearchByExt."CreateDateTo" IS NULL OR t."CreateDate" <= DocumentDocumentSearchByExt."CreateDateTo")
       AND (DocumentDocumentSearchByExt."AttachementIds" IS NULL OR t."FileId" = ANY(DocumentDocumentSearchByExt."AttachementIds"))
       AND (DocumentDocumentSearchByExt."FileExtentions" IS NULL OR lower(substring(t."Name" from '\.([^.]*)$')) = ANY(
                SELECT lower(trim(both ' .' from e)) FROM regexp_split_to_table(DocumentDocumentSearchByExt."FileExtentions", '[,;]') AS e))
       AND (NOT coalesce(DocumentDocumentSearchByExt."OnlyImages", false) OR lower(substring(t."Name" from '\.([^.]*)$')) IN ('bmp', 'gif', 'jpeg', 'jpg', 'png', 'tif', 'tiff'))
       AND (DocumentDocumentSearchByExt."AllWords2Search" IS NULL OR t."Name" ILIKE '%' || dbo.FullTextSearchText(DocumentDocumentSearchByExt."AllWords2Search") || '%' OR t."Description" ILIKE '%' || dbo.FullTextSearchText(DocumentDocumentSearchByExt."AllWords2Search") || '%')
       AND (DocumentDocumentSearchByExt."StorageType" IS NULL OR t."KeyLocation" ILIKE DocumentDocumentSearchByExt."StorageType")
     ORDER BY
              CASE WHEN DocumentDocumentSearchByExt."OrderParam" = 0 THEN t."Id" END ASC NULLS FIRST,
              CASE WHEN DocumentDocumentSearchByExt."OrderParam" = 1 THEN t."Id" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(DocumentDocumentSearchByExt."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(DocumentDocumentSearchByExt."EndIdx", 9223372036854775807) - coalesce(DocumentDocumentSearchByExt."StartIdx", 1) + 1);
$$;

-- The documents of the given ids (DocIds, their UniqueIdentifier or Id) or of an owner, whose name or description
-- holds SearchString, of a classification, visible through UserCodes, UsersGroupUniqueIDs and BusinessUnitUniqueIDs
-- as in DocumentDocumentIndexedSearch_1. Ordered by SearchDocumentsOrderParamEnum.
CREATE FUNCTION dbo.DocumentSearchDocuments("SearchString" text DEFAULT NULL, "OwnerCode" text DEFAULT NULL, "OwnerType" text DEFAULT NULL,
    "DocIds" text[] DEFAULT NULL, "DocClassificationUI" text DEFAULT NULL, "UserCodes" text[] DEFAULT NULL,
    "UsersGroupUniqueIDs" text[] DEFAULT NULL, "BusinessUnitUniqueIDs" text[] DEFAULT NULL,
    "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Document AS t
     WHERE (DocumentSearchDocuments."DocIds" IS NULL OR t."UniqueIdentifier" = ANY(DocumentSearchDocuments."DocIds") OR t."Id"::text = ANY(DocumentSearchDocuments."DocIds"))
       AND (DocumentSearchDocuments."DocClassificationUI" IS NULL OR t."DocClassificationUI" = DocumentSearchDocuments."DocClassificationUI")
       AND (DocumentSearchDocuments."SearchString" IS NULL OR t."Name" ILIKE '%' || DocumentSearchDocuments."SearchString" || '%' OR t."Description" ILIKE '%' || DocumentSearchDocuments."SearchString" || '%')
       AND (DocumentSearchDocuments."OwnerType" IS NULL AND DocumentSearchDocuments."OwnerCode" IS NULL
            OR EXISTS (SELECT 1 FROM dbo.Owner AS o WHERE o."DocumentOwners" = t."Id"
                          AND (DocumentSearchDocuments."OwnerType" IS NULL OR o."OwnerType" = DocumentSearchDocuments."OwnerType")
                          AND (DocumentSearchDocuments."OwnerCode" IS NULL OR o."Code" = DocumentSearchDocuments."OwnerCode")))
       AND (coalesce(cardinality(DocumentSearchDocuments."UserCodes"), 0) + coalesce(cardinality(DocumentSearchDocuments."UsersGroupUniqueIDs"), 0) + coalesce(cardinality(DocumentSearchDocuments."BusinessUnitUniqueIDs"), 0) = 0
            OR EXISTS (SELECT 1 FROM unnest(DocumentSearchDocuments."UserCodes") AS u WHERE lower(u) = lower(t."CreateAuthor"))
            OR EXISTS (SELECT 1 FROM dbo.Owner AS a WHERE a."DocumentOwners" = t."Id"
                          AND (a."OwnerType" = 'DocAccessUser' AND EXISTS (SELECT 1 FROM unnest(DocumentSearchDocuments."UserCodes") AS u WHERE lower(u) = lower(a."Code"))
                               OR a."OwnerType" = 'DocAccessUsersGroup' AND EXISTS (SELECT 1 FROM unnest(DocumentSearchDocuments."UsersGroupUniqueIDs") AS g WHERE lower(g) = lower(a."Code"))
                               OR a."OwnerType" = 'DocAccessBusinessUnit' AND EXISTS (SELECT 1 FROM unnest(DocumentSearchDocuments."BusinessUnitUniqueIDs") AS b WHERE lower(b) = lower(a."Code")))))
     ORDER BY
              CASE WHEN DocumentSearchDocuments."OrderParam" = 0 THEN t."Id" END ASC NULLS FIRST,
              CASE WHEN DocumentSearchDocuments."OrderParam" = 1 THEN t."Id" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(DocumentSearchDocuments."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(DocumentSearchDocuments."EndIdx", 9223372036854775807) - coalesce(DocumentSearchDocuments."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.DocumentSearchDocumentsWithoutAuditFields("SearchString" text DEFAULT NULL, "OwnerCode" text DEFAULT NULL, "OwnerType" text DEFAULT NULL,
    "DocIds" text[] DEFAULT NULL, "DocClassificationUI" text DEFAULT NULL, "UserCodes" text[] DEFAULT NULL,
    "UsersGroupUniqueIDs" text[] DEFAULT NULL, "BusinessUnitUniqueIDs" text[] DEFAULT NULL,
    "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DocumentSearchDocuments("SearchString", "OwnerCode", "OwnerType", "DocIds", "DocClassificationUI", "UserCodes",
        "UsersGroupUniqueIDs", "BusinessUnitUniqueIDs", "StartIdx", "EndIdx", "OrderParam");
$$;

-- The documents of the given ids, rows StartIdx..EndIdx.
CREATE FUNCTION dbo.DocumentGetDocumentsPaginatedByIds("IdList" bigint[] DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.Document AS t WHERE t."Id" = ANY(DocumentGetDocumentsPaginatedByIds."IdList")
     ORDER BY t."Id"
    OFFSET GREATEST(coalesce(DocumentGetDocumentsPaginatedByIds."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(DocumentGetDocumentsPaginatedByIds."EndIdx", 9223372036854775807) - coalesce(DocumentGetDocumentsPaginatedByIds."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.DocumentGetDocumentsPaginatedByIdsWithoutAuditFields("IdList" bigint[] DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL)
RETURNS SETOF dbo.Document LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DocumentGetDocumentsPaginatedByIds("IdList", "StartIdx", "EndIdx");
$$;

-- The documents of a company that fill the document fields of the company registry (GetCompanyRegistryFieldDocsByCompanyRegistryConfig):
-- those owned by the company (an Owner of type 'Company' whose Code is CompanyId) and by a field of the registry's
-- configuration (an Owner of type 'CompanyRegistryFieldDoc'); that owner row is the field document (FieldDocId) and its
-- Code names the configured field's template (TemplateId). A document filling several fields gives one row per field.
CREATE FUNCTION dbo.DocumentGetCompanyRegistryFieldDocsByCompanyRegistryConfig("CompanyId" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "Name" text, "Description" text, "UploadedDateTime" timestamp, "FieldDocId" bigint, "TemplateId" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."Name", t."Description", t."UploadedDateTime", f."Id", f."Code"
      FROM dbo.Document AS t
      JOIN dbo.Owner AS f ON f."DocumentOwners" = t."Id" AND f."OwnerType" = 'CompanyRegistryFieldDoc'
     WHERE EXISTS (SELECT 1 FROM dbo.Owner AS c WHERE c."DocumentOwners" = t."Id" AND c."OwnerType" = 'Company'
                      AND c."Code" = DocumentGetCompanyRegistryFieldDocsByCompanyRegistryConfig."CompanyId")
     ORDER BY f."Id", t."Id";
$$;
