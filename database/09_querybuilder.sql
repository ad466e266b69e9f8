-- Fenlalio.CommonLibrary.Entities (009), module Querybuilder: the BomDescriptor table and the insert
-- procedure CUDBomDescriptorBusinessTransaction calls through BomDescriptorRepositoryGenerated, as a
-- PostgreSQL function. ExecuteQueryBusinessTransaction runs the query builder's SQL text over such
-- tables itself (@StartIdx/@EndIdx as parameters), so it needs no procedure of its own.
-- Parameter names are the repository's, column names the ones BaseEntity.Fill and
-- BomDescriptorGenerated.FillInternal read.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.BomDescriptor (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL,
    "Name" text,
    "Label" text,
    "Alias" text,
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

-- Insert: the repository reads the new Id from the first column (EntityRepository.Insert).
CREATE FUNCTION dbo.BomDescriptorInsert("Name" text, "Label" text, "Alias" text, "PersistOrder" integer,
    "CreateAuthor" text, "CreateSubstitute" text, "CreateCompanyCode" text, "CreateSubstituteRole" integer,
    "CreateAppName" text, "CreateTransactionId" uuid, "CreateDate" timestamp)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.BomDescriptor ("VersionNumber", "Name", "Label", "Alias", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, "Name", "Label", "Alias", "CreateAuthor", "CreateSubstitute",
        "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

-- Second pass: further standard reads and writes of these tables that the operations reach.

CREATE FUNCTION dbo.BomDescriptorDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.BomDescriptor AS t WHERE t."Id" = BomDescriptorDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.BomDescriptorGetById("Id" bigint)
RETURNS SETOF dbo.BomDescriptor LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BomDescriptor AS t WHERE t."Id" = BomDescriptorGetById."Id";
$$;

CREATE FUNCTION dbo.BomDescriptorGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.BomDescriptor LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BomDescriptor AS t WHERE t."Id" = BomDescriptorGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.BomDescriptorUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "Label" text DEFAULT NULL, "Alias" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.BomDescriptor AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = BomDescriptorUpdate."Name",
           "Label" = BomDescriptorUpdate."Label",
           "Alias" = BomDescriptorUpdate."Alias",
           "AuditIsVisible" = BomDescriptorUpdate."AuditIsVisible",
           "VersionAuthor" = BomDescriptorUpdate."VersionAuthor",
           "VersionCompanyCode" = BomDescriptorUpdate."VersionCompanyCode",
           "VersionDate" = BomDescriptorUpdate."VersionDate",
           "VersionSubstitute" = BomDescriptorUpdate."VersionSubstitute",
           "VersionSubstituteRole" = BomDescriptorUpdate."VersionSubstituteRole",
           "VersionAppName" = BomDescriptorUpdate."VersionAppName",
           "VersionTransactionId" = BomDescriptorUpdate."VersionTransactionId"
     WHERE t."Id" = BomDescriptorUpdate."Id" AND t."VersionNumber" = BomDescriptorUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 BomDescriptor % version % was changed or deleted since it was read',
            BomDescriptorUpdate."Id", BomDescriptorUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;
