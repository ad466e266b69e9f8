-- Fenlalio.ReferenceData.Entities.Core (022): the tables of the reference sets that the ReferenceData
-- database loader (047, AlneDexDBLoader.ImportBCPFile) fills with bcp from its BCP_files/<Table>.dat
-- (stubs/bcp loads them in column order). Columns are the ones the entities' FillInternal read; the
-- text columns hold the default-language value, the translations are rows of <Table>_Resources.
-- The _Resources tables keep their exact names (quoted): the repositories name them in T-SQL text,
-- without a schema, as [TimeZoneRefData_Resources]. Reference data: no audit fields.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE IF NOT EXISTS dbo.TimeZoneRefData (
    "Code" text PRIMARY KEY,
    "DefaultLanguage" text,
    "Description" text,
    "HtmlCode" text,
    "IsActive" boolean,
    "Order" smallint,
    "Subdivisions" text
);

CREATE TABLE IF NOT EXISTS dbo.CommercialTermRefData (
    "Code" text PRIMARY KEY,
    "Class" text,
    "DefaultLanguage" text,
    "Description" text,
    "Detail" text,
    "HtmlCode" text,
    "IsActive" boolean,
    "Norm" text,
    "ExportDutyPayment" boolean,
    "LoadToTruck" boolean,
    "TransportToExporterPort" boolean,
    "LandingChargesAtPortOfOrigin" boolean,
    "TransportToImporterPort" boolean,
    "Insurance" boolean,
    "LandingChargesAtImporterPort" boolean,
    "TransportToDestination" boolean,
    "EntryCustomsClearance" boolean,
    "EntryDutiesAndTaxes" boolean
);

CREATE TABLE IF NOT EXISTS dbo.LanguageRefData (
    "Code" text PRIMARY KEY,
    "Code639_2_B3" text,
    "Code639_2_T" text,
    "DefaultLanguage" text,
    "Description" text,
    "HtmlCode" text,
    "IsActive" boolean,
    "LanguageFamily" text,
    "Norm" text,
    "Version" text
);

CREATE TABLE IF NOT EXISTS dbo.CultureRefData (
    "Code" text PRIMARY KEY,
    "DefaultLanguage" text,
    "Description" text,
    "HtmlCode" text,
    "IsActive" boolean
);

CREATE TABLE IF NOT EXISTS dbo.CurrencyRefData (
    "Code" text PRIMARY KEY,
    "DefaultLanguage" text,
    "Description" text,
    "HtmlCode" text,
    "IsActive" boolean,
    "IsRepeated" boolean,
    "NumberOfDecimalDigits" smallint,
    "NumericCode" text
);

CREATE TABLE IF NOT EXISTS dbo."TimeZoneRefData_Resources" (
    "InstanceCode" text NOT NULL,
    "ColumnName" text NOT NULL,
    "ColumnLanguage" text NOT NULL,
    "ColumnValue" text,
    PRIMARY KEY ("InstanceCode", "ColumnName", "ColumnLanguage")
);

CREATE TABLE IF NOT EXISTS dbo."CommercialTermRefData_Resources" (LIKE dbo."TimeZoneRefData_Resources" INCLUDING ALL);
CREATE TABLE IF NOT EXISTS dbo."LanguageRefData_Resources" (LIKE dbo."TimeZoneRefData_Resources" INCLUDING ALL);
CREATE TABLE IF NOT EXISTS dbo."CultureRefData_Resources" (LIKE dbo."TimeZoneRefData_Resources" INCLUDING ALL);
CREATE TABLE IF NOT EXISTS dbo."CurrencyRefData_Resources" (LIKE dbo."TimeZoneRefData_Resources" INCLUDING ALL);
