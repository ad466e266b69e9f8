-- Translator web application (079): what a signed-in user's session start reads through the common
-- services (010). The resources of the user's company (CompanyPlatformResource, module AppProfiles of
-- Fenlalio.CommonLibrary.Entities 009), which AppProfiles' GetByCompanyCode reads for the user's
-- resource provider (CompanySessionResourceCacheManager), as the PostgreSQL function
-- SELECT * FROM dbo.Proc("Name" := @Name, ...) that CompanyPlatformResourceRepositoryGenerated calls.
-- Parameter names are the repository's, columns the ones BaseEntity.Fill and
-- CompanyPlatformResource.FillInternal read.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.CompanyPlatformResource (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "CompanyCode" text,
    "Marketplace" text,
    "ResourceName" text,
    "IsActive" boolean,
    "StartDate" timestamp,
    "EndDate" timestamp,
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

CREATE TYPE dbo.CompanyPlatformResourceWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer,
    "CompanyCode" text, "Marketplace" text, "ResourceName" text, "IsActive" boolean,
    "StartDate" timestamp, "EndDate" timestamp);

-- The company's resources of the marketplace (any marketplace when none is given); with OnlyActive,
-- only the active ones.
CREATE FUNCTION dbo.CompanyPlatformResourceGetByCompanyCodeWithoutAuditFields("CompanyCode" text, "Marketplace" text, "OnlyActive" boolean)
RETURNS SETOF dbo.CompanyPlatformResourceWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."CompanyCode", t."Marketplace", t."ResourceName", t."IsActive",
           t."StartDate", t."EndDate"
      FROM dbo.CompanyPlatformResource AS t
     WHERE t."CompanyCode" = CompanyPlatformResourceGetByCompanyCodeWithoutAuditFields."CompanyCode"
       AND (CompanyPlatformResourceGetByCompanyCodeWithoutAuditFields."Marketplace" IS NULL
            OR t."Marketplace" = CompanyPlatformResourceGetByCompanyCodeWithoutAuditFields."Marketplace")
       AND (NOT CompanyPlatformResourceGetByCompanyCodeWithoutAuditFields."OnlyActive" OR t."IsActive")
     ORDER BY t."Id";
$$;
