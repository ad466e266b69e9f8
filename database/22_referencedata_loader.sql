-- Fenlalio.ReferenceData.Entities.Core (022), entities ReferenceDataVersion and CategoryTypeRefData:
-- the tables and the procedures that the ReferenceData database loader (047, AlneDexDBLoader) calls
-- through their repositories / EntityRepository<T>, as PostgreSQL functions called
-- SELECT * FROM dbo.Proc("Name" := @Name, ...). Parameter names are the repository's, columns the
-- ones BaseEntity.Fill and the entities' FillInternal read. The connection string is
-- "FenlalioReferenceData" (the entities' dataBaseName).
CREATE SCHEMA IF NOT EXISTS dbo;

-- Which reference sets are installed: one row per set, category systems matched by Norm.
CREATE TABLE dbo.ReferenceDataVersion (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "ReferenceDataName" text,
    "Version" text,
    "Norm" text,
    "CategoryTypeCode" text,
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

CREATE TYPE dbo.ReferenceDataVersionWithoutAuditFields AS ("Id" bigint, "VersionNumber" integer,
    "ReferenceDataName" text, "Version" text, "Norm" text, "CategoryTypeCode" text);

-- Insert: returns the new Id (EntityRepository.Insert reads it from the first column).
CREATE FUNCTION dbo.ReferenceDataVersionInsert("ReferenceDataName" text, "Version" text, "Norm" text,
    "CategoryTypeCode" text, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.ReferenceDataVersion ("VersionNumber", "ReferenceDataName", "Version", "Norm",
        "CategoryTypeCode", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole",
        "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "ReferenceDataName", "Version", "Norm",
        "CategoryTypeCode", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole",
        "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.ReferenceDataVersionGetAllWithoutAuditFields()
RETURNS SETOF dbo.ReferenceDataVersionWithoutAuditFields LANGUAGE sql STABLE AS $$
    SELECT "Id", "VersionNumber", "ReferenceDataName", "Version", "Norm", "CategoryTypeCode"
      FROM dbo.ReferenceDataVersion ORDER BY "Id";
$$;

-- Category classification systems, keyed by Code. The text columns hold the default-language value;
-- the translations are rows of CategoryTypeRefData_Resources, a name kept exact (quoted): the repository
-- names it in T-SQL text, [CategoryTypeRefData_Resources]. Reference data: no audit fields.
CREATE TABLE dbo.CategoryTypeRefData (
    "Code" text PRIMARY KEY,
    "Name" text,
    "Scope" text,
    "Description" text,
    "IsActive" boolean,
    "HtmlCode" text,
    "DefaultLanguage" text
);

CREATE TABLE dbo."CategoryTypeRefData_Resources" (
    "InstanceCode" text NOT NULL,
    "ColumnName" text NOT NULL,
    "ColumnLanguage" text NOT NULL,
    "ColumnValue" text,
    PRIMARY KEY ("InstanceCode", "ColumnName", "ColumnLanguage")
);

-- Insert: EntityRepository.Insert runs it and keeps the entity's own key (reference data).
CREATE FUNCTION dbo.CategoryTypeRefDataInsert("Name" text, "Scope" text, "Description" text, "Code" text,
    "IsActive" boolean, "HtmlCode" text, "DefaultLanguage" text, "PersistOrder" integer)
RETURNS text LANGUAGE sql AS $$
    INSERT INTO dbo.CategoryTypeRefData ("Code", "Name", "Scope", "Description", "IsActive", "HtmlCode", "DefaultLanguage")
    VALUES ("Code", "Name", "Scope", "Description", "IsActive", "HtmlCode", "DefaultLanguage")
    RETURNING "Code";
$$;

CREATE FUNCTION dbo.CategoryTypeRefDataGetByIdWithoutAuditFields("Code" text)
RETURNS SETOF dbo.CategoryTypeRefData LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CategoryTypeRefData AS t WHERE t."Code" = CategoryTypeRefDataGetByIdWithoutAuditFields."Code";
$$;

-- Sets one translation of one column of a reference-data row (the repositories' RefreshResources):
-- the row of dbo."<Entity>_Resources" (the exact name, as the repositories' T-SQL names it) for
-- (Code, Name, Culture) takes Value. The repositories call it
-- without a schema, so it sits in public, where an unqualified name is found.
CREATE FUNCTION public.usp_RefreshEntityResourcesRefDataCode("Entity" text, "Code" text, "Name" text,
    "Culture" text, "Value" text)
RETURNS void LANGUAGE plpgsql AS $$
BEGIN
    EXECUTE format('INSERT INTO dbo.%I ("InstanceCode", "ColumnName", "ColumnLanguage", "ColumnValue") VALUES ($1, $2, $3, $4)
                    ON CONFLICT ("InstanceCode", "ColumnName", "ColumnLanguage") DO UPDATE SET "ColumnValue" = EXCLUDED."ColumnValue"',
                   "Entity" || '_Resources')
        USING "Code", "Name", "Culture", "Value";
END
$$;
