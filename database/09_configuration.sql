-- Fenlalio.CommonLibrary (077) / Entities (009), module Configuration: the DeployedApplicationInfo table and its procedures (CUDDeployedApplicationInfo, DeployedApplicationInfoGetById, ...GetAll), and the unique ids of the node configurations (GetAllUniqueIds; table dbo.NodeConfiguration of 09_communications_agents.sql), as PostgreSQL functions
-- called SELECT * FROM dbo.Proc("Name" := @Name, ...). Parameter names are the repositories' (their
-- AddCommonParameters, by-id, get-all and child-collection reads), columns the ones BaseEntity.Fill and the
-- entities' FillInternal read; every parameter of an insert or update may be left out (DEFAULT NULL), as an
-- entity without audit fields sends none of them.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.DeployedApplicationInfo (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "PortalId" text,
    "ClusterId" text,
    "NodeId" text,
    "ApplicationUrl" text,
    "IsFrontEndApplication" boolean,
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

CREATE FUNCTION dbo.DeployedApplicationInfoInsert("PortalId" text DEFAULT NULL, "ClusterId" text DEFAULT NULL, "NodeId" text DEFAULT NULL, "ApplicationUrl" text DEFAULT NULL, "IsFrontEndApplication" boolean DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL,
    "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.DeployedApplicationInfo ("VersionNumber", "PortalId", "ClusterId", "NodeId", "ApplicationUrl", "IsFrontEndApplication",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "PortalId", "ClusterId", "NodeId", "ApplicationUrl", "IsFrontEndApplication",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.DeployedApplicationInfoUpdate("Id" bigint DEFAULT NULL, "PortalId" text DEFAULT NULL, "ClusterId" text DEFAULT NULL, "NodeId" text DEFAULT NULL, "ApplicationUrl" text DEFAULT NULL, "IsFrontEndApplication" boolean DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL,
    "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.DeployedApplicationInfo AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "PortalId" = DeployedApplicationInfoUpdate."PortalId",
           "ClusterId" = DeployedApplicationInfoUpdate."ClusterId",
           "NodeId" = DeployedApplicationInfoUpdate."NodeId",
           "ApplicationUrl" = DeployedApplicationInfoUpdate."ApplicationUrl",
           "IsFrontEndApplication" = DeployedApplicationInfoUpdate."IsFrontEndApplication",
           "AuditIsVisible" = DeployedApplicationInfoUpdate."AuditIsVisible",
           "VersionAuthor" = DeployedApplicationInfoUpdate."VersionAuthor",
           "VersionCompanyCode" = DeployedApplicationInfoUpdate."VersionCompanyCode",
           "VersionDate" = DeployedApplicationInfoUpdate."VersionDate",
           "VersionSubstitute" = DeployedApplicationInfoUpdate."VersionSubstitute",
           "VersionSubstituteRole" = DeployedApplicationInfoUpdate."VersionSubstituteRole",
           "VersionAppName" = DeployedApplicationInfoUpdate."VersionAppName",
           "VersionTransactionId" = DeployedApplicationInfoUpdate."VersionTransactionId"
     WHERE t."Id" = DeployedApplicationInfoUpdate."Id" AND t."VersionNumber" = DeployedApplicationInfoUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 DeployedApplicationInfo % version % was changed or deleted since it was read',
            DeployedApplicationInfoUpdate."Id", DeployedApplicationInfoUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.DeployedApplicationInfoDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.DeployedApplicationInfo AS t WHERE t."Id" = DeployedApplicationInfoDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.DeployedApplicationInfoGetById("Id" bigint)
RETURNS SETOF dbo.DeployedApplicationInfo LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DeployedApplicationInfo AS t WHERE t."Id" = DeployedApplicationInfoGetById."Id";
$$;

CREATE FUNCTION dbo.DeployedApplicationInfoGetAll()
RETURNS SETOF dbo.DeployedApplicationInfo LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DeployedApplicationInfo ORDER BY "Id";
$$;

CREATE FUNCTION dbo.DeployedApplicationInfoGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.DeployedApplicationInfo LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DeployedApplicationInfo AS t WHERE t."Id" = DeployedApplicationInfoGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.DeployedApplicationInfoGetAllWithoutAuditFields()
RETURNS SETOF dbo.DeployedApplicationInfo LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.DeployedApplicationInfo ORDER BY "Id";
$$;


-- GetAllUniqueIds (NodeConfigurationRepository.GetAllUniqueIds, GetAllUniqueIdsQueryResultSet.Fill).
CREATE FUNCTION dbo.NodeConfigurationGetAllUniqueIds()
RETURNS TABLE ("NodeUniqueId" text) LANGUAGE sql STABLE AS $$
    SELECT t."NodeUniqueId" FROM dbo.NodeConfiguration AS t ORDER BY t."Id";
$$;
