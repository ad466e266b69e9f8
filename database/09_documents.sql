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
