-- Fenlalio.ReferenceData.Entities.Core (022), for the ReferenceData services (012; the procedures are
-- in 12_referencedata_services.sql): the versioned sets that the loader's scripts (22_*) do not make,
-- keyed by Code, Version and Norm. CategoryRefData: the categories of a classification system
-- (CUDCategoryRefData, CategoryRefDataGetAll/GetById) and the texts of their Description, HtmlCode and
-- Tags in every language, which the repository names in T-SQL text as [CategoryRefData_Resources] (so
-- the exact, quoted name); LocationRefData and IndustrialClassificationRefData (their GetAll/GetById).
-- Columns are the ones the entities' FillInternal reads. It runs after the loader's scripts, so a table
-- of the same name made there is kept.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE IF NOT EXISTS dbo.CategoryRefData (
    "Code" text NOT NULL,
    "Version" text NOT NULL,
    "Norm" text NOT NULL,
    "DefaultLanguage" text,
    "Description" text,
    "HasChilds" boolean,
    "HtmlCode" text,
    "IsActive" boolean,
    "NotSelectableForInterests" boolean,
    "NotSelectableForMainCategory" boolean,
    "Order" integer,
    "ParentCategoryCode" text,
    "ParentCategoryNorm" text,
    "ParentCategoryVersion" text,
    "State" integer,
    "Tags" text,
    "VisibleNode" boolean,
    PRIMARY KEY ("Code", "Version", "Norm")
);

CREATE TABLE IF NOT EXISTS dbo."CategoryRefData_Resources" (
    "InstanceCode" text NOT NULL,
    "InstanceVersion" text NOT NULL,
    "InstanceNorm" text NOT NULL,
    "ColumnName" text NOT NULL,
    "ColumnLanguage" text NOT NULL,
    "ColumnValue" text,
    PRIMARY KEY ("InstanceCode", "InstanceVersion", "InstanceNorm", "ColumnName", "ColumnLanguage")
);

CREATE TABLE IF NOT EXISTS dbo.LocationRefData (
    "Code" text NOT NULL,
    "Version" text NOT NULL,
    "Norm" text NOT NULL,
    "CallingCode" text,
    "CategoryCode" text,
    "DefaultLanguage" text,
    "Description" text,
    "ExternalCode" text,
    "HtmlCode" text,
    "IsActive" boolean,
    "Level" integer,
    "NUTSCode" text,
    "NotSelectable" boolean,
    "ParentLocationCode" text,
    "ParentLocationNorm" text,
    "ParentLocationVersion" text,
    PRIMARY KEY ("Code", "Version", "Norm")
);

CREATE TABLE IF NOT EXISTS dbo.IndustrialClassificationRefData (
    "Code" text NOT NULL,
    "Version" text NOT NULL,
    "Norm" text NOT NULL,
    "ClassCode" text,
    "DefaultLanguage" text,
    "Description" text,
    "DivisionCode" text,
    "GroupCode" text,
    "HtmlCode" text,
    "IsActive" boolean,
    "ParentCode" text,
    "ParentNorm" text,
    "ParentVersion" text,
    PRIMARY KEY ("Code", "Version", "Norm")
);

CREATE TABLE IF NOT EXISTS dbo."LocationRefData_Resources" (LIKE dbo."CategoryRefData_Resources" INCLUDING ALL);
CREATE TABLE IF NOT EXISTS dbo."IndustrialClassificationRefData_Resources" (LIKE dbo."CategoryRefData_Resources" INCLUDING ALL);
