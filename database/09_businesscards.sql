-- Fenlalio.CommonLibrary.Entities (009), module Businesscards: the BusinessCard table and the
-- procedures its repository (BusinessCardRepositoryGenerated, EntityRepository<T>) calls for
-- CUDBusinessCard (insert) and BusinessCardGetById.
-- Parameter names are the repository's, column names the ones BaseEntity.Fill and
-- BusinessCard.FillInternal read. Enums (Service) are stored as their int value.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.BusinessCard (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "CompanyCode" text,
    "CompanyName" text,
    "LogoHash" text,
    "LogoImage" text,
    "OriginalLogoHash" text,
    "OriginalLogoName" text,
    "WebAddress" text,
    "VAT" text,
    "Category" text,
    "CategoryVersion" text,
    "CategoryNorm" text,
    "Country" text,
    "CountryDivision" text,
    "Recommendations" integer,
    "CompanyRating" double precision,
    "FenlalioTrust" boolean,
    "FenlalioTrustDocumentId" bigint,
    "Favourite" text,
    "Habitual" boolean,
    "Service" integer,
    "FiscalYearRevenue" numeric,
    "FinancialCurrencyCode" text,
    "Inability" boolean,
    "InabilityId" bigint,
    "PhoneNumber" text,
    "FaxNumber" text,
    "EmailAddress" text,
    "IsActive" boolean,
    "DUNS" text,
    "ShouldDisplayInability" boolean,
    "IsSupplier" boolean,
    "IsGroup" boolean,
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

-- Insert: returns the new Id (EntityRepository.Insert reads the first column).
CREATE FUNCTION dbo.BusinessCardInsert("CompanyCode" text, "CompanyName" text, "LogoHash" text,
    "LogoImage" text, "OriginalLogoHash" text, "OriginalLogoName" text, "WebAddress" text, "VAT" text,
    "Category" text, "CategoryVersion" text, "CategoryNorm" text, "Country" text, "CountryDivision" text,
    "Recommendations" integer, "CompanyRating" double precision, "FenlalioTrust" boolean,
    "FenlalioTrustDocumentId" bigint, "Favourite" text, "Habitual" boolean, "Service" integer,
    "FiscalYearRevenue" numeric, "FinancialCurrencyCode" text, "Inability" boolean, "InabilityId" bigint,
    "PhoneNumber" text, "FaxNumber" text, "EmailAddress" text, "IsActive" boolean, "DUNS" text,
    "ShouldDisplayInability" boolean, "IsSupplier" boolean, "IsGroup" boolean, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.BusinessCard ("VersionNumber", "CompanyCode", "CompanyName", "LogoHash", "LogoImage",
        "OriginalLogoHash", "OriginalLogoName", "WebAddress", "VAT", "Category", "CategoryVersion",
        "CategoryNorm", "Country", "CountryDivision", "Recommendations", "CompanyRating", "FenlalioTrust",
        "FenlalioTrustDocumentId", "Favourite", "Habitual", "Service", "FiscalYearRevenue",
        "FinancialCurrencyCode", "Inability", "InabilityId", "PhoneNumber", "FaxNumber", "EmailAddress",
        "IsActive", "DUNS", "ShouldDisplayInability", "IsSupplier", "IsGroup",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "CompanyCode", "CompanyName", "LogoHash", "LogoImage",
        "OriginalLogoHash", "OriginalLogoName", "WebAddress", "VAT", "Category", "CategoryVersion",
        "CategoryNorm", "Country", "CountryDivision", "Recommendations", "CompanyRating", "FenlalioTrust",
        "FenlalioTrustDocumentId", "Favourite", "Habitual", "Service", "FiscalYearRevenue",
        "FinancialCurrencyCode", "Inability", "InabilityId", "PhoneNumber", "FaxNumber", "EmailAddress",
        "IsActive", "DUNS", "ShouldDisplayInability", "IsSupplier", "IsGroup",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.BusinessCardGetById("Id" bigint)
RETURNS SETOF dbo.BusinessCard LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BusinessCard AS t WHERE t."Id" = BusinessCardGetById."Id";
$$;
