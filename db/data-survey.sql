-- Survey types of the registry: the enrolment assessment (30) and the MS Assessment Tool (MSAT).
INSERT INTO "dbo"."STD_SURVEY_TYPE" ("ID", "CODE", "NAME", "IS_ACTIVE", "REGISTRY_ID") VALUES
  (30, 'MSAT', 'MS Assessment Tool', true, 1);
