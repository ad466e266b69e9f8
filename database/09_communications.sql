-- Fenlalio.CommonLibrary.Entities (009), module Communications, entity MailMessage: its table and the
-- procedures that CUDMailMessage (insert) and MailMessageGetById call through
-- MailMessageRepositoryGenerated / EntityRepository<T>, as PostgreSQL functions called
-- SELECT * FROM dbo.Proc("Name" := @Name, ...). Parameter names are the repository's, columns the
-- ones BaseEntity.Fill and MailMessageGenerated.FillInternal read.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.MailMessage (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Subject" text,
    "Body" text,
    "SignedMessage" boolean,
    "AddDispositionNotification" boolean,
    "Priority" integer,
    "SignatureCertificateThumbprint" text,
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

-- The row of MailMessageGetByIdWithoutAuditFields.
CREATE TYPE dbo.MailMessageWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "Subject" text,
    "Body" text, "SignedMessage" boolean, "AddDispositionNotification" boolean, "Priority" integer,
    "SignatureCertificateThumbprint" text);

-- Insert: the repository reads the new Id from the first column (EntityRepository.Insert).
CREATE FUNCTION dbo.MailMessageInsert("Subject" text, "Body" text, "SignedMessage" boolean,
    "AddDispositionNotification" boolean, "Priority" integer, "SignatureCertificateThumbprint" text,
    "PersistOrder" integer, "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text,
    "CreateSubstituteRole" integer, "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.MailMessage ("VersionNumber", "Subject", "Body", "SignedMessage", "AddDispositionNotification",
        "Priority", "SignatureCertificateThumbprint", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode",
        "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "Subject", "Body", "SignedMessage", "AddDispositionNotification",
        "Priority", "SignatureCertificateThumbprint", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode",
        "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.MailMessageGetById("Id" bigint)
RETURNS SETOF dbo.MailMessage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MailMessage AS t WHERE t."Id" = MailMessageGetById."Id";
$$;

CREATE FUNCTION dbo.MailMessageGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.MailMessageWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."Subject", t."Body", t."SignedMessage", t."AddDispositionNotification",
           t."Priority", t."SignatureCertificateThumbprint"
      FROM dbo.MailMessage AS t WHERE t."Id" = MailMessageGetByIdWithoutAuditFields."Id";
$$;

-- The sender and receivers of a mail message (MailContactRepositoryGenerated: insert, update, delete, by id,
-- get-all and the two child collections that MailMessageGetById reads).
CREATE TABLE dbo.MailContact (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "EmailAddress" text,
    "DisplayName" text,
    "MailMessageReceivers" bigint,
    "MailMessageSender" bigint,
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

CREATE FUNCTION dbo.MailContactInsert("EmailAddress" text DEFAULT NULL, "DisplayName" text DEFAULT NULL, "MailMessageReceivers" bigint DEFAULT NULL, "MailMessageSender" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL,
    "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.MailContact ("VersionNumber", "EmailAddress", "DisplayName", "MailMessageReceivers", "MailMessageSender",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "EmailAddress", "DisplayName", "MailMessageReceivers", "MailMessageSender",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.MailContactUpdate("Id" bigint DEFAULT NULL, "EmailAddress" text DEFAULT NULL, "DisplayName" text DEFAULT NULL, "MailMessageReceivers" bigint DEFAULT NULL, "MailMessageSender" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL,
    "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.MailContact AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "EmailAddress" = MailContactUpdate."EmailAddress",
           "DisplayName" = MailContactUpdate."DisplayName",
           "MailMessageReceivers" = MailContactUpdate."MailMessageReceivers",
           "MailMessageSender" = MailContactUpdate."MailMessageSender",
           "AuditIsVisible" = MailContactUpdate."AuditIsVisible",
           "VersionAuthor" = MailContactUpdate."VersionAuthor",
           "VersionCompanyCode" = MailContactUpdate."VersionCompanyCode",
           "VersionDate" = MailContactUpdate."VersionDate",
           "VersionSubstitute" = MailContactUpdate."VersionSubstitute",
           "VersionSubstituteRole" = MailContactUpdate."VersionSubstituteRole",
           "VersionAppName" = MailContactUpdate."VersionAppName",
           "VersionTransactionId" = MailContactUpdate."VersionTransactionId"
     WHERE t."Id" = MailContactUpdate."Id" AND t."VersionNumber" = MailContactUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 MailContact % version % was changed or deleted since it was read',
            MailContactUpdate."Id", MailContactUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.MailContactDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.MailContact AS t WHERE t."Id" = MailContactDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.MailContactGetById("Id" bigint)
RETURNS SETOF dbo.MailContact LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MailContact AS t WHERE t."Id" = MailContactGetById."Id";
$$;

CREATE FUNCTION dbo.MailContactGetAll()
RETURNS SETOF dbo.MailContact LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MailContact ORDER BY "Id";
$$;

CREATE FUNCTION dbo.MailContactGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.MailContact LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MailContact AS t WHERE t."Id" = MailContactGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.MailContactGetAllWithoutAuditFields()
RETURNS SETOF dbo.MailContact LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MailContact ORDER BY "Id";
$$;

CREATE FUNCTION dbo.MailContactByMailMessageReceivers("MailMessageId" bigint)
RETURNS SETOF dbo.MailContact LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MailContact AS t WHERE t."MailMessageReceivers" = MailContactByMailMessageReceivers."MailMessageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MailContactByMailMessageReceiversWithoutAuditFields("MailMessageId" bigint)
RETURNS SETOF dbo.MailContact LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MailContact AS t WHERE t."MailMessageReceivers" = MailContactByMailMessageReceiversWithoutAuditFields."MailMessageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MailContactByMailMessageSender("MailMessageId" bigint)
RETURNS SETOF dbo.MailContact LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MailContact AS t WHERE t."MailMessageSender" = MailContactByMailMessageSender."MailMessageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MailContactByMailMessageSenderWithoutAuditFields("MailMessageId" bigint)
RETURNS SETOF dbo.MailContact LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MailContact AS t WHERE t."MailMessageSender" = MailContactByMailMessageSenderWithoutAuditFields."MailMessageId" ORDER BY t."Id";
$$;

-- The further procedures the operations of this module reach, found by following each operation of its
-- service (010) through its business transactions (009/077) to the repositories and the procedure names and
-- parameters they call; each in its plainest form: inserts, updates (version checked), deletes, reads by id,
-- child collections and searches filtering on the parameters that name a column (text with ILIKE, so the
-- joker character works), paged by StartIdx/EndIdx. A function over a table that a later script creates is
-- plpgsql, whose body is checked only when it runs.

-- DigestNotificationItem (DigestNotificationItemRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.DigestNotificationItem (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "State" integer,
    "Timestamp" timestamp,
    "RetryCounter" smallint,
    "ErrorMessage" text,
    "CompanyCode" text,
    "UserEmail" text,
    "ContentClassName" text,
    "InterestTitle" text,
    "ContentData" text,
    "EventDescription" text,
    "Periciodity" integer,
    "AlertGroupId" bigint,
    "ResumeDigestOnly" boolean,
    "AlertGroupCode" integer,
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

CREATE FUNCTION dbo.DigestNotificationItemDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.DigestNotificationItem AS t WHERE t."Id" = DigestNotificationItemDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.DigestNotificationItemGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.DigestNotificationItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DigestNotificationItem AS t WHERE t."Id" = DigestNotificationItemGetById."Id";
$$;

CREATE FUNCTION dbo.DigestNotificationItemGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.DigestNotificationItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DigestNotificationItem AS t WHERE t."Id" = DigestNotificationItemGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.DigestNotificationItemGetUnprocessedDigestNotificationItemByPeriodicity("Periciodity" integer DEFAULT NULL, "ResumeDigestOnly" boolean DEFAULT NULL)
RETURNS SETOF dbo.DigestNotificationItem LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.DigestNotificationItem AS t WHERE (DigestNotificationItemGetUnprocessedDigestNotificationItemByPeriodicity."Periciodity" IS NULL OR t."Periciodity" = DigestNotificationItemGetUnprocessedDigestNotificationItemByPeriodicity."Periciodity") AND (DigestNotificationItemGetUnprocessedDigestNotificationItemByPeriodicity."ResumeDigestOnly" IS NULL OR t."ResumeDigestOnly" = DigestNotificationItemGetUnprocessedDigestNotificationItemByPeriodicity."ResumeDigestOnly") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DigestNotificationItemGetUnprocessedDigestNotificationItemsByCompanyCode("CompanyCode" text DEFAULT NULL)
RETURNS SETOF dbo.DigestNotificationItem LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.DigestNotificationItem AS t WHERE (DigestNotificationItemGetUnprocessedDigestNotificationItemsByCompanyCode."CompanyCode" IS NULL OR t."CompanyCode" ILIKE DigestNotificationItemGetUnprocessedDigestNotificationItemsByCompanyCode."CompanyCode") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.DigestNotificationItemInsert("State" integer DEFAULT NULL, "Timestamp" timestamp DEFAULT NULL, "RetryCounter" integer DEFAULT NULL, "ErrorMessage" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserEmail" text DEFAULT NULL, "ContentClassName" text DEFAULT NULL, "InterestTitle" text DEFAULT NULL, "ContentData" text DEFAULT NULL, "EventDescription" text DEFAULT NULL, "Periciodity" integer DEFAULT NULL, "AlertGroupId" bigint DEFAULT NULL, "ResumeDigestOnly" boolean DEFAULT NULL, "AlertGroupCode" integer DEFAULT NULL, "UniqueIdentifier" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.DigestNotificationItem ("VersionNumber", "State", "Timestamp", "RetryCounter", "ErrorMessage", "CompanyCode", "UserEmail", "ContentClassName", "InterestTitle", "ContentData", "EventDescription", "Periciodity", "AlertGroupId", "ResumeDigestOnly", "AlertGroupCode", "UniqueIdentifier", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, DigestNotificationItemInsert."State", DigestNotificationItemInsert."Timestamp", DigestNotificationItemInsert."RetryCounter", DigestNotificationItemInsert."ErrorMessage", DigestNotificationItemInsert."CompanyCode", DigestNotificationItemInsert."UserEmail", DigestNotificationItemInsert."ContentClassName", DigestNotificationItemInsert."InterestTitle", DigestNotificationItemInsert."ContentData", DigestNotificationItemInsert."EventDescription", DigestNotificationItemInsert."Periciodity", DigestNotificationItemInsert."AlertGroupId", DigestNotificationItemInsert."ResumeDigestOnly", DigestNotificationItemInsert."AlertGroupCode", DigestNotificationItemInsert."UniqueIdentifier", DigestNotificationItemInsert."CreateAuthor", DigestNotificationItemInsert."CreateSubstitute", DigestNotificationItemInsert."CreateCompanyCode", DigestNotificationItemInsert."CreateSubstituteRole", DigestNotificationItemInsert."CreateAppName", DigestNotificationItemInsert."CreateTransactionId", DigestNotificationItemInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.DigestNotificationItemUpdate("Id" bigint DEFAULT NULL, "State" integer DEFAULT NULL, "Timestamp" timestamp DEFAULT NULL, "RetryCounter" integer DEFAULT NULL, "ErrorMessage" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserEmail" text DEFAULT NULL, "ContentClassName" text DEFAULT NULL, "InterestTitle" text DEFAULT NULL, "ContentData" text DEFAULT NULL, "EventDescription" text DEFAULT NULL, "Periciodity" integer DEFAULT NULL, "AlertGroupId" bigint DEFAULT NULL, "ResumeDigestOnly" boolean DEFAULT NULL, "AlertGroupCode" integer DEFAULT NULL, "UniqueIdentifier" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.DigestNotificationItem AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "State" = DigestNotificationItemUpdate."State",
           "Timestamp" = DigestNotificationItemUpdate."Timestamp",
           "RetryCounter" = DigestNotificationItemUpdate."RetryCounter",
           "ErrorMessage" = DigestNotificationItemUpdate."ErrorMessage",
           "CompanyCode" = DigestNotificationItemUpdate."CompanyCode",
           "UserEmail" = DigestNotificationItemUpdate."UserEmail",
           "ContentClassName" = DigestNotificationItemUpdate."ContentClassName",
           "InterestTitle" = DigestNotificationItemUpdate."InterestTitle",
           "ContentData" = DigestNotificationItemUpdate."ContentData",
           "EventDescription" = DigestNotificationItemUpdate."EventDescription",
           "Periciodity" = DigestNotificationItemUpdate."Periciodity",
           "AlertGroupId" = DigestNotificationItemUpdate."AlertGroupId",
           "ResumeDigestOnly" = DigestNotificationItemUpdate."ResumeDigestOnly",
           "AlertGroupCode" = DigestNotificationItemUpdate."AlertGroupCode",
           "UniqueIdentifier" = DigestNotificationItemUpdate."UniqueIdentifier",
           "AuditIsVisible" = DigestNotificationItemUpdate."AuditIsVisible",
           "VersionAuthor" = DigestNotificationItemUpdate."VersionAuthor",
           "VersionCompanyCode" = DigestNotificationItemUpdate."VersionCompanyCode",
           "VersionDate" = DigestNotificationItemUpdate."VersionDate",
           "VersionSubstitute" = DigestNotificationItemUpdate."VersionSubstitute",
           "VersionSubstituteRole" = DigestNotificationItemUpdate."VersionSubstituteRole",
           "VersionAppName" = DigestNotificationItemUpdate."VersionAppName",
           "VersionTransactionId" = DigestNotificationItemUpdate."VersionTransactionId"
     WHERE t."Id" = DigestNotificationItemUpdate."Id" AND t."VersionNumber" = DigestNotificationItemUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 DigestNotificationItem % version % was changed or deleted since it was read',
            DigestNotificationItemUpdate."Id", DigestNotificationItemUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- MailAttachment (MailAttachmentRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.MailAttachment (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "FileId" text,
    "OwnerCode" text,
    "OwnerType" text,
    "TempFile" boolean,
    "UserCode" text,
    "CompanyCode" text,
    "MailMessageAttachments" bigint,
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

CREATE FUNCTION dbo.MailAttachmentDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.MailAttachment AS t WHERE t."Id" = MailAttachmentDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.MailAttachmentInsert("Name" text DEFAULT NULL, "FileId" text DEFAULT NULL, "OwnerCode" text DEFAULT NULL, "OwnerType" text DEFAULT NULL, "TempFile" boolean DEFAULT NULL, "UserCode" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "MailMessageAttachments" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.MailAttachment ("VersionNumber", "Name", "FileId", "OwnerCode", "OwnerType", "TempFile", "UserCode", "CompanyCode", "MailMessageAttachments", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, MailAttachmentInsert."Name", MailAttachmentInsert."FileId", MailAttachmentInsert."OwnerCode", MailAttachmentInsert."OwnerType", MailAttachmentInsert."TempFile", MailAttachmentInsert."UserCode", MailAttachmentInsert."CompanyCode", MailAttachmentInsert."MailMessageAttachments", MailAttachmentInsert."CreateAuthor", MailAttachmentInsert."CreateSubstitute", MailAttachmentInsert."CreateCompanyCode", MailAttachmentInsert."CreateSubstituteRole", MailAttachmentInsert."CreateAppName", MailAttachmentInsert."CreateTransactionId", MailAttachmentInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.MailAttachmentUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "FileId" text DEFAULT NULL, "OwnerCode" text DEFAULT NULL, "OwnerType" text DEFAULT NULL, "TempFile" boolean DEFAULT NULL, "UserCode" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "MailMessageAttachments" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.MailAttachment AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = MailAttachmentUpdate."Name",
           "FileId" = MailAttachmentUpdate."FileId",
           "OwnerCode" = MailAttachmentUpdate."OwnerCode",
           "OwnerType" = MailAttachmentUpdate."OwnerType",
           "TempFile" = MailAttachmentUpdate."TempFile",
           "UserCode" = MailAttachmentUpdate."UserCode",
           "CompanyCode" = MailAttachmentUpdate."CompanyCode",
           "MailMessageAttachments" = MailAttachmentUpdate."MailMessageAttachments",
           "AuditIsVisible" = MailAttachmentUpdate."AuditIsVisible",
           "VersionAuthor" = MailAttachmentUpdate."VersionAuthor",
           "VersionCompanyCode" = MailAttachmentUpdate."VersionCompanyCode",
           "VersionDate" = MailAttachmentUpdate."VersionDate",
           "VersionSubstitute" = MailAttachmentUpdate."VersionSubstitute",
           "VersionSubstituteRole" = MailAttachmentUpdate."VersionSubstituteRole",
           "VersionAppName" = MailAttachmentUpdate."VersionAppName",
           "VersionTransactionId" = MailAttachmentUpdate."VersionTransactionId"
     WHERE t."Id" = MailAttachmentUpdate."Id" AND t."VersionNumber" = MailAttachmentUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 MailAttachment % version % was changed or deleted since it was read',
            MailAttachmentUpdate."Id", MailAttachmentUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- PlatformExternalItem (PlatformExternalItemRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.PlatformExternalItem (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "InternalIdentifier" text,
    "ExternalIdentifier" text,
    "IntegrationName" text,
    "OperationUniqueName" text,
    "State" integer,
    "From" text,
    "SentDate" timestamp,
    "InternalData" text,
    "ExternalIntegrationSetting" bigint,
    "ContextData" text,
    "Message" text,
    "To" text,
    "ResponseDate" timestamp,
    "Response" text,
    "CompanyCode" text,
    "UserCode" text,
    "RetryCounter" smallint,
    "ErrorMessage" text,
    "RetryDate" timestamp,
    "ExecutedBy" text,
    "CatalogName" text,
    "CatalogVersion" integer,
    "PPI" text,
    "IntegrationRequestDate" timestamp,
    "VisibleInManager" boolean,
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

CREATE FUNCTION dbo.PlatformExternalItemGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.PlatformExternalItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PlatformExternalItem AS t WHERE t."Id" = PlatformExternalItemGetById."Id";
$$;

CREATE FUNCTION dbo.PlatformExternalItemGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.PlatformExternalItem LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PlatformExternalItem AS t WHERE t."Id" = PlatformExternalItemGetByIdWithoutAuditFields."Id";
$$;

-- PlatformExternalItemIntegrationErrors (PlatformExternalItemIntegrationErrorsRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.PlatformExternalItemIntegrationErrors (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "PlatformExternalItemId" bigint,
    "ErrorSentenceCode" text,
    "ErrorMessage" text,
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

CREATE FUNCTION dbo.PlatformExternalItemIntegrationErrorsDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.PlatformExternalItemIntegrationErrors AS t WHERE t."Id" = PlatformExternalItemIntegrationErrorsDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.PlatformExternalItemIntegrationErrorsGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.PlatformExternalItemIntegrationErrors LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PlatformExternalItemIntegrationErrors AS t WHERE t."Id" = PlatformExternalItemIntegrationErrorsGetById."Id";
$$;

CREATE FUNCTION dbo.PlatformExternalItemIntegrationErrorsGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.PlatformExternalItemIntegrationErrors LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PlatformExternalItemIntegrationErrors AS t WHERE t."Id" = PlatformExternalItemIntegrationErrorsGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.PlatformExternalItemIntegrationErrorsInsert("PlatformExternalItemId" bigint DEFAULT NULL, "ErrorSentenceCode" text DEFAULT NULL, "ErrorMessage" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.PlatformExternalItemIntegrationErrors ("VersionNumber", "PlatformExternalItemId", "ErrorSentenceCode", "ErrorMessage", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, PlatformExternalItemIntegrationErrorsInsert."PlatformExternalItemId", PlatformExternalItemIntegrationErrorsInsert."ErrorSentenceCode", PlatformExternalItemIntegrationErrorsInsert."ErrorMessage", PlatformExternalItemIntegrationErrorsInsert."CreateAuthor", PlatformExternalItemIntegrationErrorsInsert."CreateSubstitute", PlatformExternalItemIntegrationErrorsInsert."CreateCompanyCode", PlatformExternalItemIntegrationErrorsInsert."CreateSubstituteRole", PlatformExternalItemIntegrationErrorsInsert."CreateAppName", PlatformExternalItemIntegrationErrorsInsert."CreateTransactionId", PlatformExternalItemIntegrationErrorsInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.PlatformExternalItemIntegrationErrorsUpdate("Id" bigint DEFAULT NULL, "PlatformExternalItemId" bigint DEFAULT NULL, "ErrorSentenceCode" text DEFAULT NULL, "ErrorMessage" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.PlatformExternalItemIntegrationErrors AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "PlatformExternalItemId" = PlatformExternalItemIntegrationErrorsUpdate."PlatformExternalItemId",
           "ErrorSentenceCode" = PlatformExternalItemIntegrationErrorsUpdate."ErrorSentenceCode",
           "ErrorMessage" = PlatformExternalItemIntegrationErrorsUpdate."ErrorMessage",
           "AuditIsVisible" = PlatformExternalItemIntegrationErrorsUpdate."AuditIsVisible",
           "VersionAuthor" = PlatformExternalItemIntegrationErrorsUpdate."VersionAuthor",
           "VersionCompanyCode" = PlatformExternalItemIntegrationErrorsUpdate."VersionCompanyCode",
           "VersionDate" = PlatformExternalItemIntegrationErrorsUpdate."VersionDate",
           "VersionSubstitute" = PlatformExternalItemIntegrationErrorsUpdate."VersionSubstitute",
           "VersionSubstituteRole" = PlatformExternalItemIntegrationErrorsUpdate."VersionSubstituteRole",
           "VersionAppName" = PlatformExternalItemIntegrationErrorsUpdate."VersionAppName",
           "VersionTransactionId" = PlatformExternalItemIntegrationErrorsUpdate."VersionTransactionId"
     WHERE t."Id" = PlatformExternalItemIntegrationErrorsUpdate."Id" AND t."VersionNumber" = PlatformExternalItemIntegrationErrorsUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 PlatformExternalItemIntegrationErrors % version % was changed or deleted since it was read',
            PlatformExternalItemIntegrationErrorsUpdate."Id", PlatformExternalItemIntegrationErrorsUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- MailMessage (MailMessageRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.MailMessageDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.MailMessage AS t WHERE t."Id" = MailMessageDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.MailMessageGetAll()
RETURNS SETOF dbo.MailMessage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MailMessage AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MailMessageGetAllWithoutAuditFields()
RETURNS SETOF dbo.MailMessage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MailMessage AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MailMessageUpdate("Id" bigint DEFAULT NULL, "Subject" text DEFAULT NULL, "Body" text DEFAULT NULL, "SignedMessage" boolean DEFAULT NULL, "AddDispositionNotification" boolean DEFAULT NULL, "Priority" integer DEFAULT NULL, "SignatureCertificateThumbprint" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.MailMessage AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Subject" = MailMessageUpdate."Subject",
           "Body" = MailMessageUpdate."Body",
           "SignedMessage" = MailMessageUpdate."SignedMessage",
           "AddDispositionNotification" = MailMessageUpdate."AddDispositionNotification",
           "Priority" = MailMessageUpdate."Priority",
           "SignatureCertificateThumbprint" = MailMessageUpdate."SignatureCertificateThumbprint",
           "AuditIsVisible" = MailMessageUpdate."AuditIsVisible",
           "VersionAuthor" = MailMessageUpdate."VersionAuthor",
           "VersionCompanyCode" = MailMessageUpdate."VersionCompanyCode",
           "VersionDate" = MailMessageUpdate."VersionDate",
           "VersionSubstitute" = MailMessageUpdate."VersionSubstitute",
           "VersionSubstituteRole" = MailMessageUpdate."VersionSubstituteRole",
           "VersionAppName" = MailMessageUpdate."VersionAppName",
           "VersionTransactionId" = MailMessageUpdate."VersionTransactionId"
     WHERE t."Id" = MailMessageUpdate."Id" AND t."VersionNumber" = MailMessageUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 MailMessage % version % was changed or deleted since it was read',
            MailMessageUpdate."Id", MailMessageUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;


-- Written by hand: the digest items of a company for one periodicity (column "Periciodity"). Its name,
-- cut to PostgreSQL's 63 characters, is that of ...ByCompanyCode above and of its WithoutAuditFields
-- form, so this one function, told apart by its two parameters (no defaults), answers both calls.
CREATE FUNCTION dbo.DigestNotificationItemGetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity("CompanyCode" text, "Periodicity" integer)
RETURNS SETOF dbo.DigestNotificationItem LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.DigestNotificationItem AS t
     WHERE (DigestNotificationItemGetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity."CompanyCode" IS NULL
            OR t."CompanyCode" ILIKE DigestNotificationItemGetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity."CompanyCode")
       AND (DigestNotificationItemGetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity."Periodicity" IS NULL
            OR t."Periciodity" = DigestNotificationItemGetUnprocessedDigestNotificationItemsByCompanyCodeAndPeriodicity."Periodicity")
     ORDER BY t."Id";
$$;

-- The platform's external transactions (PET), written by hand: the inbox items of external transactions
-- (IsExternalTransaction; their origin and destination are not kept) and the platform external items
-- (IsPlatformExternalItem; From/To, sent at SentDate); the result is the item's state; no company or user
-- register is kept here, so their names are their codes. InboxItem comes from a later script
-- (09_communications_agents_items.sql), so these bodies are checked only when they run.
SET check_function_bodies = off;

CREATE FUNCTION dbo.InboxItemPETSearch("UniqueIdentifier" text DEFAULT NULL, "ExternalId" text DEFAULT NULL, "InternalId" text DEFAULT NULL,
    "EventType" integer DEFAULT NULL, "ResultType" integer DEFAULT NULL, "Origin" text DEFAULT NULL, "Destination" text DEFAULT NULL,
    "UserCode" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "StartDate" timestamp DEFAULT NULL, "EndDate" timestamp DEFAULT NULL,
    "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL)
RETURNS TABLE ("UniqueIdentifier" text, "ExternalId" text, "InternalId" text, "EventType" integer, "Origin" text, "Destination" text,
    "UserCode" text, "UserName" text, "CompanyCode" text, "CompanyName" text, "EventDate" timestamp, "ResultType" text, "ItemId" bigint,
    "IsPlatformExternalItem" boolean) LANGUAGE sql STABLE AS $$
    SELECT r."UniqueIdentifier", r."ExternalId", r."InternalId", r."EventType", r."Origin", r."Destination", r."UserCode", r."UserName",
           r."CompanyCode", r."CompanyName", r."EventDate", r."ResultType", r."ItemId", r."IsPlatformExternalItem" FROM (
        SELECT i."UniqueIdentifier", i."ExternalId", i."InternalId", i."EventType", NULL::text AS "Origin", NULL::text AS "Destination",
               i."UserCode", i."UserCode" AS "UserName", i."CompanyCode", i."CompanyCode" AS "CompanyName", i."Timestamp" AS "EventDate",
               i."State"::text AS "ResultType", i."Id" AS "ItemId", false AS "IsPlatformExternalItem"
          FROM dbo.InboxItem AS i WHERE coalesce(i."IsExternalTransaction", false)
        UNION ALL
        SELECT NULL::text, p."ExternalIdentifier", p."InternalIdentifier", NULL::integer, p."From", p."To",
               p."UserCode", p."UserCode", p."CompanyCode", p."CompanyCode", p."SentDate", p."State"::text, p."Id", true
          FROM dbo.PlatformExternalItem AS p) AS r
     WHERE (InboxItemPETSearch."UniqueIdentifier" IS NULL OR r."UniqueIdentifier" ILIKE InboxItemPETSearch."UniqueIdentifier")
       AND (InboxItemPETSearch."ExternalId" IS NULL OR r."ExternalId" ILIKE InboxItemPETSearch."ExternalId")
       AND (InboxItemPETSearch."InternalId" IS NULL OR r."InternalId" ILIKE InboxItemPETSearch."InternalId")
       AND (InboxItemPETSearch."EventType" IS NULL OR r."EventType" = InboxItemPETSearch."EventType")
       AND (InboxItemPETSearch."ResultType" IS NULL OR r."ResultType" = InboxItemPETSearch."ResultType"::text)
       AND (InboxItemPETSearch."Origin" IS NULL OR r."Origin" ILIKE InboxItemPETSearch."Origin")
       AND (InboxItemPETSearch."Destination" IS NULL OR r."Destination" ILIKE InboxItemPETSearch."Destination")
       AND (InboxItemPETSearch."UserCode" IS NULL OR r."UserCode" ILIKE InboxItemPETSearch."UserCode")
       AND (InboxItemPETSearch."CompanyCode" IS NULL OR r."CompanyCode" ILIKE InboxItemPETSearch."CompanyCode")
       AND (InboxItemPETSearch."StartDate" IS NULL OR r."EventDate" >= InboxItemPETSearch."StartDate")
       AND (InboxItemPETSearch."EndDate" IS NULL OR r."EventDate" <= InboxItemPETSearch."EndDate")
     ORDER BY r."EventDate" DESC NULLS LAST, r."ItemId" DESC
    OFFSET GREATEST(coalesce(InboxItemPETSearch."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(InboxItemPETSearch."EndIdx", 9223372036854775807) - coalesce(InboxItemPETSearch."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.InboxItemPETFullDetail("UniqueIdentifier" text DEFAULT NULL, "PETId" bigint DEFAULT NULL, "IsPlatformExternalItem" boolean DEFAULT NULL)
RETURNS TABLE ("UniqueIdentifier" text, "ExternalId" text, "InternalId" text, "EventType" integer, "Origin" text, "Destination" text,
    "UserCode" text, "UserName" text, "CompanyCode" text, "CompanyName" text, "EventDate" timestamp, "ResultType" text,
    "EventDescription" text, "ErrorMessage" text, "Content" text, "GlobalIdentifier" uuid) LANGUAGE sql STABLE AS $$
    SELECT i."UniqueIdentifier", i."ExternalId", i."InternalId", i."EventType", NULL::text, NULL::text, i."UserCode", i."UserCode",
           i."CompanyCode", i."CompanyCode", i."Timestamp", i."State"::text, i."EventDescription", i."ErrorMessage", i."ContentData", i."GlobalIdentifier"
      FROM dbo.InboxItem AS i
     WHERE NOT coalesce(InboxItemPETFullDetail."IsPlatformExternalItem", false)
       AND (i."Id" = InboxItemPETFullDetail."PETId" OR InboxItemPETFullDetail."PETId" IS NULL AND i."UniqueIdentifier" = InboxItemPETFullDetail."UniqueIdentifier")
    UNION ALL
    SELECT NULL::text, p."ExternalIdentifier", p."InternalIdentifier", NULL::integer, p."From", p."To", p."UserCode", p."UserCode",
           p."CompanyCode", p."CompanyCode", p."SentDate", p."State"::text, p."OperationUniqueName", p."ErrorMessage",
           coalesce(p."Message", p."InternalData"), NULL::uuid
      FROM dbo.PlatformExternalItem AS p
     WHERE coalesce(InboxItemPETFullDetail."IsPlatformExternalItem", false) AND p."Id" = InboxItemPETFullDetail."PETId";
$$;

SET check_function_bodies = on;

-- Second pass: the standard reads, writes and child-collection reads of these tables that the
-- operations reach through the repositories (updates version-checked, by-owner reads on the owner column).

CREATE FUNCTION dbo.PlatformExternalItemDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.PlatformExternalItem AS t WHERE t."Id" = PlatformExternalItemDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.PlatformExternalItemInsert("InternalIdentifier" text DEFAULT NULL, "ExternalIdentifier" text DEFAULT NULL, "IntegrationName" text DEFAULT NULL, "OperationUniqueName" text DEFAULT NULL, "State" integer DEFAULT NULL, "From" text DEFAULT NULL, "SentDate" timestamp DEFAULT NULL, "InternalData" text DEFAULT NULL, "ExternalIntegrationSetting" bigint DEFAULT NULL, "ContextData" text DEFAULT NULL, "Message" text DEFAULT NULL, "To" text DEFAULT NULL, "ResponseDate" timestamp DEFAULT NULL, "Response" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "RetryCounter" smallint DEFAULT NULL, "ErrorMessage" text DEFAULT NULL, "RetryDate" timestamp DEFAULT NULL, "ExecutedBy" text DEFAULT NULL, "CatalogName" text DEFAULT NULL, "CatalogVersion" integer DEFAULT NULL, "PPI" text DEFAULT NULL, "IntegrationRequestDate" timestamp DEFAULT NULL, "VisibleInManager" boolean DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.PlatformExternalItem ("VersionNumber", "InternalIdentifier", "ExternalIdentifier", "IntegrationName", "OperationUniqueName", "State", "From", "SentDate", "InternalData", "ExternalIntegrationSetting", "ContextData", "Message", "To", "ResponseDate", "Response", "CompanyCode", "UserCode", "RetryCounter", "ErrorMessage", "RetryDate", "ExecutedBy", "CatalogName", "CatalogVersion", "PPI", "IntegrationRequestDate", "VisibleInManager", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, PlatformExternalItemInsert."InternalIdentifier", PlatformExternalItemInsert."ExternalIdentifier", PlatformExternalItemInsert."IntegrationName", PlatformExternalItemInsert."OperationUniqueName", PlatformExternalItemInsert."State", PlatformExternalItemInsert."From", PlatformExternalItemInsert."SentDate", PlatformExternalItemInsert."InternalData", PlatformExternalItemInsert."ExternalIntegrationSetting", PlatformExternalItemInsert."ContextData", PlatformExternalItemInsert."Message", PlatformExternalItemInsert."To", PlatformExternalItemInsert."ResponseDate", PlatformExternalItemInsert."Response", PlatformExternalItemInsert."CompanyCode", PlatformExternalItemInsert."UserCode", PlatformExternalItemInsert."RetryCounter", PlatformExternalItemInsert."ErrorMessage", PlatformExternalItemInsert."RetryDate", PlatformExternalItemInsert."ExecutedBy", PlatformExternalItemInsert."CatalogName", PlatformExternalItemInsert."CatalogVersion", PlatformExternalItemInsert."PPI", PlatformExternalItemInsert."IntegrationRequestDate", PlatformExternalItemInsert."VisibleInManager", PlatformExternalItemInsert."CreateAuthor", PlatformExternalItemInsert."CreateSubstitute", PlatformExternalItemInsert."CreateCompanyCode", PlatformExternalItemInsert."CreateSubstituteRole", PlatformExternalItemInsert."CreateAppName", PlatformExternalItemInsert."CreateTransactionId", PlatformExternalItemInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.PlatformExternalItemUpdate("Id" bigint DEFAULT NULL, "InternalIdentifier" text DEFAULT NULL, "ExternalIdentifier" text DEFAULT NULL, "IntegrationName" text DEFAULT NULL, "OperationUniqueName" text DEFAULT NULL, "State" integer DEFAULT NULL, "From" text DEFAULT NULL, "SentDate" timestamp DEFAULT NULL, "InternalData" text DEFAULT NULL, "ExternalIntegrationSetting" bigint DEFAULT NULL, "ContextData" text DEFAULT NULL, "Message" text DEFAULT NULL, "To" text DEFAULT NULL, "ResponseDate" timestamp DEFAULT NULL, "Response" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "RetryCounter" smallint DEFAULT NULL, "ErrorMessage" text DEFAULT NULL, "RetryDate" timestamp DEFAULT NULL, "ExecutedBy" text DEFAULT NULL, "CatalogName" text DEFAULT NULL, "CatalogVersion" integer DEFAULT NULL, "PPI" text DEFAULT NULL, "IntegrationRequestDate" timestamp DEFAULT NULL, "VisibleInManager" boolean DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.PlatformExternalItem AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "InternalIdentifier" = PlatformExternalItemUpdate."InternalIdentifier",
           "ExternalIdentifier" = PlatformExternalItemUpdate."ExternalIdentifier",
           "IntegrationName" = PlatformExternalItemUpdate."IntegrationName",
           "OperationUniqueName" = PlatformExternalItemUpdate."OperationUniqueName",
           "State" = PlatformExternalItemUpdate."State",
           "From" = PlatformExternalItemUpdate."From",
           "SentDate" = PlatformExternalItemUpdate."SentDate",
           "InternalData" = PlatformExternalItemUpdate."InternalData",
           "ExternalIntegrationSetting" = PlatformExternalItemUpdate."ExternalIntegrationSetting",
           "ContextData" = PlatformExternalItemUpdate."ContextData",
           "Message" = PlatformExternalItemUpdate."Message",
           "To" = PlatformExternalItemUpdate."To",
           "ResponseDate" = PlatformExternalItemUpdate."ResponseDate",
           "Response" = PlatformExternalItemUpdate."Response",
           "CompanyCode" = PlatformExternalItemUpdate."CompanyCode",
           "UserCode" = PlatformExternalItemUpdate."UserCode",
           "RetryCounter" = PlatformExternalItemUpdate."RetryCounter",
           "ErrorMessage" = PlatformExternalItemUpdate."ErrorMessage",
           "RetryDate" = PlatformExternalItemUpdate."RetryDate",
           "ExecutedBy" = PlatformExternalItemUpdate."ExecutedBy",
           "CatalogName" = PlatformExternalItemUpdate."CatalogName",
           "CatalogVersion" = PlatformExternalItemUpdate."CatalogVersion",
           "PPI" = PlatformExternalItemUpdate."PPI",
           "IntegrationRequestDate" = PlatformExternalItemUpdate."IntegrationRequestDate",
           "VisibleInManager" = PlatformExternalItemUpdate."VisibleInManager",
           "AuditIsVisible" = PlatformExternalItemUpdate."AuditIsVisible",
           "VersionAuthor" = PlatformExternalItemUpdate."VersionAuthor",
           "VersionCompanyCode" = PlatformExternalItemUpdate."VersionCompanyCode",
           "VersionDate" = PlatformExternalItemUpdate."VersionDate",
           "VersionSubstitute" = PlatformExternalItemUpdate."VersionSubstitute",
           "VersionSubstituteRole" = PlatformExternalItemUpdate."VersionSubstituteRole",
           "VersionAppName" = PlatformExternalItemUpdate."VersionAppName",
           "VersionTransactionId" = PlatformExternalItemUpdate."VersionTransactionId"
     WHERE t."Id" = PlatformExternalItemUpdate."Id" AND t."VersionNumber" = PlatformExternalItemUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 PlatformExternalItem % version % was changed or deleted since it was read',
            PlatformExternalItemUpdate."Id", PlatformExternalItemUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- Second pass: further standard reads and writes of these tables that the operations reach.

CREATE FUNCTION dbo.MailAttachmentByMailMessageAttachments("MailMessageId" bigint)
RETURNS SETOF dbo.MailAttachment LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MailAttachment AS t WHERE t."MailMessageAttachments" = MailAttachmentByMailMessageAttachments."MailMessageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MailAttachmentByMailMessageAttachmentsWithoutAuditFields("MailMessageId" bigint)
RETURNS SETOF dbo.MailAttachment LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MailAttachment AS t WHERE t."MailMessageAttachments" = MailAttachmentByMailMessageAttachmentsWithoutAuditFields."MailMessageId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MailAttachmentGetById("Id" bigint)
RETURNS SETOF dbo.MailAttachment LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MailAttachment AS t WHERE t."Id" = MailAttachmentGetById."Id";
$$;

CREATE FUNCTION dbo.MailAttachmentGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.MailAttachment LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MailAttachment AS t WHERE t."Id" = MailAttachmentGetByIdWithoutAuditFields."Id";
$$;

-- The platform external item to process, by id (PlatformExternalItemItemToProcess, an attribute group: it
-- reads the item's Id and VersionNumber besides its fields).
CREATE FUNCTION dbo.PlatformExternalItemGetItemToProcessById("Id" bigint DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "VersionNumber" integer, "CatalogName" text, "CatalogVersion" integer, "CompanyCode" text, "ContextData" text,
    "ErrorMessage" text, "ExecutedBy" text, "IntegrationName" text, "InternalData" text, "InternalIdentifier" text, "OperationUniqueName" text,
    "RetryCounter" smallint, "State" integer, "UserCode" text) LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."CatalogName", t."CatalogVersion", t."CompanyCode", t."ContextData", t."ErrorMessage", t."ExecutedBy",
           t."IntegrationName", t."InternalData", t."InternalIdentifier", t."OperationUniqueName", t."RetryCounter", t."State", t."UserCode"
      FROM dbo.PlatformExternalItem AS t WHERE t."Id" = PlatformExternalItemGetItemToProcessById."Id";
$$;

-- CustomMailMessage (Communications' CUDCustomMailMessage, CustomMailMessageGetById/GetAll): the first commit's repository maps no stored column (CustomMailMessageRepositoryGenerated's
-- AddCommonParameters adds none, and the entity reads none back), while its callers' Persist expects the
-- created entity back with its Id. Plainest form: a row with its id, version and audit fields. The update
-- gets no Id (only the audit fields and the version it read), so it changes nothing and answers the next
-- version; the delete gets no parameter at all, so no function can tell which row to remove (none here).
CREATE TABLE dbo.CustomMailMessage (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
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

CREATE FUNCTION dbo.CustomMailMessageInsert("CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL,
    "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL,
    "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.CustomMailMessage ("VersionNumber", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole",
        "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, $1, $2, $3, $4, $5, $6, $7)
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.CustomMailMessageUpdate("AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL,
    "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL,
    "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL,
    "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE sql AS $$
    SELECT $9 + 1;
$$;

CREATE FUNCTION dbo.CustomMailMessageGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.CustomMailMessage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CustomMailMessage AS t WHERE t."Id" = CustomMailMessageGetById."Id";
$$;

CREATE FUNCTION dbo.CustomMailMessageGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.CustomMailMessage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CustomMailMessage AS t WHERE t."Id" = CustomMailMessageGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.CustomMailMessageGetAll()
RETURNS SETOF dbo.CustomMailMessage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CustomMailMessage AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CustomMailMessageGetAllWithoutAuditFields()
RETURNS SETOF dbo.CustomMailMessage LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CustomMailMessage AS t ORDER BY t."Id";
$$;

-- PlatformExternalItemData (Communications' PlatformExternalItemDataGetById; PlatformExternalItemDataRepositoryGenerated):
-- the data a platform external item carries for its external platform (PlatformExternalItemHelper keeps it
-- serialized in the item's InternalData). The first commit's repository maps no stored column of its own
-- (AddCommonParameters adds none and the entity reads back only Id and VersionNumber), so its row is its id,
-- version and audit fields, with the entity's fields as columns (its parent item, action and previous operation)
-- for what writes them otherwise. No procedure reads these rows by their parent item. Like CustomMailMessage, the
-- update gets no Id (only the audit fields and the version it read), so it changes nothing and answers the next
-- version; the delete gets no parameter at all, so no function can tell which row to remove (none here).
CREATE TABLE dbo.PlatformExternalItemData (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "PlatformExternalId" bigint,
    "ExternalAction" text,
    "PreviousOperationUniqueName" text,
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

CREATE FUNCTION dbo.PlatformExternalItemDataInsert("CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL,
    "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL,
    "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.PlatformExternalItemData ("VersionNumber", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole",
        "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, $1, $2, $3, $4, $5, $6, $7)
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.PlatformExternalItemDataUpdate("AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL,
    "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL,
    "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL,
    "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE sql AS $$
    SELECT $9 + 1;
$$;

CREATE FUNCTION dbo.PlatformExternalItemDataGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.PlatformExternalItemData LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PlatformExternalItemData AS t WHERE t."Id" = PlatformExternalItemDataGetById."Id";
$$;

CREATE FUNCTION dbo.PlatformExternalItemDataGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.PlatformExternalItemData LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PlatformExternalItemData AS t WHERE t."Id" = PlatformExternalItemDataGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.PlatformExternalItemDataGetAll()
RETURNS SETOF dbo.PlatformExternalItemData LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PlatformExternalItemData AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.PlatformExternalItemDataGetAllWithoutAuditFields()
RETURNS SETOF dbo.PlatformExternalItemData LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.PlatformExternalItemData AS t ORDER BY t."Id";
$$;
