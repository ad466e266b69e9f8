-- Fenlalio.CommonLibrary (077) / Entities (009), module Logging: the tables of BTLog (RaiseBTLogEvent, BTLogGetById and the business-transaction logs that BusinessTransaction.Dispose hands to the late persister), ServiceOperationCallLog (CUDServiceOperationCallLog, ...GetById, ...GetAll) and FenlalioLostSession (SaveFenlalioLostSession, sent by 039's session module; FenlalioLostSessionGetById), as PostgreSQL functions
-- called SELECT * FROM dbo.Proc("Name" := @Name, ...). Parameter names are the repositories' (their
-- AddCommonParameters, by-id, get-all and child-collection reads), columns the ones BaseEntity.Fill and the
-- entities' FillInternal read; every parameter of an insert or update may be left out (DEFAULT NULL), as an
-- entity without audit fields sends none of them.
CREATE SCHEMA IF NOT EXISTS dbo;

CREATE TABLE dbo.BTLog (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "ResponsibleUserName" text,
    "RepresentativeUserName" text,
    "AuthenticationMethod" text,
    "TimeZoneCode" text,
    "CultureCode" text,
    "CompanyCode" text,
    "ClientApplicationName" text,
    "FailureReason" text,
    "DetailedFailureReason" text,
    "ClientApplicationDateTime" timestamp,
    "Result" integer,
    "BillingState" integer,
    "CreatedObjects" integer,
    "ProcessCodeBuyerSide" text,
    "ProcessCodeSupplierSide" text,
    "DocumentIdentifier" text,
    "DocumentType" text,
    "RelatedInitTransaction" text,
    "SessionID" text,
    "RemoteHostAddress" text,
    "FrontEndAddress" text,
    "BackEndAddress" text,
    "EventType" text,
    "EventDescription" text,
    "EventNumber" integer,
    "ParentUniqueIdentifier" text,
    "TSUniqueReference" text,
    "ContentFilename" text,
    "Updated" boolean,
    "UniqueId" uuid,
    "ExecutionUniqueId" uuid,
    "ExecutionTime" integer,
    "ParentTransaction" bigint,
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

CREATE FUNCTION dbo.BTLogInsert("Name" text DEFAULT NULL, "ResponsibleUserName" text DEFAULT NULL, "RepresentativeUserName" text DEFAULT NULL, "AuthenticationMethod" text DEFAULT NULL, "TimeZoneCode" text DEFAULT NULL, "CultureCode" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "ClientApplicationName" text DEFAULT NULL, "FailureReason" text DEFAULT NULL, "DetailedFailureReason" text DEFAULT NULL, "ClientApplicationDateTime" timestamp DEFAULT NULL, "Result" integer DEFAULT NULL, "BillingState" integer DEFAULT NULL, "CreatedObjects" integer DEFAULT NULL, "ProcessCodeBuyerSide" text DEFAULT NULL, "ProcessCodeSupplierSide" text DEFAULT NULL, "DocumentIdentifier" text DEFAULT NULL, "DocumentType" text DEFAULT NULL, "RelatedInitTransaction" text DEFAULT NULL, "SessionID" text DEFAULT NULL, "RemoteHostAddress" text DEFAULT NULL, "FrontEndAddress" text DEFAULT NULL, "BackEndAddress" text DEFAULT NULL, "EventType" text DEFAULT NULL, "EventDescription" text DEFAULT NULL, "EventNumber" integer DEFAULT NULL, "ParentUniqueIdentifier" text DEFAULT NULL, "TSUniqueReference" text DEFAULT NULL, "ContentFilename" text DEFAULT NULL, "Updated" boolean DEFAULT NULL, "UniqueId" uuid DEFAULT NULL, "ExecutionUniqueId" uuid DEFAULT NULL, "ExecutionTime" integer DEFAULT NULL, "ParentTransaction" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL,
    "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.BTLog ("VersionNumber", "Name", "ResponsibleUserName", "RepresentativeUserName", "AuthenticationMethod", "TimeZoneCode", "CultureCode", "CompanyCode", "ClientApplicationName", "FailureReason", "DetailedFailureReason", "ClientApplicationDateTime", "Result", "BillingState", "CreatedObjects", "ProcessCodeBuyerSide", "ProcessCodeSupplierSide", "DocumentIdentifier", "DocumentType", "RelatedInitTransaction", "SessionID", "RemoteHostAddress", "FrontEndAddress", "BackEndAddress", "EventType", "EventDescription", "EventNumber", "ParentUniqueIdentifier", "TSUniqueReference", "ContentFilename", "Updated", "UniqueId", "ExecutionUniqueId", "ExecutionTime", "ParentTransaction",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "Name", "ResponsibleUserName", "RepresentativeUserName", "AuthenticationMethod", "TimeZoneCode", "CultureCode", "CompanyCode", "ClientApplicationName", "FailureReason", "DetailedFailureReason", "ClientApplicationDateTime", "Result", "BillingState", "CreatedObjects", "ProcessCodeBuyerSide", "ProcessCodeSupplierSide", "DocumentIdentifier", "DocumentType", "RelatedInitTransaction", "SessionID", "RemoteHostAddress", "FrontEndAddress", "BackEndAddress", "EventType", "EventDescription", "EventNumber", "ParentUniqueIdentifier", "TSUniqueReference", "ContentFilename", "Updated", "UniqueId", "ExecutionUniqueId", "ExecutionTime", "ParentTransaction",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.BTLogUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "ResponsibleUserName" text DEFAULT NULL, "RepresentativeUserName" text DEFAULT NULL, "AuthenticationMethod" text DEFAULT NULL, "TimeZoneCode" text DEFAULT NULL, "CultureCode" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "ClientApplicationName" text DEFAULT NULL, "FailureReason" text DEFAULT NULL, "DetailedFailureReason" text DEFAULT NULL, "ClientApplicationDateTime" timestamp DEFAULT NULL, "Result" integer DEFAULT NULL, "BillingState" integer DEFAULT NULL, "CreatedObjects" integer DEFAULT NULL, "ProcessCodeBuyerSide" text DEFAULT NULL, "ProcessCodeSupplierSide" text DEFAULT NULL, "DocumentIdentifier" text DEFAULT NULL, "DocumentType" text DEFAULT NULL, "RelatedInitTransaction" text DEFAULT NULL, "SessionID" text DEFAULT NULL, "RemoteHostAddress" text DEFAULT NULL, "FrontEndAddress" text DEFAULT NULL, "BackEndAddress" text DEFAULT NULL, "EventType" text DEFAULT NULL, "EventDescription" text DEFAULT NULL, "EventNumber" integer DEFAULT NULL, "ParentUniqueIdentifier" text DEFAULT NULL, "TSUniqueReference" text DEFAULT NULL, "ContentFilename" text DEFAULT NULL, "Updated" boolean DEFAULT NULL, "UniqueId" uuid DEFAULT NULL, "ExecutionUniqueId" uuid DEFAULT NULL, "ExecutionTime" integer DEFAULT NULL, "ParentTransaction" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL,
    "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.BTLog AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = BTLogUpdate."Name",
           "ResponsibleUserName" = BTLogUpdate."ResponsibleUserName",
           "RepresentativeUserName" = BTLogUpdate."RepresentativeUserName",
           "AuthenticationMethod" = BTLogUpdate."AuthenticationMethod",
           "TimeZoneCode" = BTLogUpdate."TimeZoneCode",
           "CultureCode" = BTLogUpdate."CultureCode",
           "CompanyCode" = BTLogUpdate."CompanyCode",
           "ClientApplicationName" = BTLogUpdate."ClientApplicationName",
           "FailureReason" = BTLogUpdate."FailureReason",
           "DetailedFailureReason" = BTLogUpdate."DetailedFailureReason",
           "ClientApplicationDateTime" = BTLogUpdate."ClientApplicationDateTime",
           "Result" = BTLogUpdate."Result",
           "BillingState" = BTLogUpdate."BillingState",
           "CreatedObjects" = BTLogUpdate."CreatedObjects",
           "ProcessCodeBuyerSide" = BTLogUpdate."ProcessCodeBuyerSide",
           "ProcessCodeSupplierSide" = BTLogUpdate."ProcessCodeSupplierSide",
           "DocumentIdentifier" = BTLogUpdate."DocumentIdentifier",
           "DocumentType" = BTLogUpdate."DocumentType",
           "RelatedInitTransaction" = BTLogUpdate."RelatedInitTransaction",
           "SessionID" = BTLogUpdate."SessionID",
           "RemoteHostAddress" = BTLogUpdate."RemoteHostAddress",
           "FrontEndAddress" = BTLogUpdate."FrontEndAddress",
           "BackEndAddress" = BTLogUpdate."BackEndAddress",
           "EventType" = BTLogUpdate."EventType",
           "EventDescription" = BTLogUpdate."EventDescription",
           "EventNumber" = BTLogUpdate."EventNumber",
           "ParentUniqueIdentifier" = BTLogUpdate."ParentUniqueIdentifier",
           "TSUniqueReference" = BTLogUpdate."TSUniqueReference",
           "ContentFilename" = BTLogUpdate."ContentFilename",
           "Updated" = BTLogUpdate."Updated",
           "UniqueId" = BTLogUpdate."UniqueId",
           "ExecutionUniqueId" = BTLogUpdate."ExecutionUniqueId",
           "ExecutionTime" = BTLogUpdate."ExecutionTime",
           "ParentTransaction" = BTLogUpdate."ParentTransaction",
           "AuditIsVisible" = BTLogUpdate."AuditIsVisible",
           "VersionAuthor" = BTLogUpdate."VersionAuthor",
           "VersionCompanyCode" = BTLogUpdate."VersionCompanyCode",
           "VersionDate" = BTLogUpdate."VersionDate",
           "VersionSubstitute" = BTLogUpdate."VersionSubstitute",
           "VersionSubstituteRole" = BTLogUpdate."VersionSubstituteRole",
           "VersionAppName" = BTLogUpdate."VersionAppName",
           "VersionTransactionId" = BTLogUpdate."VersionTransactionId"
     WHERE t."Id" = BTLogUpdate."Id" AND t."VersionNumber" = BTLogUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 BTLog % version % was changed or deleted since it was read',
            BTLogUpdate."Id", BTLogUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.BTLogDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.BTLog AS t WHERE t."Id" = BTLogDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.BTLogGetById("Id" bigint)
RETURNS SETOF dbo.BTLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BTLog AS t WHERE t."Id" = BTLogGetById."Id";
$$;

CREATE FUNCTION dbo.BTLogGetAll()
RETURNS SETOF dbo.BTLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BTLog ORDER BY "Id";
$$;

CREATE FUNCTION dbo.BTLogGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.BTLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BTLog AS t WHERE t."Id" = BTLogGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.BTLogGetAllWithoutAuditFields()
RETURNS SETOF dbo.BTLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BTLog ORDER BY "Id";
$$;


CREATE TABLE dbo.ServiceOperationCallLog (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "Input" text,
    "Output" text,
    "CompanyCode" text,
    "UserCode" text,
    "UniqueId" uuid,
    "ExecutionUniqueId" uuid,
    "ExecutionTime" integer,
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

CREATE FUNCTION dbo.ServiceOperationCallLogInsert("Name" text DEFAULT NULL, "Input" text DEFAULT NULL, "Output" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "UniqueId" uuid DEFAULT NULL, "ExecutionUniqueId" uuid DEFAULT NULL, "ExecutionTime" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL,
    "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.ServiceOperationCallLog ("VersionNumber", "Name", "Input", "Output", "CompanyCode", "UserCode", "UniqueId", "ExecutionUniqueId", "ExecutionTime",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "Name", "Input", "Output", "CompanyCode", "UserCode", "UniqueId", "ExecutionUniqueId", "ExecutionTime",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.ServiceOperationCallLogUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "Input" text DEFAULT NULL, "Output" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "UniqueId" uuid DEFAULT NULL, "ExecutionUniqueId" uuid DEFAULT NULL, "ExecutionTime" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL,
    "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.ServiceOperationCallLog AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = ServiceOperationCallLogUpdate."Name",
           "Input" = ServiceOperationCallLogUpdate."Input",
           "Output" = ServiceOperationCallLogUpdate."Output",
           "CompanyCode" = ServiceOperationCallLogUpdate."CompanyCode",
           "UserCode" = ServiceOperationCallLogUpdate."UserCode",
           "UniqueId" = ServiceOperationCallLogUpdate."UniqueId",
           "ExecutionUniqueId" = ServiceOperationCallLogUpdate."ExecutionUniqueId",
           "ExecutionTime" = ServiceOperationCallLogUpdate."ExecutionTime",
           "AuditIsVisible" = ServiceOperationCallLogUpdate."AuditIsVisible",
           "VersionAuthor" = ServiceOperationCallLogUpdate."VersionAuthor",
           "VersionCompanyCode" = ServiceOperationCallLogUpdate."VersionCompanyCode",
           "VersionDate" = ServiceOperationCallLogUpdate."VersionDate",
           "VersionSubstitute" = ServiceOperationCallLogUpdate."VersionSubstitute",
           "VersionSubstituteRole" = ServiceOperationCallLogUpdate."VersionSubstituteRole",
           "VersionAppName" = ServiceOperationCallLogUpdate."VersionAppName",
           "VersionTransactionId" = ServiceOperationCallLogUpdate."VersionTransactionId"
     WHERE t."Id" = ServiceOperationCallLogUpdate."Id" AND t."VersionNumber" = ServiceOperationCallLogUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 ServiceOperationCallLog % version % was changed or deleted since it was read',
            ServiceOperationCallLogUpdate."Id", ServiceOperationCallLogUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.ServiceOperationCallLogDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.ServiceOperationCallLog AS t WHERE t."Id" = ServiceOperationCallLogDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.ServiceOperationCallLogGetById("Id" bigint)
RETURNS SETOF dbo.ServiceOperationCallLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ServiceOperationCallLog AS t WHERE t."Id" = ServiceOperationCallLogGetById."Id";
$$;

CREATE FUNCTION dbo.ServiceOperationCallLogGetAll()
RETURNS SETOF dbo.ServiceOperationCallLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ServiceOperationCallLog ORDER BY "Id";
$$;

CREATE FUNCTION dbo.ServiceOperationCallLogGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.ServiceOperationCallLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ServiceOperationCallLog AS t WHERE t."Id" = ServiceOperationCallLogGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.ServiceOperationCallLogGetAllWithoutAuditFields()
RETURNS SETOF dbo.ServiceOperationCallLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ServiceOperationCallLog ORDER BY "Id";
$$;


CREATE TABLE dbo.FenlalioLostSession (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "ResponsibleUserName" text,
    "CompanyCode" text,
    "ClientApplicationName" text,
    "DetailedFailureReason" text,
    "ClientApplicationDateTime" timestamp,
    "SessionID" text,
    "RemoteHostAddress" text,
    "URL" text,
    "UserAgent" text,
    "UrlReferrer" text,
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

CREATE FUNCTION dbo.FenlalioLostSessionInsert("ResponsibleUserName" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "ClientApplicationName" text DEFAULT NULL, "DetailedFailureReason" text DEFAULT NULL, "ClientApplicationDateTime" timestamp DEFAULT NULL, "SessionID" text DEFAULT NULL, "RemoteHostAddress" text DEFAULT NULL, "URL" text DEFAULT NULL, "UserAgent" text DEFAULT NULL, "UrlReferrer" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL,
    "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.FenlalioLostSession ("VersionNumber", "ResponsibleUserName", "CompanyCode", "ClientApplicationName", "DetailedFailureReason", "ClientApplicationDateTime", "SessionID", "RemoteHostAddress", "URL", "UserAgent", "UrlReferrer",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    VALUES (1, "ResponsibleUserName", "CompanyCode", "ClientApplicationName", "DetailedFailureReason", "ClientApplicationDateTime", "SessionID", "RemoteHostAddress", "URL", "UserAgent", "UrlReferrer",
        "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName",
        "CreateTransactionId", "CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.FenlalioLostSessionUpdate("Id" bigint DEFAULT NULL, "ResponsibleUserName" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "ClientApplicationName" text DEFAULT NULL, "DetailedFailureReason" text DEFAULT NULL, "ClientApplicationDateTime" timestamp DEFAULT NULL, "SessionID" text DEFAULT NULL, "RemoteHostAddress" text DEFAULT NULL, "URL" text DEFAULT NULL, "UserAgent" text DEFAULT NULL, "UrlReferrer" text DEFAULT NULL, "PersistOrder" integer DEFAULT NULL,
    "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL,
    "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL,
    "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.FenlalioLostSession AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "ResponsibleUserName" = FenlalioLostSessionUpdate."ResponsibleUserName",
           "CompanyCode" = FenlalioLostSessionUpdate."CompanyCode",
           "ClientApplicationName" = FenlalioLostSessionUpdate."ClientApplicationName",
           "DetailedFailureReason" = FenlalioLostSessionUpdate."DetailedFailureReason",
           "ClientApplicationDateTime" = FenlalioLostSessionUpdate."ClientApplicationDateTime",
           "SessionID" = FenlalioLostSessionUpdate."SessionID",
           "RemoteHostAddress" = FenlalioLostSessionUpdate."RemoteHostAddress",
           "URL" = FenlalioLostSessionUpdate."URL",
           "UserAgent" = FenlalioLostSessionUpdate."UserAgent",
           "UrlReferrer" = FenlalioLostSessionUpdate."UrlReferrer",
           "AuditIsVisible" = FenlalioLostSessionUpdate."AuditIsVisible",
           "VersionAuthor" = FenlalioLostSessionUpdate."VersionAuthor",
           "VersionCompanyCode" = FenlalioLostSessionUpdate."VersionCompanyCode",
           "VersionDate" = FenlalioLostSessionUpdate."VersionDate",
           "VersionSubstitute" = FenlalioLostSessionUpdate."VersionSubstitute",
           "VersionSubstituteRole" = FenlalioLostSessionUpdate."VersionSubstituteRole",
           "VersionAppName" = FenlalioLostSessionUpdate."VersionAppName",
           "VersionTransactionId" = FenlalioLostSessionUpdate."VersionTransactionId"
     WHERE t."Id" = FenlalioLostSessionUpdate."Id" AND t."VersionNumber" = FenlalioLostSessionUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 FenlalioLostSession % version % was changed or deleted since it was read',
            FenlalioLostSessionUpdate."Id", FenlalioLostSessionUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

CREATE FUNCTION dbo.FenlalioLostSessionDelete("Id" bigint)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.FenlalioLostSession AS t WHERE t."Id" = FenlalioLostSessionDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.FenlalioLostSessionGetById("Id" bigint)
RETURNS SETOF dbo.FenlalioLostSession LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioLostSession AS t WHERE t."Id" = FenlalioLostSessionGetById."Id";
$$;

CREATE FUNCTION dbo.FenlalioLostSessionGetAll()
RETURNS SETOF dbo.FenlalioLostSession LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioLostSession ORDER BY "Id";
$$;

CREATE FUNCTION dbo.FenlalioLostSessionGetByIdWithoutAuditFields("Id" bigint)
RETURNS SETOF dbo.FenlalioLostSession LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioLostSession AS t WHERE t."Id" = FenlalioLostSessionGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.FenlalioLostSessionGetAllWithoutAuditFields()
RETURNS SETOF dbo.FenlalioLostSession LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.FenlalioLostSession ORDER BY "Id";
$$;

-- The further procedures the operations of this module reach, found by following each operation of its
-- service (010) through its business transactions (009/077) to the repositories and the procedure names and
-- parameters they call; each in its plainest form: inserts, updates (version checked), deletes, reads by id,
-- child collections and searches filtering on the parameters that name a column (text with ILIKE, so the
-- joker character works), paged by StartIdx/EndIdx. A function over a table that a later script creates is
-- plpgsql, whose body is checked only when it runs.

-- MVCRequestLog (MVCRequestLogRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.MVCRequestLog (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Url" text,
    "Querystring" text,
    "UniqueId" uuid,
    "ExecutionUniqueId" uuid,
    "ExecutionTime" integer,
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

CREATE FUNCTION dbo.MVCRequestLogDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.MVCRequestLog AS t WHERE t."Id" = MVCRequestLogDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.MVCRequestLogGetAll()
RETURNS SETOF dbo.MVCRequestLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MVCRequestLog AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MVCRequestLogGetAllWithoutAuditFields()
RETURNS SETOF dbo.MVCRequestLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MVCRequestLog AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.MVCRequestLogGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.MVCRequestLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MVCRequestLog AS t WHERE t."Id" = MVCRequestLogGetById."Id";
$$;

CREATE FUNCTION dbo.MVCRequestLogGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.MVCRequestLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.MVCRequestLog AS t WHERE t."Id" = MVCRequestLogGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.MVCRequestLogInsert("Url" text DEFAULT NULL, "Querystring" text DEFAULT NULL, "UniqueId" uuid DEFAULT NULL, "ExecutionUniqueId" uuid DEFAULT NULL, "ExecutionTime" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.MVCRequestLog ("VersionNumber", "Url", "Querystring", "UniqueId", "ExecutionUniqueId", "ExecutionTime", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, MVCRequestLogInsert."Url", MVCRequestLogInsert."Querystring", MVCRequestLogInsert."UniqueId", MVCRequestLogInsert."ExecutionUniqueId", MVCRequestLogInsert."ExecutionTime", MVCRequestLogInsert."CreateAuthor", MVCRequestLogInsert."CreateSubstitute", MVCRequestLogInsert."CreateCompanyCode", MVCRequestLogInsert."CreateSubstituteRole", MVCRequestLogInsert."CreateAppName", MVCRequestLogInsert."CreateTransactionId", MVCRequestLogInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.MVCRequestLogUpdate("Id" bigint DEFAULT NULL, "Url" text DEFAULT NULL, "Querystring" text DEFAULT NULL, "UniqueId" uuid DEFAULT NULL, "ExecutionUniqueId" uuid DEFAULT NULL, "ExecutionTime" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.MVCRequestLog AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Url" = MVCRequestLogUpdate."Url",
           "Querystring" = MVCRequestLogUpdate."Querystring",
           "UniqueId" = MVCRequestLogUpdate."UniqueId",
           "ExecutionUniqueId" = MVCRequestLogUpdate."ExecutionUniqueId",
           "ExecutionTime" = MVCRequestLogUpdate."ExecutionTime",
           "AuditIsVisible" = MVCRequestLogUpdate."AuditIsVisible",
           "VersionAuthor" = MVCRequestLogUpdate."VersionAuthor",
           "VersionCompanyCode" = MVCRequestLogUpdate."VersionCompanyCode",
           "VersionDate" = MVCRequestLogUpdate."VersionDate",
           "VersionSubstitute" = MVCRequestLogUpdate."VersionSubstitute",
           "VersionSubstituteRole" = MVCRequestLogUpdate."VersionSubstituteRole",
           "VersionAppName" = MVCRequestLogUpdate."VersionAppName",
           "VersionTransactionId" = MVCRequestLogUpdate."VersionTransactionId"
     WHERE t."Id" = MVCRequestLogUpdate."Id" AND t."VersionNumber" = MVCRequestLogUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 MVCRequestLog % version % was changed or deleted since it was read',
            MVCRequestLogUpdate."Id", MVCRequestLogUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- ServiceOperationExecutionLog (ServiceOperationExecutionLogRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.ServiceOperationExecutionLog (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "Url" text,
    "Input" text,
    "Output" text,
    "CompanyCode" text,
    "UserCode" text,
    "UniqueId" uuid,
    "ExecutionUniqueId" uuid,
    "ExecutionTime" integer,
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

CREATE FUNCTION dbo.ServiceOperationExecutionLogDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.ServiceOperationExecutionLog AS t WHERE t."Id" = ServiceOperationExecutionLogDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.ServiceOperationExecutionLogGetAll()
RETURNS SETOF dbo.ServiceOperationExecutionLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ServiceOperationExecutionLog AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.ServiceOperationExecutionLogGetAllWithoutAuditFields()
RETURNS SETOF dbo.ServiceOperationExecutionLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ServiceOperationExecutionLog AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.ServiceOperationExecutionLogGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.ServiceOperationExecutionLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ServiceOperationExecutionLog AS t WHERE t."Id" = ServiceOperationExecutionLogGetById."Id";
$$;

CREATE FUNCTION dbo.ServiceOperationExecutionLogGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.ServiceOperationExecutionLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.ServiceOperationExecutionLog AS t WHERE t."Id" = ServiceOperationExecutionLogGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.ServiceOperationExecutionLogInsert("Name" text DEFAULT NULL, "Url" text DEFAULT NULL, "Input" text DEFAULT NULL, "Output" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "UniqueId" uuid DEFAULT NULL, "ExecutionUniqueId" uuid DEFAULT NULL, "ExecutionTime" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.ServiceOperationExecutionLog ("VersionNumber", "Name", "Url", "Input", "Output", "CompanyCode", "UserCode", "UniqueId", "ExecutionUniqueId", "ExecutionTime", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, ServiceOperationExecutionLogInsert."Name", ServiceOperationExecutionLogInsert."Url", ServiceOperationExecutionLogInsert."Input", ServiceOperationExecutionLogInsert."Output", ServiceOperationExecutionLogInsert."CompanyCode", ServiceOperationExecutionLogInsert."UserCode", ServiceOperationExecutionLogInsert."UniqueId", ServiceOperationExecutionLogInsert."ExecutionUniqueId", ServiceOperationExecutionLogInsert."ExecutionTime", ServiceOperationExecutionLogInsert."CreateAuthor", ServiceOperationExecutionLogInsert."CreateSubstitute", ServiceOperationExecutionLogInsert."CreateCompanyCode", ServiceOperationExecutionLogInsert."CreateSubstituteRole", ServiceOperationExecutionLogInsert."CreateAppName", ServiceOperationExecutionLogInsert."CreateTransactionId", ServiceOperationExecutionLogInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.ServiceOperationExecutionLogUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "Url" text DEFAULT NULL, "Input" text DEFAULT NULL, "Output" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "UniqueId" uuid DEFAULT NULL, "ExecutionUniqueId" uuid DEFAULT NULL, "ExecutionTime" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.ServiceOperationExecutionLog AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = ServiceOperationExecutionLogUpdate."Name",
           "Url" = ServiceOperationExecutionLogUpdate."Url",
           "Input" = ServiceOperationExecutionLogUpdate."Input",
           "Output" = ServiceOperationExecutionLogUpdate."Output",
           "CompanyCode" = ServiceOperationExecutionLogUpdate."CompanyCode",
           "UserCode" = ServiceOperationExecutionLogUpdate."UserCode",
           "UniqueId" = ServiceOperationExecutionLogUpdate."UniqueId",
           "ExecutionUniqueId" = ServiceOperationExecutionLogUpdate."ExecutionUniqueId",
           "ExecutionTime" = ServiceOperationExecutionLogUpdate."ExecutionTime",
           "AuditIsVisible" = ServiceOperationExecutionLogUpdate."AuditIsVisible",
           "VersionAuthor" = ServiceOperationExecutionLogUpdate."VersionAuthor",
           "VersionCompanyCode" = ServiceOperationExecutionLogUpdate."VersionCompanyCode",
           "VersionDate" = ServiceOperationExecutionLogUpdate."VersionDate",
           "VersionSubstitute" = ServiceOperationExecutionLogUpdate."VersionSubstitute",
           "VersionSubstituteRole" = ServiceOperationExecutionLogUpdate."VersionSubstituteRole",
           "VersionAppName" = ServiceOperationExecutionLogUpdate."VersionAppName",
           "VersionTransactionId" = ServiceOperationExecutionLogUpdate."VersionTransactionId"
     WHERE t."Id" = ServiceOperationExecutionLogUpdate."Id" AND t."VersionNumber" = ServiceOperationExecutionLogUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 ServiceOperationExecutionLog % version % was changed or deleted since it was read',
            ServiceOperationExecutionLogUpdate."Id", ServiceOperationExecutionLogUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- StoredProcedureLog (StoredProcedureLogRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.StoredProcedureLog (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "Name" text,
    "CompanyCode" text,
    "UserCode" text,
    "UniqueId" uuid,
    "ExecutionUniqueId" uuid,
    "ExecutionTime" integer,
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

CREATE FUNCTION dbo.StoredProcedureLogDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.StoredProcedureLog AS t WHERE t."Id" = StoredProcedureLogDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.StoredProcedureLogGetAll()
RETURNS SETOF dbo.StoredProcedureLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.StoredProcedureLog AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.StoredProcedureLogGetAllWithoutAuditFields()
RETURNS SETOF dbo.StoredProcedureLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.StoredProcedureLog AS t ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.StoredProcedureLogGetById("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.StoredProcedureLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.StoredProcedureLog AS t WHERE t."Id" = StoredProcedureLogGetById."Id";
$$;

CREATE FUNCTION dbo.StoredProcedureLogGetByIdWithoutAuditFields("Id" bigint DEFAULT NULL)
RETURNS SETOF dbo.StoredProcedureLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.StoredProcedureLog AS t WHERE t."Id" = StoredProcedureLogGetByIdWithoutAuditFields."Id";
$$;

CREATE FUNCTION dbo.StoredProcedureLogInsert("Name" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "UniqueId" uuid DEFAULT NULL, "ExecutionUniqueId" uuid DEFAULT NULL, "ExecutionTime" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.StoredProcedureLog ("VersionNumber", "Name", "CompanyCode", "UserCode", "UniqueId", "ExecutionUniqueId", "ExecutionTime", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, StoredProcedureLogInsert."Name", StoredProcedureLogInsert."CompanyCode", StoredProcedureLogInsert."UserCode", StoredProcedureLogInsert."UniqueId", StoredProcedureLogInsert."ExecutionUniqueId", StoredProcedureLogInsert."ExecutionTime", StoredProcedureLogInsert."CreateAuthor", StoredProcedureLogInsert."CreateSubstitute", StoredProcedureLogInsert."CreateCompanyCode", StoredProcedureLogInsert."CreateSubstituteRole", StoredProcedureLogInsert."CreateAppName", StoredProcedureLogInsert."CreateTransactionId", StoredProcedureLogInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.StoredProcedureLogUpdate("Id" bigint DEFAULT NULL, "Name" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "UniqueId" uuid DEFAULT NULL, "ExecutionUniqueId" uuid DEFAULT NULL, "ExecutionTime" integer DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.StoredProcedureLog AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "Name" = StoredProcedureLogUpdate."Name",
           "CompanyCode" = StoredProcedureLogUpdate."CompanyCode",
           "UserCode" = StoredProcedureLogUpdate."UserCode",
           "UniqueId" = StoredProcedureLogUpdate."UniqueId",
           "ExecutionUniqueId" = StoredProcedureLogUpdate."ExecutionUniqueId",
           "ExecutionTime" = StoredProcedureLogUpdate."ExecutionTime",
           "AuditIsVisible" = StoredProcedureLogUpdate."AuditIsVisible",
           "VersionAuthor" = StoredProcedureLogUpdate."VersionAuthor",
           "VersionCompanyCode" = StoredProcedureLogUpdate."VersionCompanyCode",
           "VersionDate" = StoredProcedureLogUpdate."VersionDate",
           "VersionSubstitute" = StoredProcedureLogUpdate."VersionSubstitute",
           "VersionSubstituteRole" = StoredProcedureLogUpdate."VersionSubstituteRole",
           "VersionAppName" = StoredProcedureLogUpdate."VersionAppName",
           "VersionTransactionId" = StoredProcedureLogUpdate."VersionTransactionId"
     WHERE t."Id" = StoredProcedureLogUpdate."Id" AND t."VersionNumber" = StoredProcedureLogUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 StoredProcedureLog % version % was changed or deleted since it was read',
            StoredProcedureLogUpdate."Id", StoredProcedureLogUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- StoredProcedureResultSetLog (StoredProcedureResultSetLogRepositoryGenerated): its table and the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE TABLE dbo.StoredProcedureResultSetLog (
    "Id" bigserial PRIMARY KEY,
    "VersionNumber" integer NOT NULL DEFAULT 1,
    "RowsReturned" integer,
    "ColumnsReturned" integer,
    "StoredProcedure" bigint,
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

CREATE FUNCTION dbo.StoredProcedureResultSetLogDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.StoredProcedureResultSetLog AS t WHERE t."Id" = StoredProcedureResultSetLogDelete."Id" RETURNING t."Id";
$$;

CREATE FUNCTION dbo.StoredProcedureResultSetLogInsert("RowsReturned" integer DEFAULT NULL, "ColumnsReturned" integer DEFAULT NULL, "StoredProcedure" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "CreateAuthor" text DEFAULT NULL, "CreateSubstitute" text DEFAULT NULL, "CreateCompanyCode" text DEFAULT NULL, "CreateSubstituteRole" integer DEFAULT NULL, "CreateAppName" text DEFAULT NULL, "CreateTransactionId" uuid DEFAULT NULL, "CreateDate" timestamp DEFAULT NULL)
RETURNS bigint LANGUAGE sql AS $$
    INSERT INTO dbo.StoredProcedureResultSetLog ("VersionNumber", "RowsReturned", "ColumnsReturned", "StoredProcedure", "CreateAuthor", "CreateSubstitute", "CreateCompanyCode", "CreateSubstituteRole", "CreateAppName", "CreateTransactionId", "CreateDate")
    VALUES (1, StoredProcedureResultSetLogInsert."RowsReturned", StoredProcedureResultSetLogInsert."ColumnsReturned", StoredProcedureResultSetLogInsert."StoredProcedure", StoredProcedureResultSetLogInsert."CreateAuthor", StoredProcedureResultSetLogInsert."CreateSubstitute", StoredProcedureResultSetLogInsert."CreateCompanyCode", StoredProcedureResultSetLogInsert."CreateSubstituteRole", StoredProcedureResultSetLogInsert."CreateAppName", StoredProcedureResultSetLogInsert."CreateTransactionId", StoredProcedureResultSetLogInsert."CreateDate")
    RETURNING "Id";
$$;

CREATE FUNCTION dbo.StoredProcedureResultSetLogUpdate("Id" bigint DEFAULT NULL, "RowsReturned" integer DEFAULT NULL, "ColumnsReturned" integer DEFAULT NULL, "StoredProcedure" bigint DEFAULT NULL, "PersistOrder" integer DEFAULT NULL, "AuditIsVisible" boolean DEFAULT NULL, "VersionAuthor" text DEFAULT NULL, "VersionCompanyCode" text DEFAULT NULL, "VersionDate" timestamp DEFAULT NULL, "VersionSubstitute" text DEFAULT NULL, "VersionSubstituteRole" integer DEFAULT NULL, "VersionAppName" text DEFAULT NULL, "VersionTransactionId" uuid DEFAULT NULL, "VersionNumber" integer DEFAULT NULL)
RETURNS integer LANGUAGE plpgsql AS $$
DECLARE
    newVersion integer;
BEGIN
    UPDATE dbo.StoredProcedureResultSetLog AS t
       SET "VersionNumber" = t."VersionNumber" + 1,
           "RowsReturned" = StoredProcedureResultSetLogUpdate."RowsReturned",
           "ColumnsReturned" = StoredProcedureResultSetLogUpdate."ColumnsReturned",
           "StoredProcedure" = StoredProcedureResultSetLogUpdate."StoredProcedure",
           "AuditIsVisible" = StoredProcedureResultSetLogUpdate."AuditIsVisible",
           "VersionAuthor" = StoredProcedureResultSetLogUpdate."VersionAuthor",
           "VersionCompanyCode" = StoredProcedureResultSetLogUpdate."VersionCompanyCode",
           "VersionDate" = StoredProcedureResultSetLogUpdate."VersionDate",
           "VersionSubstitute" = StoredProcedureResultSetLogUpdate."VersionSubstitute",
           "VersionSubstituteRole" = StoredProcedureResultSetLogUpdate."VersionSubstituteRole",
           "VersionAppName" = StoredProcedureResultSetLogUpdate."VersionAppName",
           "VersionTransactionId" = StoredProcedureResultSetLogUpdate."VersionTransactionId"
     WHERE t."Id" = StoredProcedureResultSetLogUpdate."Id" AND t."VersionNumber" = StoredProcedureResultSetLogUpdate."VersionNumber"
    RETURNING t."VersionNumber" INTO newVersion;
    IF newVersion IS NULL THEN
        RAISE EXCEPTION '***ERROR234 StoredProcedureResultSetLog % version % was changed or deleted since it was read',
            StoredProcedureResultSetLogUpdate."Id", StoredProcedureResultSetLogUpdate."VersionNumber";
    END IF;
    RETURN newVersion;
END
$$;

-- BTLog (BTLogRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.BTLogEventTypesFromBTLog()
RETURNS SETOF dbo.BTLog LANGUAGE sql STABLE AS $$
    SELECT t.* FROM dbo.BTLog AS t ORDER BY t."Id";
$$;

-- NIELog (NIELogRepositoryGenerated): the procedures this module's operations reach (their business
-- transactions, the saves of their aggregates, the child collections read), plainest form.
CREATE FUNCTION dbo.NIELogDelete("Id" bigint DEFAULT NULL)
RETURNS SETOF bigint LANGUAGE sql AS $$
    DELETE FROM dbo.NIELog AS t WHERE t."Id" = NIELogDelete."Id" RETURNING t."Id";
$$;


-- The proof-of-transaction (POT) searches over the business-transaction log (written by hand): an event
-- is a BTLog row (EventId is its Id, its date the client's ClientApplicationDateTime, its user the
-- responsible user, its addresses RemoteHostAddress/FrontEndAddress/BackEndAddress, its result Result);
-- ProcessCode matches either side's process code; Succeeded/Failed keep the results of that kind
-- (BTResultEnum); the event type is kept as text and compared with the number given. Market is the
-- application the event was logged from (ClientApplicationName: the ApplicationNamesEnum name that
-- BusinessTransaction and every LogEvent caller write there) and TSProvider the time-stamping
-- provider (TSUniqueReference: EventsHelper/BASEDispatcherAgent.LogEvent store their providerName
-- there, e.g. a receipt's ProviderName); both match like the other text filters, and a null or empty
-- one narrows nothing.
-- BTLogPOTSearch orders by OrderParam (POTSearchOrderParamEnum's value; each member sorts the column
-- its field comes from, EventNumber the EventNumber column), then, as with none, newest event first;
-- rows StartIdx..EndIdx of that order come back. No company or user register is kept here, so
-- the V2 searches leave the names empty and the repository (BTLogRepository) adds them through the service
-- locator's ICompanyService and IUserService.
CREATE FUNCTION dbo.BTLogPOTSearch("EventId" bigint DEFAULT NULL, "SessionId" text DEFAULT NULL, "EventDescription" text DEFAULT NULL,
    "EventType" integer DEFAULT NULL, "Market" text DEFAULT NULL, "ProcessCode" text DEFAULT NULL, "DocumentID" text DEFAULT NULL,
    "DocumentType" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "ClientIP" text DEFAULT NULL,
    "FrontendIP" text DEFAULT NULL, "BackendIP" text DEFAULT NULL, "TSProvider" text DEFAULT NULL, "StartDate" timestamp DEFAULT NULL,
    "EndDate" timestamp DEFAULT NULL, "Succeeded" boolean DEFAULT NULL, "Failed" boolean DEFAULT NULL, "WithEventTypeOnly" boolean DEFAULT NULL,
    "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS TABLE ("EventId" bigint, "UniqueId" uuid, "SessionId" text, "EventDescription" text, "EventType" text, "ProcessCodeBuyerSide" text,
    "ProcessCodeSupplierSide" text, "DocumentIdentifier" text, "DocumentType" text, "CompanyCode" text, "UserCode" text, "ClientIP" text,
    "FrontendIP" text, "BackendIP" text, "EventDate" timestamp, "FailureReason" text, "ResultType" integer) LANGUAGE sql STABLE AS $$
    SELECT t."Id", t."UniqueId", t."SessionID", t."EventDescription", t."EventType", t."ProcessCodeBuyerSide", t."ProcessCodeSupplierSide",
           t."DocumentIdentifier", t."DocumentType", t."CompanyCode", t."ResponsibleUserName", t."RemoteHostAddress", t."FrontEndAddress",
           t."BackEndAddress", t."ClientApplicationDateTime", t."FailureReason", t."Result"
      FROM dbo.BTLog AS t
     WHERE (BTLogPOTSearch."EventId" IS NULL OR t."Id" = BTLogPOTSearch."EventId")
       AND (BTLogPOTSearch."SessionId" IS NULL OR t."SessionID" ILIKE BTLogPOTSearch."SessionId")
       AND (BTLogPOTSearch."EventDescription" IS NULL OR t."EventDescription" ILIKE BTLogPOTSearch."EventDescription")
       AND (BTLogPOTSearch."EventType" IS NULL OR t."EventType" = BTLogPOTSearch."EventType"::text)
       AND (BTLogPOTSearch."ProcessCode" IS NULL OR t."ProcessCodeBuyerSide" ILIKE BTLogPOTSearch."ProcessCode" OR t."ProcessCodeSupplierSide" ILIKE BTLogPOTSearch."ProcessCode")
       AND (BTLogPOTSearch."DocumentID" IS NULL OR t."DocumentIdentifier" ILIKE BTLogPOTSearch."DocumentID")
       AND (BTLogPOTSearch."DocumentType" IS NULL OR t."DocumentType" ILIKE BTLogPOTSearch."DocumentType")
       AND (BTLogPOTSearch."CompanyCode" IS NULL OR t."CompanyCode" ILIKE BTLogPOTSearch."CompanyCode")
       AND (BTLogPOTSearch."UserCode" IS NULL OR t."ResponsibleUserName" ILIKE BTLogPOTSearch."UserCode")
       AND (BTLogPOTSearch."ClientIP" IS NULL OR t."RemoteHostAddress" ILIKE BTLogPOTSearch."ClientIP")
       AND (BTLogPOTSearch."FrontendIP" IS NULL OR t."FrontEndAddress" ILIKE BTLogPOTSearch."FrontendIP")
       AND (BTLogPOTSearch."BackendIP" IS NULL OR t."BackEndAddress" ILIKE BTLogPOTSearch."BackendIP")
       AND (coalesce(BTLogPOTSearch."Market", '') = '' OR t."ClientApplicationName" ILIKE BTLogPOTSearch."Market")
       AND (coalesce(BTLogPOTSearch."TSProvider", '') = '' OR t."TSUniqueReference" ILIKE BTLogPOTSearch."TSProvider")
       AND (BTLogPOTSearch."StartDate" IS NULL OR t."ClientApplicationDateTime" >= BTLogPOTSearch."StartDate")
       AND (BTLogPOTSearch."EndDate" IS NULL OR t."ClientApplicationDateTime" <= BTLogPOTSearch."EndDate")
       AND (coalesce(BTLogPOTSearch."Succeeded", false) AND t."Result" IN (4, 5, 7)
            OR coalesce(BTLogPOTSearch."Failed", false) AND t."Result" IN (0, 1, 2, 3)
            OR NOT coalesce(BTLogPOTSearch."Succeeded", false) AND NOT coalesce(BTLogPOTSearch."Failed", false))
       AND (NOT coalesce(BTLogPOTSearch."WithEventTypeOnly", false) OR t."EventType" IS NOT NULL)
     ORDER BY CASE WHEN BTLogPOTSearch."OrderParam" = 0 THEN t."SessionID" END ASC NULLS FIRST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 1 THEN t."SessionID" END DESC NULLS LAST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 2 THEN t."CompanyCode" END ASC NULLS FIRST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 3 THEN t."CompanyCode" END DESC NULLS LAST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 4 THEN t."ResponsibleUserName" END ASC NULLS FIRST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 5 THEN t."ResponsibleUserName" END DESC NULLS LAST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 6 THEN t."RemoteHostAddress" END ASC NULLS FIRST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 7 THEN t."RemoteHostAddress" END DESC NULLS LAST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 8 THEN t."FrontEndAddress" END ASC NULLS FIRST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 9 THEN t."FrontEndAddress" END DESC NULLS LAST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 10 THEN t."BackEndAddress" END ASC NULLS FIRST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 11 THEN t."BackEndAddress" END DESC NULLS LAST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 12 THEN t."ClientApplicationDateTime" END ASC NULLS FIRST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 13 THEN t."ClientApplicationDateTime" END DESC NULLS LAST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 14 THEN t."FailureReason" END ASC NULLS FIRST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 15 THEN t."FailureReason" END DESC NULLS LAST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 16 THEN t."Result" END ASC NULLS FIRST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 17 THEN t."Result" END DESC NULLS LAST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 18 THEN t."ProcessCodeBuyerSide" END ASC NULLS FIRST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 19 THEN t."ProcessCodeBuyerSide" END DESC NULLS LAST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 20 THEN t."ProcessCodeSupplierSide" END ASC NULLS FIRST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 21 THEN t."ProcessCodeSupplierSide" END DESC NULLS LAST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 22 THEN t."DocumentIdentifier" END ASC NULLS FIRST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 23 THEN t."DocumentIdentifier" END DESC NULLS LAST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 24 THEN t."DocumentType" END ASC NULLS FIRST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 25 THEN t."DocumentType" END DESC NULLS LAST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 26 THEN t."EventNumber" END ASC NULLS FIRST,
              CASE WHEN BTLogPOTSearch."OrderParam" = 27 THEN t."EventNumber" END DESC NULLS LAST,
              t."ClientApplicationDateTime" DESC, t."Id" DESC
    OFFSET GREATEST(coalesce(BTLogPOTSearch."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(BTLogPOTSearch."EndIdx", 9223372036854775807) - coalesce(BTLogPOTSearch."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.BTLogPOTCountSearchQuery("EventId" bigint DEFAULT NULL, "SessionId" text DEFAULT NULL, "EventDescription" text DEFAULT NULL,
    "EventType" integer DEFAULT NULL, "Market" text DEFAULT NULL, "ProcessCode" text DEFAULT NULL, "DocumentID" text DEFAULT NULL,
    "DocumentType" text DEFAULT NULL, "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "ClientIP" text DEFAULT NULL,
    "FrontendIP" text DEFAULT NULL, "BackendIP" text DEFAULT NULL, "TSProvider" text DEFAULT NULL, "StartDate" timestamp DEFAULT NULL,
    "EndDate" timestamp DEFAULT NULL, "Succeeded" boolean DEFAULT NULL, "Failed" boolean DEFAULT NULL, "WithEventTypeOnly" boolean DEFAULT NULL)
RETURNS TABLE ("Count" integer) LANGUAGE sql STABLE AS $$
    SELECT count(*)::integer FROM dbo.BTLogPOTSearch("EventId", "SessionId", "EventDescription", "EventType", "Market", "ProcessCode", "DocumentID",
        "DocumentType", "CompanyCode", "UserCode", "ClientIP", "FrontendIP", "BackendIP", "TSProvider", "StartDate", "EndDate", "Succeeded",
        "Failed", "WithEventTypeOnly", NULL, NULL, NULL);
$$;

CREATE FUNCTION dbo.BTLogPOTSearchV2("EventTypeCode" integer DEFAULT NULL, "EventDateFrom" timestamp DEFAULT NULL, "EventDateTo" timestamp DEFAULT NULL,
    "BuyerProcessCode" text DEFAULT NULL, "SupplierProcessCode" text DEFAULT NULL, "DocUID" text DEFAULT NULL, "DocType" text DEFAULT NULL,
    "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "ResultType" integer DEFAULT NULL,
    "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS TABLE ("EventId" bigint, "EventTypeCode" integer, "EventTypeName" text, "EventDescription" text, "EventDate" timestamp,
    "EventDateLocal" timestamp, "BuyerProcessCode" text, "SupplierProcessCode" text, "DocUID" text, "DocType" text, "CompanyCode" text,
    "CompanyName" text, "UserCode" text, "UserName" text, "ResultType" integer) LANGUAGE sql STABLE AS $$
    SELECT t."Id", CASE WHEN t."EventType" ~ '^[0-9]+$' THEN t."EventType"::integer END, t."Name", t."EventDescription",
           t."ClientApplicationDateTime", t."ClientApplicationDateTime", t."ProcessCodeBuyerSide", t."ProcessCodeSupplierSide",
           t."DocumentIdentifier", t."DocumentType", t."CompanyCode", NULL::text, t."ResponsibleUserName", NULL::text, t."Result"
      FROM dbo.BTLog AS t
     WHERE (BTLogPOTSearchV2."EventTypeCode" IS NULL OR t."EventType" = BTLogPOTSearchV2."EventTypeCode"::text)
       AND (BTLogPOTSearchV2."EventDateFrom" IS NULL OR t."ClientApplicationDateTime" >= BTLogPOTSearchV2."EventDateFrom")
       AND (BTLogPOTSearchV2."EventDateTo" IS NULL OR t."ClientApplicationDateTime" <= BTLogPOTSearchV2."EventDateTo")
       AND (BTLogPOTSearchV2."BuyerProcessCode" IS NULL OR t."ProcessCodeBuyerSide" ILIKE BTLogPOTSearchV2."BuyerProcessCode")
       AND (BTLogPOTSearchV2."SupplierProcessCode" IS NULL OR t."ProcessCodeSupplierSide" ILIKE BTLogPOTSearchV2."SupplierProcessCode")
       AND (BTLogPOTSearchV2."DocUID" IS NULL OR t."DocumentIdentifier" ILIKE BTLogPOTSearchV2."DocUID")
       AND (BTLogPOTSearchV2."DocType" IS NULL OR t."DocumentType" ILIKE BTLogPOTSearchV2."DocType")
       AND (BTLogPOTSearchV2."CompanyCode" IS NULL OR t."CompanyCode" ILIKE BTLogPOTSearchV2."CompanyCode")
       AND (BTLogPOTSearchV2."UserCode" IS NULL OR t."ResponsibleUserName" ILIKE BTLogPOTSearchV2."UserCode")
       AND (BTLogPOTSearchV2."ResultType" IS NULL OR t."Result" = BTLogPOTSearchV2."ResultType")
     ORDER BY t."ClientApplicationDateTime" DESC, t."Id" DESC
    OFFSET GREATEST(coalesce(BTLogPOTSearchV2."StartIdx", 1) - 1, 0)
     LIMIT (coalesce(BTLogPOTSearchV2."EndIdx", 9223372036854775807) - coalesce(BTLogPOTSearchV2."StartIdx", 1) + 1);
$$;

CREATE FUNCTION dbo.BTLogPOTSearchV2ForGrid("EventTypeCode" integer DEFAULT NULL, "EventDateFrom" timestamp DEFAULT NULL, "EventDateTo" timestamp DEFAULT NULL,
    "BuyerProcessCode" text DEFAULT NULL, "SupplierProcessCode" text DEFAULT NULL, "DocUID" text DEFAULT NULL, "DocType" text DEFAULT NULL,
    "CompanyCode" text DEFAULT NULL, "UserCode" text DEFAULT NULL, "ResultType" integer DEFAULT NULL,
    "StartIdx" bigint DEFAULT NULL, "EndIdx" bigint DEFAULT NULL, "OrderParam" integer DEFAULT NULL)
RETURNS TABLE ("EventId" bigint, "EventTypeCode" integer, "EventTypeName" text, "EventDate" timestamp, "EventDateLocal" timestamp,
    "BuyerProcessCode" text, "SupplierProcessCode" text, "DocUID" text, "DocType" text, "CompanyCode" text, "CompanyName" text,
    "UserCode" text, "UserName" text, "ResultType" integer) LANGUAGE sql STABLE AS $$
    SELECT r."EventId", r."EventTypeCode", r."EventTypeName", r."EventDate", r."EventDateLocal", r."BuyerProcessCode", r."SupplierProcessCode",
           r."DocUID", r."DocType", r."CompanyCode", r."CompanyName", r."UserCode", r."UserName", r."ResultType"
      FROM dbo.BTLogPOTSearchV2("EventTypeCode", "EventDateFrom", "EventDateTo", "BuyerProcessCode", "SupplierProcessCode", "DocUID", "DocType",
           "CompanyCode", "UserCode", "ResultType", "StartIdx", "EndIdx", "OrderParam") AS r;
$$;

-- The kinds of object the indexing log (NIELog) holds.
CREATE FUNCTION dbo.NIELogObjectTypesFromNIELog()
RETURNS TABLE ("Name" text) LANGUAGE sql STABLE AS $$
    SELECT DISTINCT t."NIEClassName" FROM dbo.NIELog AS t WHERE t."NIEClassName" IS NOT NULL ORDER BY 1;
$$;

-- Second pass: the transactions enlisted in a BTLog (BTLog.EnlistedTransactions, child's "ParentTransaction").
CREATE FUNCTION dbo.BTLogByBTLogEnlistedTransactions("BTLogId" bigint)
RETURNS SETOF dbo.BTLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BTLog AS t WHERE t."ParentTransaction" = BTLogByBTLogEnlistedTransactions."BTLogId" ORDER BY t."Id";
$$;

CREATE FUNCTION dbo.BTLogByBTLogEnlistedTransactionsWithoutAuditFields("BTLogId" bigint)
RETURNS SETOF dbo.BTLog LANGUAGE sql STABLE AS $$
    SELECT * FROM dbo.BTLog AS t WHERE t."ParentTransaction" = BTLogByBTLogEnlistedTransactionsWithoutAuditFields."BTLogId" ORDER BY t."Id";
$$;
