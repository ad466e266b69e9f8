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

-- The other reads and writes of AppProfiles' CompanyPlatformResource operations (CUDCompanyPlatformResource's
-- deletes read the entity by id first; GetByCompaniesCodes, GetCompanyCodesByResourceName, GetCompanyResources,
-- CompanyPlatformResourceSearch, UpdateCompanyPlatformResource; CompanyPlatformResourceRepositoryGenerated),
-- plainest form: a list of codes or names comes as an array, text filters with ILIKE (the joker works),
-- rows StartIdx..EndIdx in the order OrderParam names (Id order when it is null).
CREATE FUNCTION dbo.CompanyPlatformResourceGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.CompanyPlatformResource LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CompanyPlatformResource AS t WHERE t."Id" = CompanyPlatformResourceGetById."Id";
$$;

CREATE FUNCTION dbo.CompanyPlatformResourceGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.CompanyPlatformResource LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CompanyPlatformResource AS t WHERE t."Id" = CompanyPlatformResourceGetByIdWithoutAuditFields."Id";
$$;


CREATE FUNCTION dbo.CompanyPlatformResourceGetByCompaniesCodes("CompanyCodes" text[] DEFAULT NULL, "Marketplace" text DEFAULT NULL,
    "OnlyActive" boolean DEFAULT NULL)
RETURNS SETOF dbo.CompanyPlatformResource LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CompanyPlatformResource AS t
     WHERE t."CompanyCode" = ANY (CompanyPlatformResourceGetByCompaniesCodes."CompanyCodes")
       AND (CompanyPlatformResourceGetByCompaniesCodes."Marketplace" IS NULL OR t."Marketplace" = CompanyPlatformResourceGetByCompaniesCodes."Marketplace")
       AND (NOT coalesce(CompanyPlatformResourceGetByCompaniesCodes."OnlyActive", false) OR t."IsActive")
     ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CompanyPlatformResourceGetByCompaniesCodesWithoutAuditFields("CompanyCodes" text[] DEFAULT NULL,
    "Marketplace" text DEFAULT NULL, "OnlyActive" boolean DEFAULT NULL)
RETURNS SETOF dbo.CompanyPlatformResource LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CompanyPlatformResourceGetByCompaniesCodes("CompanyCodes", "Marketplace", "OnlyActive");
$$;

-- The companies that have one of the named resources (active ones only with OnlyActive).
CREATE FUNCTION dbo.CompanyPlatformResourceGetCompanyCodesByResourceName("ResourceNameList" text[] DEFAULT NULL,
    "Marketplace" text DEFAULT NULL, "OnlyActive" boolean DEFAULT NULL)
RETURNS TABLE ("CompanyCode" text) LANGUAGE sql STABLE AS $$
    SELECT DISTINCT t."CompanyCode" FROM dbo.CompanyPlatformResource AS t
     WHERE t."ResourceName" = ANY (CompanyPlatformResourceGetCompanyCodesByResourceName."ResourceNameList")
       AND (CompanyPlatformResourceGetCompanyCodesByResourceName."Marketplace" IS NULL
            OR t."Marketplace" = CompanyPlatformResourceGetCompanyCodesByResourceName."Marketplace")
       AND (NOT coalesce(CompanyPlatformResourceGetCompanyCodesByResourceName."OnlyActive", false) OR t."IsActive")
     ORDER BY 1;
$$;

