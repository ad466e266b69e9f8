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

