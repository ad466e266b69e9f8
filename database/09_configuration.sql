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

-- The further procedures the operations of this module reach, found by following each operation of its
-- service (010) through its business transactions (009/077) to the repositories and the procedure names and
-- parameters they call; each in its plainest form: inserts, updates (version checked), deletes, reads by id,
-- child collections and searches filtering on the parameters that name a column (text with ILIKE, so the
-- joker character works), paged by StartIdx/EndIdx. A function over a table that a later script creates is
-- plpgsql, whose body is checked only when it runs.

-- CacheInstance (CacheInstanceRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.CacheInstance (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "FriendlyName" text,
    "FullName" text,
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

CREATE FUNCTION dbo.CacheInstanceDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.CacheInstance AS t WHERE t."Id" = CacheInstanceDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.CacheInstanceGetAll()
RETURNS SETOF dbo.CacheInstance LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CacheInstance AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CacheInstanceGetAllWithoutAuditFields()
RETURNS SETOF dbo.CacheInstance LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CacheInstance AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.CacheInstanceGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.CacheInstance LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CacheInstance AS t WHERE t."Id" = CacheInstanceGetById."Id";
$$;

CREATE FUNCTION dbo.CacheInstanceGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.CacheInstance LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CacheInstance AS t WHERE t."Id" = CacheInstanceGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.CacheInstanceInsert("FriendlyName" text DEFAULT NULL, "FullName" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.CacheInstance ("VersionNumber", "FriendlyName", "FullName", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, CacheInstanceInsert."FriendlyName", CacheInstanceInsert."FullName", CacheInstanceInsert."CreateAuthor", CacheInstanceInsert."CreateSubstitute", CacheInstanceInsert."CreateCompanyCode", CacheInstanceInsert."CreateSubstituteRole", CacheInstanceInsert."CreateAppName", CacheInstanceInsert."CreateTransactionId", CacheInstanceInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.CacheInstanceUpdate("Id" bigint DEFAULT NULL, "FriendlyName" text DEFAULT NULL, "FullName" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.CacheInstance AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "FriendlyName" = CacheInstanceUpdate."FriendlyName",
           "FullName" = CacheInstanceUpdate."FullName",
           "AuditIsVisible" = CacheInstanceUpdate."AuditIsVisible",
           "VersionAuthor" = CacheInstanceUpdate."VersionAuthor",
           "VersionCompanyCode" = CacheInstanceUpdate."VersionCompanyCode",
           "VersionDate" = CacheInstanceUpdate."VersionDate",
           "VersionSubstitute" = CacheInstanceUpdate."VersionSubstitute",
           "VersionSubstituteRole" = CacheInstanceUpdate."VersionSubstituteRole",
           "VersionAppName" = CacheInstanceUpdate."VersionAppName",
           "VersionTransactionId" = CacheInstanceUpdate."VersionTransactionId"
     WHERE t."Id" = CacheInstanceUpdate."Id" AND t."VersionNumber" = CacheInstanceUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 CacheInstance % version % was changed or deleted since it was read',
            CacheInstanceUpdate."Id", CacheInstanceUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- NodeConfiguration (NodeConfigurationRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.NodeConfigurationDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.NodeConfiguration AS t WHERE t."Id" = NodeConfigurationDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.NodeConfigurationGetByUniqueId("NodeUniqueId" text DEFAULT NULL)
RETURNS SETOF dbo.NodeConfiguration LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.NodeConfiguration AS t WHERE (NodeConfigurationGetByUniqueId."NodeUniqueId" IS NULL OR t."NodeUniqueId" ILIKE NodeConfigurationGetByUniqueId."NodeUniqueId") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.NodeConfigurationGetByUniqueIdWithoutAuditFields("NodeUniqueId" text DEFAULT NULL)
RETURNS SETOF dbo.NodeConfiguration LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.NodeConfiguration AS t WHERE (NodeConfigurationGetByUniqueIdWithoutAuditFields."NodeUniqueId" IS NULL OR t."NodeUniqueId" ILIKE NodeConfigurationGetByUniqueIdWithoutAuditFields."NodeUniqueId") ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.NodeConfigurationInsert("Name" text DEFAULT NULL, "NodeUniqueId" text DEFAULT NULL, "BaseURL" text DEFAULT NULL, "BaseServiceURL" text DEFAULT NULL, "BusinessLineBaseServiceURL" text DEFAULT NULL, "CommonServiceBaseURL" text DEFAULT NULL, "CommonLoggingServiceEndpointName" text DEFAULT NULL, "GlobalSearchServiceEndpointName" text DEFAULT NULL, "CommonCommonServiceEndpointName" text DEFAULT NULL, "CommonCommunicationsServiceEndpointName" text DEFAULT NULL, "CommonQueryBuilderServiceEndpointName" text DEFAULT NULL, "FenlalioReceiverServiceEndpointName" text DEFAULT NULL, "ReceiverServiceEndpointName" text DEFAULT NULL, "NodePrefix" text DEFAULT NULL, "NodeType" integer DEFAULT NULL, "ParentNode" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.NodeConfiguration ("VersionNumber", "Name", "NodeUniqueId", "BaseURL", "BaseServiceURL", "BusinessLineBaseServiceURL", "CommonServiceBaseURL", "CommonLoggingServiceEndpointName", "GlobalSearchServiceEndpointName", "CommonCommonServiceEndpointName", "CommonCommunicationsServiceEndpointName", "CommonQueryBuilderServiceEndpointName", "FenlalioReceiverServiceEndpointName", "ReceiverServiceEndpointName", "NodePrefix", "NodeType", "ParentNode", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, NodeConfigurationInsert."Name", NodeConfigurationInsert."NodeUniqueId", NodeConfigurationInsert."BaseURL", NodeConfigurationInsert."BaseServiceURL", NodeConfigurationInsert."BusinessLineBaseServiceURL", NodeConfigurationInsert."CommonServiceBaseURL", NodeConfigurationInsert."CommonLoggingServiceEndpointName", NodeConfigurationInsert."GlobalSearchServiceEndpointName", NodeConfigurationInsert."CommonCommonServiceEndpointName", NodeConfigurationInsert."CommonCommunicationsServiceEndpointName", NodeConfigurationInsert."CommonQueryBuilderServiceEndpointName", NodeConfigurationInsert."FenlalioReceiverServiceEndpointName", NodeConfigurationInsert."ReceiverServiceEndpointName", NodeConfigurationInsert."NodePrefix", NodeConfigurationInsert."NodeType", NodeConfigurationInsert."ParentNode", NodeConfigurationInsert."CreateAuthor", NodeConfigurationInsert."CreateSubstitute", NodeConfigurationInsert."CreateCompanyCode", NodeConfigurationInsert."CreateSubstituteRole", NodeConfigurationInsert."CreateAppName", NodeConfigurationInsert."CreateTransactionId", NodeConfigurationInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.NodeConfigurationUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "NodeUniqueId" text DEFAULT NULL, "BaseURL" text DEFAULT NULL, "BaseServiceURL" text DEFAULT NULL, "BusinessLineBaseServiceURL" text DEFAULT NULL, "CommonServiceBaseURL" text DEFAULT NULL, "CommonLoggingServiceEndpointName" text DEFAULT NULL, "GlobalSearchServiceEndpointName" text DEFAULT NULL, "CommonCommonServiceEndpointName" text DEFAULT NULL, "CommonCommunicationsServiceEndpointName" text DEFAULT NULL, "CommonQueryBuilderServiceEndpointName" text DEFAULT NULL, "FenlalioReceiverServiceEndpointName" text DEFAULT NULL, "ReceiverServiceEndpointName" text DEFAULT NULL, "NodePrefix" text DEFAULT NULL, "NodeType" integer DEFAULT NULL, "ParentNode" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.NodeConfiguration AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = NodeConfigurationUpdate."Name",
           "NodeUniqueId" = NodeConfigurationUpdate."NodeUniqueId",
           "BaseURL" = NodeConfigurationUpdate."BaseURL",
           "BaseServiceURL" = NodeConfigurationUpdate."BaseServiceURL",
           "BusinessLineBaseServiceURL" = NodeConfigurationUpdate."BusinessLineBaseServiceURL",
           "CommonServiceBaseURL" = NodeConfigurationUpdate."CommonServiceBaseURL",
           "CommonLoggingServiceEndpointName" = NodeConfigurationUpdate."CommonLoggingServiceEndpointName",
           "GlobalSearchServiceEndpointName" = NodeConfigurationUpdate."GlobalSearchServiceEndpointName",
           "CommonCommonServiceEndpointName" = NodeConfigurationUpdate."CommonCommonServiceEndpointName",
           "CommonCommunicationsServiceEndpointName" = NodeConfigurationUpdate."CommonCommunicationsServiceEndpointName",
           "CommonQueryBuilderServiceEndpointName" = NodeConfigurationUpdate."CommonQueryBuilderServiceEndpointName",
           "FenlalioReceiverServiceEndpointName" = NodeConfigurationUpdate."FenlalioReceiverServiceEndpointName",
           "ReceiverServiceEndpointName" = NodeConfigurationUpdate."ReceiverServiceEndpointName",
           "NodePrefix" = NodeConfigurationUpdate."NodePrefix",
           "NodeType" = NodeConfigurationUpdate."NodeType",
           "ParentNode" = NodeConfigurationUpdate."ParentNode",
           "AuditIsVisible" = NodeConfigurationUpdate."AuditIsVisible",
           "VersionAuthor" = NodeConfigurationUpdate."VersionAuthor",
           "VersionCompanyCode" = NodeConfigurationUpdate."VersionCompanyCode",
           "VersionDate" = NodeConfigurationUpdate."VersionDate",
           "VersionSubstitute" = NodeConfigurationUpdate."VersionSubstitute",
           "VersionSubstituteRole" = NodeConfigurationUpdate."VersionSubstituteRole",
           "VersionAppName" = NodeConfigurationUpdate."VersionAppName",
           "VersionTransactionId" = NodeConfigurationUpdate."VersionTransactionId"
     WHERE t."Id" = NodeConfigurationUpdate."Id" AND t."VersionNumber" = NodeConfigurationUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 NodeConfiguration % version % was changed or deleted since it was read',
            NodeConfigurationUpdate."Id", NodeConfigurationUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;


-- Written by hand. The deployed applications that must drop a cache (Common's InvalidateCache reaches
-- it): those a cache instance whose FullName is CacheClassName (the "Type.FullName, AssemblyName" form
-- CacheInvalidationManager names a cache by) serves, through the links of
-- dbo.CacheInstanceDeployedApplicationInfos below (plpgsql, as that table comes later in this script);
-- a null or empty CacheClassName narrows nothing (GetAllDeployedApplicationInfosCache falls back to
-- every application when nothing is found). Its name cut to 63 characters is also that of its
-- WithoutAuditFields form, so it answers both. GetDeployedApplicationInfo: the
-- clusters and nodes deployed (a node's id is its address).
CREATE FUNCTION dbo.DeployedApplicationInfoGetAllDeployedApplicationInfosToInvalidate("CacheClassName" text DEFAULT NULL)
RETURNS SETOF dbo.DeployedApplicationInfo LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY
    SELECT t.* FROM dbo.DeployedApplicationInfo AS t
     WHERE coalesce("CacheClassName", '') = ''
        OR EXISTS (SELECT 1 FROM dbo.CacheInstanceDeployedApplicationInfos AS l
                     JOIN dbo.CacheInstance AS c ON c."Id" = l."SourceId"
                    WHERE l."TargetId" = t."Id"
                      AND c."FullName" = "CacheClassName")
     ORDER BY t."Id";
END
$$;

CREATE FUNCTION dbo.DeployedApplicationInfoGetDeployedApplicationInfo()
RETURNS TABLE ("ClusterName" text, "IpAddress" text, "IsFrontEndApplication" boolean) LANGUAGE sql STABLE AS $$
    SELECT DISTINCT t."ClusterId", t."NodeId", coalesce(t."IsFrontEndApplication", false) FROM dbo.DeployedApplicationInfo AS t ORDER BY 1, 2, 3;
$$;

-- Second pass: the deployed applications a cache instance serves (link rows "SourceId" the cache instance,
-- "TargetId" the application; written by CacheInstanceDeployedApplicationInfosBulkCUD through
-- SaveAggregationList), read when a cache instance is deleted, and all of them
-- removed at once (answering the cache instances that had any).
CREATE TABLE dbo.CacheInstanceDeployedApplicationInfos (
    "SourceId" bigint NOT NULL REFERENCES dbo.CacheInstance ("Id"),
    "TargetId" bigint NOT NULL REFERENCES dbo.DeployedApplicationInfo ("Id"),
    PRIMARY KEY ("SourceId", "TargetId")
);

-- The links' save (EntityRepository.SaveAggregationList and DeleteAggregationList): "ValuesC" the ids linked to
-- "SourceId", "ValuesD" the ids unlinked from it; returns the ids linked to it afterwards.
CREATE FUNCTION dbo.CacheInstanceDeployedApplicationInfosBulkCUD("SourceId" bigint, "ValuesC" bigint[] DEFAULT NULL, "ValuesD" bigint[] DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.CacheInstanceDeployedApplicationInfos AS l WHERE l."SourceId" = CacheInstanceDeployedApplicationInfosBulkCUD."SourceId" AND l."TargetId" = ANY(CacheInstanceDeployedApplicationInfosBulkCUD."ValuesD");
    INSERT INTO dbo.CacheInstanceDeployedApplicationInfos ("SourceId", "TargetId")
    SELECT DISTINCT CacheInstanceDeployedApplicationInfosBulkCUD."SourceId", v FROM unnest(CacheInstanceDeployedApplicationInfosBulkCUD."ValuesC") AS v ON CONFLICT DO NOTHING;
    SELECT l."TargetId" FROM dbo.CacheInstanceDeployedApplicationInfos AS l WHERE l."SourceId" = CacheInstanceDeployedApplicationInfosBulkCUD."SourceId" ORDER BY l."TargetId";
$$;

CREATE FUNCTION dbo.CacheInstanceByCacheInstanceDeployedApplicationInfos("CacheInstanceId" bigint)
RETURNS SETOF dbo.DeployedApplicationInfo LANGUAGE sql STABLE AS $$
    SELECT d.* FROM dbo.DeployedApplicationInfo AS d
      JOIN dbo.CacheInstanceDeployedApplicationInfos AS l ON l."TargetId" = d."Id"
     WHERE l."SourceId" = CacheInstanceByCacheInstanceDeployedApplicationInfos."CacheInstanceId"
     ORDER BY d."Id";
$$;

CREATE FUNCTION dbo.CacheInstanceByCacheInstanceDeployedApplicationInfosWithoutAuditFields("CacheInstanceId" bigint)
RETURNS SETOF dbo.DeployedApplicationInfo LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.CacheInstanceByCacheInstanceDeployedApplicationInfos("CacheInstanceId" := CacheInstanceByCacheInstanceDeployedApplicationInfosWithoutAuditFields."CacheInstanceId");
$$;

CREATE FUNCTION dbo.CacheInstanceDeleteAllCacheInstanceDeployedApplicationInfos()
RETURNS SETOF dbo.CacheInstance LANGUAGE sql AS $$
    WITH removed AS (DELETE FROM dbo.CacheInstanceDeployedApplicationInfos RETURNING "SourceId")
    SELECT c.* FROM dbo.CacheInstance AS c WHERE c."Id" IN (SELECT "SourceId" FROM removed) ORDER BY c."Id";
$$;

CREATE FUNCTION dbo.CacheInstanceDeleteAllCacheInstanceDeployedApplicationInfosWithoutAuditFields()
RETURNS SETOF dbo.CacheInstance LANGUAGE sql AS $$
    SELECT * FROM dbo.CacheInstanceDeleteAllCacheInstanceDeployedApplicationInfos();
$$;
