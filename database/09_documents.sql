-- Fenlalio.CommonLibrary.Entities (009), module Documents, entity FileExtension: its table and the
-- procedures that CUDFileExtension (insert) and InitFileExtensionDisplayModel (GetById without
-- audit fields) call through FileExtensionRepositoryGenerated / EntityRepository<T>, as PostgreSQL
-- functions called SELECT * FROM dbo.Proc("Name" := @Name, ...). Parameter names are the
-- repository's, columns the ones BaseEntity.Fill and FileExtensionGenerated.FillInternal read.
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
