-- Fenlalio.CommonLibrary (077) / Entities (009), module Security: the ExternalIntegrationSecurityHistory table and the procedures of CUDExternalIntegrationSecurityHistory, ExternalIntegrationSecurityHistoryGetById and ...GetAll (ExternalIntegrationSecurityHistoryRepositoryGenerated), as PostgreSQL functions
-- called SELECT * FROM dbo.Proc("Name" := @Name, ...). Parameter names are the repositories' (their
-- AddCommonParameters, by-id, get-all and child-collection reads), columns the ones BaseEntity.Fill and the
-- entities' FillInternal read; every parameter of an insert or update may be left out (DEFAULT NULL), as an
-- entity without audit fields sends none of them.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.ExternalIntegrationSecurityHistory (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "CompanyCode" text,
    "UserCode" text,
    "OperationName" text,
    "Counter" integer,
    "LastMessageTime" timestamp,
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

CREATE FUNCTION dbo.ExternalIntegrationSecurityHistoryInsert("CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "OperationName" text DEFAULT NULL, "Counter" integer DEFAULT NULL, "LastMessageTime" timestamp DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL,
    "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.ExternalIntegrationSecurityHistory ("VersionNumber", "CompanyCode", "UserCode", "OperationName", "Counter", "LastMessageTime",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "CompanyCode", "UserCode", "OperationName", "Counter", "LastMessageTime",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.ExternalIntegrationSecurityHistoryUpdate("Id" bigint DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "OperationName" text DEFAULT NULL, "Counter" integer DEFAULT NULL, "LastMessageTime" timestamp DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL,
    "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.ExternalIntegrationSecurityHistory AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "CompanyCode" = ExternalIntegrationSecurityHistoryUpdate."CompanyCode",
           "UserCode" = ExternalIntegrationSecurityHistoryUpdate."UserCode",
           "OperationName" = ExternalIntegrationSecurityHistoryUpdate."OperationName",
           "Counter" = ExternalIntegrationSecurityHistoryUpdate."Counter",
           "LastMessageTime" = ExternalIntegrationSecurityHistoryUpdate."LastMessageTime",
           "AuditIsVisible" = ExternalIntegrationSecurityHistoryUpdate."AuditIsVisible",
           "VersionAuthor" = ExternalIntegrationSecurityHistoryUpdate."VersionAuthor",
           "VersionCompanyCode" = ExternalIntegrationSecurityHistoryUpdate."VersionCompanyCode",
           "VersionDate" = ExternalIntegrationSecurityHistoryUpdate."VersionDate",
           "VersionSubstitute" = ExternalIntegrationSecurityHistoryUpdate."VersionSubstitute",
           "VersionSubstituteRole" = ExternalIntegrationSecurityHistoryUpdate."VersionSubstituteRole",
           "VersionAppName" = ExternalIntegrationSecurityHistoryUpdate."VersionAppName",
           "VersionTransactionId" = ExternalIntegrationSecurityHistoryUpdate."VersionTransactionId"
     WHERE t."Id" = ExternalIntegrationSecurityHistoryUpdate."Id" AND t."VersionNumber" = ExternalIntegrationSecurityHistoryUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 ExternalIntegrationSecurityHistory % version % was changed or deleted since it was read',
            ExternalIntegrationSecurityHistoryUpdate."Id", ExternalIntegrationSecurityHistoryUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.ExternalIntegrationSecurityHistoryDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.ExternalIntegrationSecurityHistory AS t WHERE t."Id" = ExternalIntegrationSecurityHistoryDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.ExternalIntegrationSecurityHistoryGetById("Id" bigint)
RETURNS SETOF dbo.ExternalIntegrationSecurityHistory LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ExternalIntegrationSecurityHistory AS t WHERE t."Id" = ExternalIntegrationSecurityHistoryGetById."Id";
$$;

CREATE FUNCTION dbo.ExternalIntegrationSecurityHistoryGetAll()
RETURNS SETOF dbo.ExternalIntegrationSecurityHistory LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ExternalIntegrationSecurityHistory ORDER BY "Id";
$$;

CREATE FUNCTION dbo.ExternalIntegrationSecurityHistoryGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.ExternalIntegrationSecurityHistory LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ExternalIntegrationSecurityHistory AS t WHERE t."Id" = ExternalIntegrationSecurityHistoryGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.ExternalIntegrationSecurityHistoryGetAllWithoutAuditFields()
RETURNS SETOF dbo.ExternalIntegrationSecurityHistory LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ExternalIntegrationSecurityHistory ORDER BY "Id";
$$;

