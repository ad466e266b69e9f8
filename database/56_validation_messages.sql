-- The validation messages that the Validate methods of 009's entities (Folder, ContentItem, MetaObjectContext,
-- MetaUserAttribute, ImpExpConfig, ImpExpConfigMapping, BatchInputProcess) ask the service locator's
-- ILanguageService for: 055's LanguageService.GetValidationMessageTranslatated reads the sentence of type
-- ValidationMessage (19) with that code (GetSentenceValueBusinessTransaction), in the caller's language or
-- else the master language (MasterLanguageCode en-US). Shipped as 79_translator_web.sql ships the export's
-- messages: a group of type ValidationMessages (9) per entity, named as the codes up to their ValidationMessages
-- part, and each sentence's value in the master language, the plainest text (the field and that it is required).
-- The master language is added here when the database has none yet (79_translator_web.sql adds it too).
INSERT INTO dbo.Language ("ActivationState", "Code", "Description", "Name") VALUES (1, 'en-US', 'English', 'English')
    ON CONFLICT ("Code") DO NOTHING;

CREATE TEMPORARY TABLE validation_message (code text, value text);
INSERT INTO validation_message (code, value) VALUES
    ('CommonLibrary.Common.Folder.ValidationMessages.Name.requiredName', 'Name is required.'),
    ('CommonLibrary.Common.ContentItem.ValidationMessages.Name.requiredName', 'Name is required.'),
    ('CommonLibrary.Common.ContentItem.ValidationMessages.Description.requiredDescription', 'Description is required.'),
    ('CommonLibrary.Common.ContentItem.ValidationMessages.Code.requiredCode', 'Code is required.'),
    ('CommonLibrary.Common.MetaObjectContext.ValidationMessages.Name.requiredName', 'Name is required.'),
    ('CommonLibrary.Common.MetaObjectContext.ValidationMessages.FieldName.requiredFieldName', 'Field name is required.'),
    ('CommonLibrary.Common.MetaObjectContext.ValidationMessages.Value.requiredFieldValue', 'Field value is required.'),
    ('CommonLibrary.Common.MetaObjectContext.ValidationMessages.ObjectClassName.requiredObjectClassName', 'Object class name is required.'),
    ('CommonLibrary.Common.MetaObjectContext.ValidationMessages.PageIdentification.requiredPageIdentification', 'Page identification is required.'),
    ('CommonLibrary.Common.MetaObjectContext.ValidationMessages.PageIdentification.requiredAtLeastOnePageIdentification', 'At least one page identification is required.'),
    ('CommonLibrary.Common.MetaObjectContext.ValidationMessages.MetaUserAttribute.requiredMetaUserAttribute', 'User attribute is required.'),
    ('CommonLibrary.Common.MetaObjectContext.ValidationMessages.MetaUserAttribute.requiredAtLeastOneMetaUserAttribute', 'At least one user attribute is required.'),
    ('CommonLibrary.Common.MetaUserAttribute.ValidationMessages.Name.requiredName', 'Name is required.'),
    ('CommonLibrary.Common.MetaUserAttribute.ValidationMessages.Key.requiredKey', 'Key is required.'),
    ('CommonLibrary.Common.MetaUserAttribute.ValidationMessages.Type.requiredType', 'Type is required.'),
    ('CommonLibrary.Importexport.ImpExpConfig.ValidationMessages.IsPublic.requiredIsPublic', 'Is public is required.'),
    ('CommonLibrary.Importexport.ImpExpConfig.ValidationMessages.ObjectName.requiredObjectNAme', 'Object name is required.'),
    ('CommonLibrary.Importexport.ImpExpConfig.ValidationMessages.KeyOwner.requiredKeyOwner', 'Key owner is required.'),
    ('CommonLibrary.Importexport.ImpExpConfigMapping.ValidationMessages.IsUsedToMatch.requiredIsUsedToMacth', 'Is used to match is required.'),
    ('CommonLibrary.Importexport.ImpExpConfigMapping.ValidationMessages.IsMandatory.requiredIsMandatory', 'Is mandatory is required.'),
    ('CommonLibrary.Importexport.ImpExpConfigMapping.ValidationMessages.EntityPropertyName.requiredEntityPropertyName', 'Entity property name is required.'),
    ('CommonLibrary.Importexport.ImpExpConfigMapping.ValidationMessages.ExternalColumnName.requiredExternalColumnName', 'External column name is required.'),
    ('CommonLibrary.Batchinput.BatchInputProcess.ValidationMessages.BatchInputFileId.requiredBatchInputFile', 'Batch input file is required.');

INSERT INTO dbo.SentenceGroup ("Code", "Description", "GroupType")
SELECT DISTINCT substring(m.code FROM '^(.*\.ValidationMessages)\.'), substring(m.code FROM '^(.*\.ValidationMessages)\.'), 9
  FROM validation_message AS m;
INSERT INTO dbo.Sentence ("Code", "Description", "Group", "SentenceType")
SELECT m.code, m.code, g."Id", 19
  FROM validation_message AS m
  JOIN dbo.SentenceGroup AS g ON g."Code" = substring(m.code FROM '^(.*\.ValidationMessages)\.') AND g."GroupType" = 9;
INSERT INTO dbo.SentenceValue ("Language", "Sentence", "Value")
SELECT l."Id", s."Id", m.value
  FROM validation_message AS m
  JOIN dbo.Sentence AS s ON s."Code" = m.code AND s."SentenceType" = 19
  JOIN dbo.Language AS l ON l."Code" = 'en-US';
DROP TABLE validation_message;