-- The resource names of a company; OrderParam is GetCompanyResourcesOrderParamEnum's value (0 VersionDateASC,
-- 1 VersionDateDESC), Id last (Id order when null), rows StartIdx..EndIdx of that order.
CREATE FUNCTION dbo.CompanyPlatformResourceGetCompanyResources("CompanyCode" text DEFAULT NULL, "StartIdx" bigint DEFAULT NULL,
    "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS TABLE ("ResourceName" text) LANGUAGE sql STABLE AS $$
    SELECT t."ResourceName" FROM dbo.CompanyPlatformResource AS t
     WHERE CompanyPlatformResourceGetCompanyResources."CompanyCode" IS NULL OR t."CompanyCode" ILIKE CompanyPlatformResourceGetCompanyResources."CompanyCode"
     ORDER BY CASE WHEN CompanyPlatformResourceGetCompanyResources."OrderParam" = 0 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN CompanyPlatformResourceGetCompanyResources."OrderParam" = 1 THEN t."VersionDate" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce(CompanyPlatformResourceGetCompanyResources."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(CompanyPlatformResourceGetCompanyResources."EndIdx", 9223372036854775807) - coalesce(CompanyPlatformResourceGetCompanyResources."StartIdx", 1) + 1);
$$;

-- The search (_1 without free text; _2 with AllWords2Search, the words of the full-text form, found in the
-- company code or the resource name). OrderParam is CompanyPlatformResourceSearchOrderParamEnum's value
-- (VersionDate, CompanyCode, ResourceName, IsActive; ASC/DESC), Id last (Id order when null).
CREATE FUNCTION dbo.CompanyPlatformResourceCompanyPlatformResourceSearch_1("CompanyCode" text DEFAULT NULL, "ResourceName" text DEFAULT NULL,
    "Marketplace" text DEFAULT NULL, "IsActive" boolean DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL,
    "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "CompanyCode" text, "ResourceName" text, "Marketplace" text, "IsActive" boolean) LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."CompanyCode", t."ResourceName", t."Marketplace", t."IsActive" FROM dbo.CompanyPlatformResource AS t
     WHERE ($1 IS NULL OR t."CompanyCode" ILIKE $1) AND ($2 IS NULL OR t."ResourceName" ILIKE $2)
       AND ($3 IS NULL OR t."Marketplace" ILIKE $3) AND ($4 IS NULL OR t."IsActive" = $4)
       AND ($8 IS NULL
            OR t."CompanyCode" ILIKE '%' || dbo.FullTextSearchText($8) || '%'
            OR t."ResourceName" ILIKE '%' || dbo.FullTextSearchText($8) || '%')
     ORDER BY CASE WHEN $7 = 0 THEN t."VersionDate" END ASC NULLS FIRST,
              CASE WHEN $7 = 1 THEN t."VersionDate" END DESC NULLS LAST,
              CASE WHEN $7 = 2 THEN t."CompanyCode" END ASC NULLS FIRST,
              CASE WHEN $7 = 3 THEN t."CompanyCode" END DESC NULLS LAST,
              CASE WHEN $7 = 4 THEN t."ResourceName" END ASC NULLS FIRST,
              CASE WHEN $7 = 5 THEN t."ResourceName" END DESC NULLS LAST,
              CASE WHEN $7 = 6 THEN t."IsActive" END ASC NULLS FIRST,
              CASE WHEN $7 = 7 THEN t."IsActive" END DESC NULLS LAST,
              t."Id"
    OFFSET GREATEST(coalesce($5, 1) - 1, 0)
     LIMIT (coalesce($6, 9223372036854775807) - coalesce($5, 1) + 1);
$$;

CREATE FUNCTION dbo.CompanyPlatformResourceCompanyPlatformResourceSearch_2("CompanyCode" text DEFAULT NULL, "ResourceName" text DEFAULT NULL,
    "Marketplace" text DEFAULT NULL, "IsActive" boolean DEFAULT NULL, "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL,
    "OrderParam" integer DEFAULT NULL, "AllWords2Search" text DEFAULT NULL)
RETURNS TABLE ("Id" bigint, "CompanyCode" text, "ResourceName" text, "Marketplace" text, "IsActive" boolean) LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CompanyPlatformResourceCompanyPlatformResourceSearch_1($1, $2, $3, $4, $5, $6, $7, $8);
$$;

-- The resources of the company (CompanyCode) or of the companies listed (CompanyCodes) in the market (any
-- market when none is given) take the active flag and the dates given; the changed rows are returned.
CREATE FUNCTION dbo.CompanyPlatformResourceUpdateCompanyPlatformResource("CompanyCode" text DEFAULT NULL, "IsActive" boolean DEFAULT NULL,
    "MarketCode" text DEFAULT NULL, "CompanyCodes" text[] DEFAULT NULL, "StartDate" timestamp DEFAULT NULL, "EndDate" timestamp DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL,
    "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL,
    "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.CompanyPlatformResource LANGUAGE sql AS $$
    UPDATE dbo.CompanyPlatformResource AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "IsActive" = $2, "StartDate" = $5, "EndDate" = $6, "AuditIsVisible" = coalesce($7, true),
           "VersionAuthor" = $8, "VersionCompanyCode" = $9, "VersionDate" = $10, "VersionSubstitute" = $11, "VersionSubstituteRole" = $12,
           "VersionAppName" = $13, "VersionTransactionId" = $14
     WHERE (t."CompanyCode" = $1 OR t."CompanyCode" = ANY ($4)) AND ($3 IS NULL OR t."Marketplace" = $3)
    RETURNING t.*;
$$;

-- The same companies' resources in the market take only the active flag given (UpdateIsActiveCompanyPlatformResource:
-- their dates are kept); the changed rows are returned.
CREATE FUNCTION dbo.CompanyPlatformResourceUpdateIsActiveCompanyPlatformResource("CompanyCode" text DEFAULT NULL, "IsActive" boolean DEFAULT NULL,
    "MarketCode" text DEFAULT NULL, "CompanyCodes" text[] DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL,
    "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL,
    "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL)
RETURNS SETOF dbo.CompanyPlatformResource LANGUAGE sql AS $$
    UPDATE dbo.CompanyPlatformResource AS t
       SET "VersionNumber" = t."VersionNumber" + 1, "IsActive" = $2, "AuditIsVisible" = coalesce($5, true),
           "VersionAuthor" = $6, "VersionCompanyCode" = $7, "VersionDate" = $8, "VersionSubstitute" = $9, "VersionSubstituteRole" = $10,
           "VersionAppName" = $11, "VersionTransactionId" = $12
     WHERE (t."CompanyCode" = $1 OR t."CompanyCode" = ANY ($4)) AND ($3 IS NULL OR t."Marketplace" = $3)
    RETURNING t.*;
$$;

-- The resources (of every company) whose name is one of the names listed (CompanyPlatformResourceByResourceName).
CREATE FUNCTION dbo.CompanyPlatformResourceCompanyPlatformResourceByResourceName("resourcesNames" text[] DEFAULT NULL)
RETURNS SETOF dbo.CompanyPlatformResource LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CompanyPlatformResource AS t
     WHERE t."ResourceName" = ANY (CompanyPlatformResourceCompanyPlatformResourceByResourceName."resourcesNames")
     ORDER BY t."Id";
$$;

-- The Translator's own message sentences that the garbage manager's list (SentenceGroupExport, 055
-- SentenceGroupExportBusinessTransaction.GetSenteceValue) reads, as GlobalSentencesImportHelper keeps
-- global sentences: a group of type Global (5) named as the codes without their last part, the
-- sentences of type GlobalText (14) with their value in the master language (MasterLanguageCode
-- en-US, MasterLanguageId 1 of the web root's settings; 56_validation_messages.sql may have added it),
-- each value the format its caller fills.
INSERT INTO dbo.Language ("ActivationState", "Code", "Description", "Name") VALUES (1, 'en-US', 'English', 'English')
    ON CONFLICT ("Code") DO NOTHING;
INSERT INTO dbo.SentenceGroup ("Code", "Description", "GroupType") VALUES ('Translator.Core.CoreMessages', 'Translator.Core.CoreMessages', 5);
INSERT INTO dbo.Sentence ("Code", "Description", "Group", "SentenceType")
SELECT s.code, s.code, g."Id", 14
  FROM dbo.SentenceGroup AS g,
       (VALUES ('Translator.Core.CoreMessages.SentenceGroupExportSelectedLanguage'),
               ('Translator.Core.CoreMessages.SentenceGroupExportCountTotalSentences'),
               ('Translator.Core.CoreMessages.SentenceGroupExportCountSentencesInLanguage'),
               ('Translator.Core.CoreMessages.SentenceGroupExportMaxWorksheetReached')) AS s (code)
 WHERE g."Code" = 'Translator.Core.CoreMessages';
INSERT INTO dbo.SentenceValue ("Language", "Sentence", "Value")
SELECT l."Id", s."Id", v.value
  FROM dbo.Language AS l, dbo.Sentence AS s,
       (VALUES ('Translator.Core.CoreMessages.SentenceGroupExportSelectedLanguage', 'Language: {0}. '),
               ('Translator.Core.CoreMessages.SentenceGroupExportCountTotalSentences', 'Sentences: {0}. '),
               ('Translator.Core.CoreMessages.SentenceGroupExportCountSentencesInLanguage', 'Values: {0} in {1}. '),
               ('Translator.Core.CoreMessages.SentenceGroupExportMaxWorksheetReached', 'Maximum worksheet rows reached. ')) AS v (code, value)
 WHERE l."Code" = 'en-US' AND s."Code" = v.code AND s."SentenceType" = 14;
