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
