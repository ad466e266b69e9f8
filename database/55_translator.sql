-- Fenlalio.Translator.Entities.Core (055): the Language table and the procedures that
-- GetAllLanguagesBusinessTransaction calls through LanguageRepositoryGenerated.GetAll
-- (LanguageGetAll, LanguageGetAllWithoutAuditFields), as PostgreSQL functions.
-- Column names are the ones BaseEntity.Fill and LanguageGenerated.FillInternal read.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.Language (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "ActivationState" integer,
    "Code" text,
    "Description" text,
    "FallBackLanguage" bigint REFERENCES dbo.Language ("Id"),
    "FlagImageHash" text,
    "IsHorizontal" boolean NOT NULL DEFAULT false,
    "Name" text,
    "ParentLanguage" bigint REFERENCES dbo.Language ("Id"),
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

-- The row of the ...WithoutAuditFields procedures.
CREATE TYPE dbo.LanguageWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer, "ActivationState" integer,
    "Code" text, "Description" text, "FallBackLanguage" bigint, "FlagImageHash" text, "IsHorizontal" boolean,
    "Name" text, "ParentLanguage" bigint);

CREATE FUNCTION dbo.LanguageGetAll()
RETURNS SETOF dbo.Language LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.Language ORDER BY "Id";
$$;

CREATE FUNCTION dbo.LanguageGetAllWithoutAuditFields()
RETURNS SETOF dbo.LanguageWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT "Id", "VersionNumber", "ActivationState", "Code", "Description", "FallBackLanguage", "FlagImageHash",
        "IsHorizontal", "Name", "ParentLanguage"
      FROM dbo.Language ORDER BY "Id";
$$;
