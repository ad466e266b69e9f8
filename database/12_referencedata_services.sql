-- Fenlalio.ReferenceData.Services.Implementation (012), CoreService: the procedures its business
-- transactions (022) call through the reference-data repositories (GetReferenceDataVersion, the
-- category types, categories, currencies and the other sets, ReferenceDataSearch), as PostgreSQL
-- functions. Parameter names are the repositories', columns the ones BaseEntity.Fill (audit fields
-- included or not) and FillInternal read.
-- The tables come from 22_referencedata_loader.sql, 22_referencedata_sets.sql and
-- 25_referencedata_services.sql, which run after this script: the result columns are spelled out
-- and the bodies are checked when first called, not here.
CREATE SCHEMA IF NOT EXISTS dbo;
SET check_function_bodies = off;

-- T-SQL sent as text (022's RefreshResources and LoadResources: [Table_Resources], [Column]) names its
-- tables without a schema, which SQL Server finds in the user's default schema dbo: here the database's
-- search_path starts with dbo. The replacement reads [Name] as the quoted identifier "Name".
DO $$ BEGIN EXECUTE format('ALTER DATABASE %I SET search_path = dbo, public', current_database()); END $$;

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

-- CUDCategoryTypeRefData, CategoryTypeRefDataGetAll/GetById/GetAllCodes: reference data keyed by Code,
-- without audit fields (the table and its insert come from 22_referencedata_loader.sql). The texts of
-- each column in every language are rows of "CategoryTypeRefData_Resources", which the repository
-- writes and reads with T-SQL text and usp_RefreshEntityResourcesRefDataCode.
CREATE FUNCTION dbo.CategoryTypeRefDataGetAllWithoutAuditFields()
RETURNS TABLE ("Code" text, "Name" text, "Scope" text, "Description" text, "IsActive" boolean, "HtmlCode" text,
    "DefaultLanguage" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."Name", t."Scope", t."Description", t."IsActive", t."HtmlCode", t."DefaultLanguage"
      FROM dbo.CategoryTypeRefData AS t ORDER BY t."Code";
$$;

CREATE FUNCTION dbo.CategoryTypeRefDataCategoryTypeRefDataGetAllCodes()
RETURNS TABLE ("Code" text) LANGUAGE sql STABLE AS $$
    SELECT t."Code" FROM dbo.CategoryTypeRefData AS t ORDER BY t."Code";
$$;

-- The row's default-language texts follow the saved values; the other languages are resource rows.
CREATE FUNCTION dbo.CategoryTypeRefDataUpdate("Name" text, "Scope" text, "Description" text, "Code" text,
    "IsActive" boolean, "HtmlCode" text, "DefaultLanguage" text, "PersistOrder" integer)
RETURNS SETOF text LANGUAGE sql AS $$
    UPDATE dbo.CategoryTypeRefData AS t
       SET "Name" = $1, "Scope" = $2, "Description" = $3, "IsActive" = $5, "HtmlCode" = $6, "DefaultLanguage" = $7
     WHERE t."Code" = $4
    RETURNING t."Code";
$$;

-- CUDCategoryRefData, CategoryRefDataGetAll/GetById: categories of a classification system (Norm, the
-- category type's code) in a version, keyed by Code, Version and Norm; the table is in
-- 25_referencedata_services.sql. Their Description, HtmlCode and Tags in every language are rows of
-- "CategoryRefData_Resources" (usp_RefreshEntityResourcesRefDataCodeVersionNorm).
CREATE FUNCTION dbo.CategoryRefDataInsert("Tags" text, "State" integer, "NotSelectableForInterests" boolean,
    "HasChilds" boolean, "NotSelectableForMainCategory" boolean, "VisibleNode" boolean, "Order" integer,
    "Description" text, "Code" text, "Version" text, "Norm" text, "IsActive" boolean, "HtmlCode" text,
    "ParentCategoryCode" text, "ParentCategoryVersion" text, "ParentCategoryNorm" text, "DefaultLanguage" text,
    "PersistOrder" integer)
RETURNS text LANGUAGE sql AS $$
    INSERT INTO dbo.CategoryRefData ("Code", "Version", "Norm", "DefaultLanguage", "Description", "HasChilds",
        "HtmlCode", "IsActive", "NotSelectableForInterests", "NotSelectableForMainCategory", "Order",
        "ParentCategoryCode", "ParentCategoryNorm", "ParentCategoryVersion", "State", "Tags", "VisibleNode")
    VALUES ($9, $10, $11, $17, $8, $4, $13, $12, $3, $5, $7, $14, $16, $15, $2, $1, $6)
    RETURNING "Code";
$$;

CREATE FUNCTION dbo.CategoryRefDataUpdate("Tags" text, "State" integer, "NotSelectableForInterests" boolean,
    "HasChilds" boolean, "NotSelectableForMainCategory" boolean, "VisibleNode" boolean, "Order" integer,
    "Description" text, "Code" text, "Version" text, "Norm" text, "IsActive" boolean, "HtmlCode" text,
    "ParentCategoryCode" text, "ParentCategoryVersion" text, "ParentCategoryNorm" text, "DefaultLanguage" text,
    "PersistOrder" integer)
RETURNS SETOF text LANGUAGE sql AS $$
    UPDATE dbo.CategoryRefData AS t
       SET "DefaultLanguage" = $17, "Description" = $8, "HasChilds" = $4, "HtmlCode" = $13, "IsActive" = $12,
           "NotSelectableForInterests" = $3, "NotSelectableForMainCategory" = $5, "Order" = $7,
           "ParentCategoryCode" = $14, "ParentCategoryNorm" = $16, "ParentCategoryVersion" = $15, "State" = $2,
           "Tags" = $1, "VisibleNode" = $6
     WHERE t."Code" = $9 AND t."Version" = $10 AND t."Norm" = $11
    RETURNING t."Code";
$$;

CREATE FUNCTION dbo.CategoryRefDataGetByIdWithoutAuditFields("Code" text, "Version" text, "Norm" text)
RETURNS TABLE ("Code" text, "Version" text, "Norm" text, "DefaultLanguage" text, "Description" text, "HasChilds" boolean,
    "HtmlCode" text, "IsActive" boolean, "NotSelectableForInterests" boolean, "NotSelectableForMainCategory" boolean,
    "Order" integer, "ParentCategoryCode" text, "ParentCategoryNorm" text, "ParentCategoryVersion" text, "State" integer,
    "Tags" text, "VisibleNode" boolean)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."Version", t."Norm",
           coalesce(t."DefaultLanguage", (SELECT min(r."ColumnLanguage") FROM dbo."CategoryRefData_Resources" AS r
               WHERE r."InstanceCode" = t."Code" AND r."InstanceVersion" = t."Version" AND r."InstanceNorm" = t."Norm"
                 AND r."ColumnName" = 'Description' AND r."ColumnValue" = t."Description")), t."Description", t."HasChilds", t."HtmlCode", t."IsActive",
           t."NotSelectableForInterests", t."NotSelectableForMainCategory", t."Order", t."ParentCategoryCode",
           t."ParentCategoryNorm", t."ParentCategoryVersion", t."State", t."Tags", t."VisibleNode"
      FROM dbo.CategoryRefData AS t WHERE t."Code" = $1 AND t."Version" = $2 AND t."Norm" = $3;
$$;

CREATE FUNCTION dbo.CategoryRefDataGetAllWithoutAuditFields()
RETURNS TABLE ("Code" text, "Version" text, "Norm" text, "DefaultLanguage" text, "Description" text, "HasChilds" boolean,
    "HtmlCode" text, "IsActive" boolean, "NotSelectableForInterests" boolean, "NotSelectableForMainCategory" boolean,
    "Order" integer, "ParentCategoryCode" text, "ParentCategoryNorm" text, "ParentCategoryVersion" text, "State" integer,
    "Tags" text, "VisibleNode" boolean)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."Version", t."Norm",
           coalesce(t."DefaultLanguage", (SELECT min(r."ColumnLanguage") FROM dbo."CategoryRefData_Resources" AS r
               WHERE r."InstanceCode" = t."Code" AND r."InstanceVersion" = t."Version" AND r."InstanceNorm" = t."Norm"
                 AND r."ColumnName" = 'Description' AND r."ColumnValue" = t."Description")), t."Description", t."HasChilds", t."HtmlCode", t."IsActive",
           t."NotSelectableForInterests", t."NotSelectableForMainCategory", t."Order", t."ParentCategoryCode",
           t."ParentCategoryNorm", t."ParentCategoryVersion", t."State", t."Tags", t."VisibleNode"
      FROM dbo.CategoryRefData AS t ORDER BY t."Norm", t."Version", t."Code";
$$;

-- Sets one translation of one column of a versioned reference-data row (CategoryRefDataRepository):
-- the row of dbo."<Entity>_Resources" for (Code, Version, Norm, Name, Culture) takes Value. Called
-- without a schema, as usp_RefreshEntityResourcesRefDataCode.
CREATE FUNCTION public.usp_RefreshEntityResourcesRefDataCodeVersionNorm("Entity" text, "Code" text, "Version" text,
    "Norm" text, "Name" text, "Culture" text, "Value" text)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    EXECUTE format('INSERT INTO dbo.%I ("InstanceCode", "InstanceVersion", "InstanceNorm", "ColumnName", "ColumnLanguage", "ColumnValue")
                    VALUES ($1, $2, $3, $4, $5, $6)
                    ON CONFLICT ("InstanceCode", "InstanceVersion", "InstanceNorm", "ColumnName", "ColumnLanguage")
                    DO UPDATE SET "ColumnValue" = EXCLUDED."ColumnValue"',
                   "Entity" || '_Resources')
        USING "Code", "Version", "Norm", "Name", "Culture", "Value";
END
$$;

-- CUDCurrencyRefData, CurrencyRefDataGetAll/GetById: currencies keyed by Code (the table comes from
-- 22_referencedata_sets.sql), their Description and HtmlCode in every language rows of
-- "CurrencyRefData_Resources". The service's contract sends no DefaultLanguage for a currency or a
-- category: a row without one is read with the language of its Description text (the resource row
-- holding the same text), which FillInternal needs to read a Description.
CREATE FUNCTION dbo.CurrencyRefDataInsert("NumericCode" text, "NumberOfDecimalDigits" smallint, "IsRepeated" boolean,
    "Description" text, "Code" text, "IsActive" boolean, "HtmlCode" text, "DefaultLanguage" text, "PersistOrder" integer)
RETURNS text LANGUAGE sql AS $$
    INSERT INTO dbo.CurrencyRefData ("Code", "DefaultLanguage", "Description", "HtmlCode", "IsActive", "IsRepeated",
        "NumberOfDecimalDigits", "NumericCode")
    VALUES ($5, $8, $4, $7, $6, $3, $2, $1)
    RETURNING "Code";
$$;

CREATE FUNCTION dbo.CurrencyRefDataUpdate("NumericCode" text, "NumberOfDecimalDigits" smallint, "IsRepeated" boolean,
    "Description" text, "Code" text, "IsActive" boolean, "HtmlCode" text, "DefaultLanguage" text, "PersistOrder" integer)
RETURNS SETOF text LANGUAGE sql AS $$
    UPDATE dbo.CurrencyRefData AS t
       SET "DefaultLanguage" = $8, "Description" = $4, "HtmlCode" = $7, "IsActive" = $6, "IsRepeated" = $3,
           "NumberOfDecimalDigits" = $2, "NumericCode" = $1
     WHERE t."Code" = $5
    RETURNING t."Code";
$$;

CREATE FUNCTION dbo.CurrencyRefDataGetByIdWithoutAuditFields("Code" text)
RETURNS TABLE ("Code" text, "DefaultLanguage" text, "Description" text, "HtmlCode" text, "IsActive" boolean,
    "IsRepeated" boolean, "NumberOfDecimalDigits" smallint, "NumericCode" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", coalesce(t."DefaultLanguage", (SELECT min(r."ColumnLanguage") FROM dbo."CurrencyRefData_Resources" AS r
               WHERE r."InstanceCode" = t."Code" AND r."ColumnName" = 'Description' AND r."ColumnValue" = t."Description")),
           t."Description", t."HtmlCode", t."IsActive", t."IsRepeated", t."NumberOfDecimalDigits", t."NumericCode"
      FROM dbo.CurrencyRefData AS t WHERE t."Code" = $1;
$$;

CREATE FUNCTION dbo.CurrencyRefDataGetAllWithoutAuditFields()
RETURNS TABLE ("Code" text, "DefaultLanguage" text, "Description" text, "HtmlCode" text, "IsActive" boolean,
    "IsRepeated" boolean, "NumberOfDecimalDigits" smallint, "NumericCode" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", coalesce(t."DefaultLanguage", (SELECT min(r."ColumnLanguage") FROM dbo."CurrencyRefData_Resources" AS r
               WHERE r."InstanceCode" = t."Code" AND r."ColumnName" = 'Description' AND r."ColumnValue" = t."Description")),
           t."Description", t."HtmlCode", t."IsActive", t."IsRepeated", t."NumberOfDecimalDigits", t."NumericCode"
      FROM dbo.CurrencyRefData AS t ORDER BY t."Code";
$$;

-- The other reference sets' reads (TimeZone, Culture, CommercialTerm, Language, Location and
-- IndustrialClassification RefDataGetAll / GetById / GetAllVersioned, the ...ByIdList operations): rows
-- with the columns FillInternal reads, all rows, one by its key (Code; Code, Version and Norm for the
-- versioned sets), those of one Version and Norm, or those whose Code is in ListCodes. Their tables
-- come from 22_referencedata_sets.sql and 25_referencedata_services.sql; a column FillInternal reads
-- that a table lacks answers NULL.

