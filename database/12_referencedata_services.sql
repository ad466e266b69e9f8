-- Fenlalio.ReferenceData.Services.Implementation (012), CoreService.GetReferenceDataVersion: the
-- procedures GetReferenceDataVersionBusinessTransaction (022) calls through
-- ReferenceDataVersionRepositoryGenerated.GetReferenceDataVersion, as PostgreSQL functions over
-- dbo.ReferenceDataVersion. Parameter names are the repository's, columns the ones BaseEntity.Fill
-- (audit fields included or not) and FillInternal read.
-- The table comes from 22_referencedata_loader.sql, which runs after this script: the result
-- columns are spelled out and the bodies are checked when first called, not here.
CREATE SCHEMA IF NOT EXISTS dbo;
SET check_function_bodies = off;

-- The versions of one reference set, with the audit fields (GetAuditFields true).
CREATE FUNCTION dbo.ReferenceDataVersionGetReferenceDataVersion("ReferenceDataName" text)
RETURNS TABLE ("Id" bigint, "VersionNumber" integer, "ReferenceDataName" text, "Version" text, "Norm" text,
    "CategoryTypeCode" text, "AuditIsVisible" boolean, "CreateAuthor" text, "CreateCompanyCode" text,
    "CreateSubstitute" text, "CreateSubstituteRole" smallint, "CreateAppName" text, "CreateTransactionId" uuid,
    "CreateDate" timestamp, "VersionAuthor" text, "VersionCompanyCode" text, "VersionDate" timestamp,
    "VersionSubstitute" text, "VersionSubstituteRole" smallint, "VersionAppName" text, "VersionTransactionId" uuid)
LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."ReferenceDataName", t."Version", t."Norm", t."CategoryTypeCode",
           t."AuditIsVisible", t."CreateAuthor", t."CreateCompanyCode", t."CreateSubstitute", t."CreateSubstituteRole",
           t."CreateAppName", t."CreateTransactionId", t."CreateDate", t."VersionAuthor", t."VersionCompanyCode",
           t."VersionDate", t."VersionSubstitute", t."VersionSubstituteRole", t."VersionAppName", t."VersionTransactionId"
      FROM dbo.ReferenceDataVersion AS t
     WHERE t."ReferenceDataName" = ReferenceDataVersionGetReferenceDataVersion."ReferenceDataName"
     ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.ReferenceDataVersionGetReferenceDataVersionWithoutAuditFields("ReferenceDataName" text)
RETURNS TABLE ("Id" bigint, "VersionNumber" integer, "ReferenceDataName" text, "Version" text, "Norm" text,
    "CategoryTypeCode" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."VersionNumber", t."ReferenceDataName", t."Version", t."Norm", t."CategoryTypeCode"
      FROM dbo.ReferenceDataVersion AS t
     WHERE t."ReferenceDataName" = ReferenceDataVersionGetReferenceDataVersionWithoutAuditFields."ReferenceDataName"
     ORDER BY t."Id";
$$;