CREATE FUNCTION dbo.TimeZoneRefDataGetAllWithoutAuditFields()
RETURNS TABLE ("Code" text, "DefaultLanguage" text, "Description" text, "HtmlCode" text, "IsActive" boolean,
    "Order" smallint, "Subdivisions" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."DefaultLanguage", t."Description", t."HtmlCode", t."IsActive", t."Order",
           t."Subdivisions"
      FROM dbo.TimeZoneRefData AS t
     ORDER BY t."Code";
$$;

CREATE FUNCTION dbo.TimeZoneRefDataGetByIdWithoutAuditFields("Code" text)
RETURNS TABLE ("Code" text, "DefaultLanguage" text, "Description" text, "HtmlCode" text, "IsActive" boolean,
    "Order" smallint, "Subdivisions" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."DefaultLanguage", t."Description", t."HtmlCode", t."IsActive", t."Order",
           t."Subdivisions"
      FROM dbo.TimeZoneRefData AS t
     WHERE t."Code" = $1;
$$;

CREATE FUNCTION dbo.TimeZoneRefDataGetTimesZoneByIdListWithoutAuditFields("ListCodes" text[])
RETURNS TABLE ("Code" text, "DefaultLanguage" text, "Description" text, "HtmlCode" text, "IsActive" boolean,
    "Order" smallint, "Subdivisions" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."DefaultLanguage", t."Description", t."HtmlCode", t."IsActive", t."Order",
           t."Subdivisions"
      FROM dbo.TimeZoneRefData AS t
     WHERE t."Code" = ANY ($1)
     ORDER BY t."Code";
$$;

CREATE FUNCTION dbo.CultureRefDataGetAllWithoutAuditFields()
RETURNS TABLE ("Code" text, "DefaultLanguage" text, "Description" text, "HtmlCode" text, "IsActive" boolean)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."DefaultLanguage", t."Description", t."HtmlCode", t."IsActive"
      FROM dbo.CultureRefData AS t
     ORDER BY t."Code";
$$;

CREATE FUNCTION dbo.CultureRefDataGetByIdWithoutAuditFields("Code" text)
RETURNS TABLE ("Code" text, "DefaultLanguage" text, "Description" text, "HtmlCode" text, "IsActive" boolean)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."DefaultLanguage", t."Description", t."HtmlCode", t."IsActive"
      FROM dbo.CultureRefData AS t
     WHERE t."Code" = $1;
$$;

CREATE FUNCTION dbo.CultureRefDataGetCulturesByIdListWithoutAuditFields("ListCodes" text[])
RETURNS TABLE ("Code" text, "DefaultLanguage" text, "Description" text, "HtmlCode" text, "IsActive" boolean)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."DefaultLanguage", t."Description", t."HtmlCode", t."IsActive"
      FROM dbo.CultureRefData AS t
     WHERE t."Code" = ANY ($1)
     ORDER BY t."Code";
$$;

CREATE FUNCTION dbo.CommercialTermRefDataGetAllWithoutAuditFields()
RETURNS TABLE ("Code" text, "Class" text, "DefaultLanguage" text, "Description" text, "Detail" text,
    "EntryCustomsClearance" boolean, "EntryDutiesAndTaxes" boolean, "ExportDutyPayment" boolean,
    "HtmlCode" text, "Insurance" boolean, "IsActive" boolean, "LandingChargesAtImporterPort" boolean,
    "LandingChargesAtPortOfOrigin" boolean, "LoadToTruck" boolean, "Norm" text,
    "TransportToDestination" boolean, "TransportToExporterPort" boolean,
    "TransportToImporterPort" boolean, "UnloadToTruckFromImporterPort" boolean,
    "UnloadTruckAtPortOfOrigin" boolean, "Version" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."Class", t."DefaultLanguage", t."Description", t."Detail",
           t."EntryCustomsClearance", t."EntryDutiesAndTaxes", t."ExportDutyPayment", t."HtmlCode",
           t."Insurance", t."IsActive", t."LandingChargesAtImporterPort",
           t."LandingChargesAtPortOfOrigin", t."LoadToTruck", t."Norm", t."TransportToDestination",
           t."TransportToExporterPort", t."TransportToImporterPort", NULL::boolean, NULL::boolean,
           NULL::text
      FROM dbo.CommercialTermRefData AS t
     ORDER BY t."Code";
$$;

CREATE FUNCTION dbo.CommercialTermRefDataGetByIdWithoutAuditFields("Code" text, "Version" text, "Norm" text)
RETURNS TABLE ("Code" text, "Class" text, "DefaultLanguage" text, "Description" text, "Detail" text,
    "EntryCustomsClearance" boolean, "EntryDutiesAndTaxes" boolean, "ExportDutyPayment" boolean,
    "HtmlCode" text, "Insurance" boolean, "IsActive" boolean, "LandingChargesAtImporterPort" boolean,
    "LandingChargesAtPortOfOrigin" boolean, "LoadToTruck" boolean, "Norm" text,
    "TransportToDestination" boolean, "TransportToExporterPort" boolean,
    "TransportToImporterPort" boolean, "UnloadToTruckFromImporterPort" boolean,
    "UnloadTruckAtPortOfOrigin" boolean, "Version" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."Class", t."DefaultLanguage", t."Description", t."Detail",
           t."EntryCustomsClearance", t."EntryDutiesAndTaxes", t."ExportDutyPayment", t."HtmlCode",
           t."Insurance", t."IsActive", t."LandingChargesAtImporterPort",
           t."LandingChargesAtPortOfOrigin", t."LoadToTruck", t."Norm", t."TransportToDestination",
           t."TransportToExporterPort", t."TransportToImporterPort", NULL::boolean, NULL::boolean,
           NULL::text
      FROM dbo.CommercialTermRefData AS t
     WHERE t."Code" = $1 AND ($3 IS NULL OR t."Norm" = $3);
$$;

CREATE FUNCTION dbo.CommercialTermRefDataGetAllVersionedWithoutAuditFields("Version" text, "Norm" text)
RETURNS TABLE ("Code" text, "Class" text, "DefaultLanguage" text, "Description" text, "Detail" text,
    "EntryCustomsClearance" boolean, "EntryDutiesAndTaxes" boolean, "ExportDutyPayment" boolean,
    "HtmlCode" text, "Insurance" boolean, "IsActive" boolean, "LandingChargesAtImporterPort" boolean,
    "LandingChargesAtPortOfOrigin" boolean, "LoadToTruck" boolean, "Norm" text,
    "TransportToDestination" boolean, "TransportToExporterPort" boolean,
    "TransportToImporterPort" boolean, "UnloadToTruckFromImporterPort" boolean,
    "UnloadTruckAtPortOfOrigin" boolean, "Version" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."Class", t."DefaultLanguage", t."Description", t."Detail",
           t."EntryCustomsClearance", t."EntryDutiesAndTaxes", t."ExportDutyPayment", t."HtmlCode",
           t."Insurance", t."IsActive", t."LandingChargesAtImporterPort",
           t."LandingChargesAtPortOfOrigin", t."LoadToTruck", t."Norm", t."TransportToDestination",
           t."TransportToExporterPort", t."TransportToImporterPort", NULL::boolean, NULL::boolean,
           NULL::text
      FROM dbo.CommercialTermRefData AS t
     WHERE ($2 IS NULL OR t."Norm" = $2)
     ORDER BY t."Code";
$$;

CREATE FUNCTION dbo.CommercialTermRefDataGetCommercialTermsByIdListWithoutAuditFields("ListCodes" text[])
RETURNS TABLE ("Code" text, "Class" text, "DefaultLanguage" text, "Description" text, "Detail" text,
    "EntryCustomsClearance" boolean, "EntryDutiesAndTaxes" boolean, "ExportDutyPayment" boolean,
    "HtmlCode" text, "Insurance" boolean, "IsActive" boolean, "LandingChargesAtImporterPort" boolean,
    "LandingChargesAtPortOfOrigin" boolean, "LoadToTruck" boolean, "Norm" text,
    "TransportToDestination" boolean, "TransportToExporterPort" boolean,
    "TransportToImporterPort" boolean, "UnloadToTruckFromImporterPort" boolean,
    "UnloadTruckAtPortOfOrigin" boolean, "Version" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."Class", t."DefaultLanguage", t."Description", t."Detail",
           t."EntryCustomsClearance", t."EntryDutiesAndTaxes", t."ExportDutyPayment", t."HtmlCode",
           t."Insurance", t."IsActive", t."LandingChargesAtImporterPort",
           t."LandingChargesAtPortOfOrigin", t."LoadToTruck", t."Norm", t."TransportToDestination",
           t."TransportToExporterPort", t."TransportToImporterPort", NULL::boolean, NULL::boolean,
           NULL::text
      FROM dbo.CommercialTermRefData AS t
     WHERE t."Code" = ANY ($1)
     ORDER BY t."Code";
$$;

CREATE FUNCTION dbo.LanguageRefDataGetAllWithoutAuditFields()
RETURNS TABLE ("Code" text, "DefaultLanguage" text, "Description" text, "HtmlCode" text, "IsActive" boolean,
    "LanguageFamily" text, "Norm" text, "Version" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."DefaultLanguage", t."Description", t."HtmlCode", t."IsActive",
           t."LanguageFamily", t."Norm", t."Version"
      FROM dbo.LanguageRefData AS t
     ORDER BY t."Code";
$$;

CREATE FUNCTION dbo.LanguageRefDataGetByIdWithoutAuditFields("Code" text, "Version" text, "Norm" text)
RETURNS TABLE ("Code" text, "DefaultLanguage" text, "Description" text, "HtmlCode" text, "IsActive" boolean,
    "LanguageFamily" text, "Norm" text, "Version" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."DefaultLanguage", t."Description", t."HtmlCode", t."IsActive",
           t."LanguageFamily", t."Norm", t."Version"
      FROM dbo.LanguageRefData AS t
     WHERE t."Code" = $1 AND ($2 IS NULL OR t."Version" = $2) AND ($3 IS NULL OR t."Norm" = $3);
$$;

CREATE FUNCTION dbo.LanguageRefDataGetAllVersionedWithoutAuditFields("Version" text, "Norm" text)
RETURNS TABLE ("Code" text, "DefaultLanguage" text, "Description" text, "HtmlCode" text, "IsActive" boolean,
    "LanguageFamily" text, "Norm" text, "Version" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."DefaultLanguage", t."Description", t."HtmlCode", t."IsActive",
           t."LanguageFamily", t."Norm", t."Version"
      FROM dbo.LanguageRefData AS t
     WHERE ($1 IS NULL OR t."Version" = $1) AND ($2 IS NULL OR t."Norm" = $2)
     ORDER BY t."Code";
$$;

CREATE FUNCTION dbo.LocationRefDataGetAllWithoutAuditFields()
RETURNS TABLE ("Code" text, "Version" text, "Norm" text, "CallingCode" text, "CategoryCode" text,
    "DefaultLanguage" text, "Description" text, "ExternalCode" text, "HtmlCode" text,
    "IsActive" boolean, "Level" integer, "NUTSCode" text, "NotSelectable" boolean,
    "ParentLocationCode" text, "ParentLocationNorm" text, "ParentLocationVersion" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."Version", t."Norm", t."CallingCode", t."CategoryCode", t."DefaultLanguage",
           t."Description", t."ExternalCode", t."HtmlCode", t."IsActive", t."Level", t."NUTSCode",
           t."NotSelectable", t."ParentLocationCode", t."ParentLocationNorm",
           t."ParentLocationVersion"
      FROM dbo.LocationRefData AS t
     ORDER BY t."Code";
$$;

CREATE FUNCTION dbo.LocationRefDataGetByIdWithoutAuditFields("Code" text, "Version" text, "Norm" text)
RETURNS TABLE ("Code" text, "Version" text, "Norm" text, "CallingCode" text, "CategoryCode" text,
    "DefaultLanguage" text, "Description" text, "ExternalCode" text, "HtmlCode" text,
    "IsActive" boolean, "Level" integer, "NUTSCode" text, "NotSelectable" boolean,
    "ParentLocationCode" text, "ParentLocationNorm" text, "ParentLocationVersion" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."Version", t."Norm", t."CallingCode", t."CategoryCode", t."DefaultLanguage",
           t."Description", t."ExternalCode", t."HtmlCode", t."IsActive", t."Level", t."NUTSCode",
           t."NotSelectable", t."ParentLocationCode", t."ParentLocationNorm",
           t."ParentLocationVersion"
      FROM dbo.LocationRefData AS t
     WHERE t."Code" = $1 AND ($2 IS NULL OR t."Version" = $2) AND ($3 IS NULL OR t."Norm" = $3);
$$;

CREATE FUNCTION dbo.LocationRefDataGetAllVersionedWithoutAuditFields("Version" text, "Norm" text)
RETURNS TABLE ("Code" text, "Version" text, "Norm" text, "CallingCode" text, "CategoryCode" text,
    "DefaultLanguage" text, "Description" text, "ExternalCode" text, "HtmlCode" text,
    "IsActive" boolean, "Level" integer, "NUTSCode" text, "NotSelectable" boolean,
    "ParentLocationCode" text, "ParentLocationNorm" text, "ParentLocationVersion" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."Version", t."Norm", t."CallingCode", t."CategoryCode", t."DefaultLanguage",
           t."Description", t."ExternalCode", t."HtmlCode", t."IsActive", t."Level", t."NUTSCode",
           t."NotSelectable", t."ParentLocationCode", t."ParentLocationNorm",
           t."ParentLocationVersion"
      FROM dbo.LocationRefData AS t
     WHERE ($1 IS NULL OR t."Version" = $1) AND ($2 IS NULL OR t."Norm" = $2)
     ORDER BY t."Code";
$$;

CREATE FUNCTION dbo.IndustrialClassificationRefDataGetAllWithoutAuditFields()
RETURNS TABLE ("Code" text, "Version" text, "Norm" text, "ClassCode" text, "DefaultLanguage" text,
    "Description" text, "DivisionCode" text, "GroupCode" text, "HtmlCode" text, "IsActive" boolean,
    "ParentCode" text, "ParentNorm" text, "ParentVersion" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."Version", t."Norm", t."ClassCode", t."DefaultLanguage", t."Description",
           t."DivisionCode", t."GroupCode", t."HtmlCode", t."IsActive", t."ParentCode",
           t."ParentNorm", t."ParentVersion"
      FROM dbo.IndustrialClassificationRefData AS t
     ORDER BY t."Code";
$$;

CREATE FUNCTION dbo.IndustrialClassificationRefDataGetByIdWithoutAuditFields("Code" text, "Version" text, "Norm" text)
RETURNS TABLE ("Code" text, "Version" text, "Norm" text, "ClassCode" text, "DefaultLanguage" text,
    "Description" text, "DivisionCode" text, "GroupCode" text, "HtmlCode" text, "IsActive" boolean,
    "ParentCode" text, "ParentNorm" text, "ParentVersion" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."Version", t."Norm", t."ClassCode", t."DefaultLanguage", t."Description",
           t."DivisionCode", t."GroupCode", t."HtmlCode", t."IsActive", t."ParentCode",
           t."ParentNorm", t."ParentVersion"
      FROM dbo.IndustrialClassificationRefData AS t
     WHERE t."Code" = $1 AND ($2 IS NULL OR t."Version" = $2) AND ($3 IS NULL OR t."Norm" = $3);
$$;

CREATE FUNCTION dbo.IndustrialClassificationRefDataGetAllVersionedWithoutAuditFields("Version" text, "Norm" text)
RETURNS TABLE ("Code" text, "Version" text, "Norm" text, "ClassCode" text, "DefaultLanguage" text,
    "Description" text, "DivisionCode" text, "GroupCode" text, "HtmlCode" text, "IsActive" boolean,
    "ParentCode" text, "ParentNorm" text, "ParentVersion" text)
LANGUAGE sql STABLE AS $$
    SELECT t."Code", t."Version", t."Norm", t."ClassCode", t."DefaultLanguage", t."Description",
           t."DivisionCode", t."GroupCode", t."HtmlCode", t."IsActive", t."ParentCode",
           t."ParentNorm", t."ParentVersion"
      FROM dbo.IndustrialClassificationRefData AS t
     WHERE ($1 IS NULL OR t."Version" = $1) AND ($2 IS NULL OR t."Norm" = $2)
     ORDER BY t."Code";
$$;

CREATE FUNCTION dbo.CurrencyRefDataGetCurrenciesByIdListWithoutAuditFields("ListCodes" text[])
RETURNS TABLE ("Code" text, "DefaultLanguage" text, "Description" text, "HtmlCode" text, "IsActive" boolean,
    "IsRepeated" boolean, "NumberOfDecimalDigits" smallint, "NumericCode" text)
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CurrencyRefDataGetAllWithoutAuditFields() AS t WHERE t."Code" = ANY ($1);
$$;

CREATE FUNCTION dbo.CategoryRefDataGetAllVersionedWithoutAuditFields("Version" text, "Norm" text)
RETURNS TABLE ("Code" text, "Version" text, "Norm" text, "DefaultLanguage" text, "Description" text, "HasChilds" boolean,
    "HtmlCode" text, "IsActive" boolean, "NotSelectableForInterests" boolean, "NotSelectableForMainCategory" boolean,
    "Order" integer, "ParentCategoryCode" text, "ParentCategoryNorm" text, "ParentCategoryVersion" text, "State" integer,
    "Tags" text, "VisibleNode" boolean)
LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CategoryRefDataGetAllWithoutAuditFields() AS t
     WHERE ($1 IS NULL OR t."Version" = $1) AND ($2 IS NULL OR t."Norm" = $2);
$$;

-- Saving the other reference sets (CUDTimeZoneRefData, CUDCultureRefData, CUDLanguageRefData,
-- CUDLocationRefData, CUDIndustrialClassificationRefData and the SaveReferenceData...Item operations):
-- a row keyed by its Code (Code, Version and Norm for the versioned sets) is inserted or updated; the
-- texts in every language are resource rows the repositories write themselves. PersistOrder is not kept.

CREATE FUNCTION dbo.TimeZoneRefDataInsert("Order" smallint, "Subdivisions" text,
    "Description" text, "Code" text, "IsActive" boolean, "HtmlCode" text, "DefaultLanguage" text,
    "PersistOrder" integer)
RETURNS text LANGUAGE sql AS $$
    INSERT INTO dbo.TimeZoneRefData ("Order", "Subdivisions", "Description", "Code", "IsActive",
        "HtmlCode", "DefaultLanguage")
    VALUES ($1, $2, $3, $4, $5, $6, $7)
    RETURNING "Code";
$$;

CREATE FUNCTION dbo.TimeZoneRefDataUpdate("Order" smallint, "Subdivisions" text,
    "Description" text, "Code" text, "IsActive" boolean, "HtmlCode" text, "DefaultLanguage" text,
    "PersistOrder" integer)
RETURNS SETOF text LANGUAGE sql AS $$
    UPDATE dbo.TimeZoneRefData AS t
       SET "Order" = $1, "Subdivisions" = $2, "Description" = $3, "IsActive" = $5, "HtmlCode" = $6,
           "DefaultLanguage" = $7
     WHERE t."Code" = $4
    RETURNING t."Code";
$$;

CREATE FUNCTION dbo.CultureRefDataInsert("Description" text, "Code" text, "IsActive" boolean,
    "HtmlCode" text, "DefaultLanguage" text, "PersistOrder" integer)
RETURNS text LANGUAGE sql AS $$
    INSERT INTO dbo.CultureRefData ("Description", "Code", "IsActive", "HtmlCode",
        "DefaultLanguage")
    VALUES ($1, $2, $3, $4, $5)
    RETURNING "Code";
$$;

CREATE FUNCTION dbo.CultureRefDataUpdate("Description" text, "Code" text, "IsActive" boolean,
    "HtmlCode" text, "DefaultLanguage" text, "PersistOrder" integer)
RETURNS SETOF text LANGUAGE sql AS $$
    UPDATE dbo.CultureRefData AS t
       SET "Description" = $1, "IsActive" = $3, "HtmlCode" = $4, "DefaultLanguage" = $5
     WHERE t."Code" = $2
    RETURNING t."Code";
$$;

CREATE FUNCTION dbo.LanguageRefDataInsert("LanguageFamily" text, "Description" text, "Code" text,
    "Version" text, "Norm" text, "IsActive" boolean, "HtmlCode" text, "DefaultLanguage" text,
    "PersistOrder" integer)
RETURNS text LANGUAGE sql AS $$
    INSERT INTO dbo.LanguageRefData ("LanguageFamily", "Description", "Code", "Version", "Norm",
        "IsActive", "HtmlCode", "DefaultLanguage")
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8)
    RETURNING "Code";
$$;

CREATE FUNCTION dbo.LanguageRefDataUpdate("LanguageFamily" text, "Description" text, "Code" text,
    "Version" text, "Norm" text, "IsActive" boolean, "HtmlCode" text, "DefaultLanguage" text,
    "PersistOrder" integer)
RETURNS SETOF text LANGUAGE sql AS $$
    UPDATE dbo.LanguageRefData AS t
       SET "LanguageFamily" = $1, "Description" = $2, "IsActive" = $6, "HtmlCode" = $7,
           "DefaultLanguage" = $8
     WHERE t."Code" = $3 AND t."Version" = $4 AND t."Norm" = $5
    RETURNING t."Code";
$$;

CREATE FUNCTION dbo.LocationRefDataInsert("NotSelectable" boolean, "Level" integer,
    "ExternalCode" text, "CategoryCode" text, "NUTSCode" text, "CallingCode" text,
    "Description" text, "Code" text, "Version" text, "Norm" text, "IsActive" boolean,
    "HtmlCode" text, "ParentLocationCode" text, "ParentLocationVersion" text,
    "ParentLocationNorm" text, "DefaultLanguage" text, "PersistOrder" integer)
RETURNS text LANGUAGE sql AS $$
    INSERT INTO dbo.LocationRefData ("NotSelectable", "Level", "ExternalCode", "CategoryCode",
        "NUTSCode", "CallingCode", "Description", "Code", "Version", "Norm", "IsActive", "HtmlCode",
        "ParentLocationCode", "ParentLocationVersion", "ParentLocationNorm", "DefaultLanguage")
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16)
    RETURNING "Code";
$$;

CREATE FUNCTION dbo.LocationRefDataUpdate("NotSelectable" boolean, "Level" integer,
    "ExternalCode" text, "CategoryCode" text, "NUTSCode" text, "CallingCode" text,
    "Description" text, "Code" text, "Version" text, "Norm" text, "IsActive" boolean,
    "HtmlCode" text, "ParentLocationCode" text, "ParentLocationVersion" text,
    "ParentLocationNorm" text, "DefaultLanguage" text, "PersistOrder" integer)
RETURNS SETOF text LANGUAGE sql AS $$
    UPDATE dbo.LocationRefData AS t
       SET "NotSelectable" = $1, "Level" = $2, "ExternalCode" = $3, "CategoryCode" = $4,
           "NUTSCode" = $5, "CallingCode" = $6, "Description" = $7, "IsActive" = $11,
           "HtmlCode" = $12, "ParentLocationCode" = $13, "ParentLocationVersion" = $14,
           "ParentLocationNorm" = $15, "DefaultLanguage" = $16
     WHERE t."Code" = $8 AND t."Version" = $9 AND t."Norm" = $10
    RETURNING t."Code";
$$;

CREATE FUNCTION dbo.IndustrialClassificationRefDataInsert("DivisionCode" text, "GroupCode" text,
    "ClassCode" text, "Description" text, "Code" text, "Version" text, "Norm" text,
    "IsActive" boolean, "HtmlCode" text, "ParentCode" text, "ParentVersion" text, "ParentNorm" text,
    "DefaultLanguage" text, "PersistOrder" integer)
RETURNS text LANGUAGE sql AS $$
    INSERT INTO dbo.IndustrialClassificationRefData ("DivisionCode", "GroupCode", "ClassCode",
        "Description", "Code", "Version", "Norm", "IsActive", "HtmlCode", "ParentCode",
        "ParentVersion", "ParentNorm", "DefaultLanguage")
    VALUES ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13)
    RETURNING "Code";
$$;

CREATE FUNCTION dbo.IndustrialClassificationRefDataUpdate("DivisionCode" text, "GroupCode" text,
    "ClassCode" text, "Description" text, "Code" text, "Version" text, "Norm" text,
    "IsActive" boolean, "HtmlCode" text, "ParentCode" text, "ParentVersion" text, "ParentNorm" text,
    "DefaultLanguage" text, "PersistOrder" integer)
RETURNS SETOF text LANGUAGE sql AS $$
    UPDATE dbo.IndustrialClassificationRefData AS t
       SET "DivisionCode" = $1, "GroupCode" = $2, "ClassCode" = $3, "Description" = $4,
           "IsActive" = $8, "HtmlCode" = $9, "ParentCode" = $10, "ParentVersion" = $11,
           "ParentNorm" = $12, "DefaultLanguage" = $13
     WHERE t."Code" = $5 AND t."Version" = $6 AND t."Norm" = $7
    RETURNING t."Code";
$$;

-- ReferenceDataSearch: the kinds of reference data (ReferenceDataTypeEnum: 0 TimeZoneRefData,
-- 1 CurrencyRefData, 2 CommercialTermRefData, 3 IndustrialClassificationRefData, 4 CultureRefData) that
-- hold a row whose code, or a text of it in some language, contains AllWords2Search (read by
-- dbo.FullTextSearchText; every kind when none is given); Type keeps one kind. Rows StartIdx..EndIdx
-- (from 1), in Type order (descending for OrderParam 1, TypeDESC).
CREATE TYPE dbo.ReferenceDataSearchQueryResultSet AS ("Type" integer);

CREATE FUNCTION dbo.ReferenceDataManagerReferenceDataSearch("AllWords2Search" text, "Type" integer,
    "StartIdx" bigint, "EndIdx" bigint, "OrderParam" integer)
RETURNS SETOF dbo.ReferenceDataSearchQueryResultSet LANGUAGE plpgsql STABLE AS $$
DECLARE
    kinds text[] := ARRAY['TimeZoneRefData', 'CurrencyRefData', 'CommercialTermRefData', 'IndustrialClassificationRefData', 'CultureRefData'];
    found integer[] := '{}';
    query text;
    hit boolean;
    i integer;
BEGIN
    FOR i IN 0 .. array_length(kinds, 1) - 1 LOOP
        CONTINUE WHEN $2 IS NOT NULL AND $2 <> i;
        CONTINUE WHEN to_regclass('dbo.' || kinds[i + 1]) IS NULL;
        query := format('SELECT EXISTS (SELECT 1 FROM dbo.%I AS t WHERE $1 IS NULL OR t."Code" ILIKE ''%%'' || $1 || ''%%'')',
                        lower(kinds[i + 1]));
        IF to_regclass('dbo."' || kinds[i + 1] || '_Resources"') IS NOT NULL THEN
            query := query || format(' OR EXISTS (SELECT 1 FROM dbo.%I AS r WHERE r."ColumnValue" ILIKE ''%%'' || $1 || ''%%'')',
                                     kinds[i + 1] || '_Resources');
        END IF;
        EXECUTE query INTO hit USING dbo.FullTextSearchText($1);
        IF hit THEN found := found || i; END IF;
    END LOOP;
    RETURN QUERY
        SELECT s.k FROM (
            SELECT k, row_number() OVER (ORDER BY CASE WHEN $5 = 1 THEN -k ELSE k END) AS n FROM unnest(found) AS k
        ) AS s
         WHERE s.n BETWEEN $3 AND $4
         ORDER BY s.n;
END
$$;
