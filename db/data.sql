-- Reference data the registry needs: the registry, its roles (MSSR.Security.MssrRoleCode), what each role reaches,
-- the national institution and a few stations, and the database configuration entries.
INSERT INTO "dbo"."STD_REGISTRY" ("ID", "CODE", "NAME") VALUES (1, 'MSSR', 'Multiple Sclerosis Surveillance Registry');

INSERT INTO "dbo"."STD_INSTITUTION" ("ID", "STATIONNUMBER", "VISTANAME", "NAME", "VISN_ID") VALUES
  (1, '101', 'VHA', 'National', NULL),
  (2, '442', 'CHEYENNE VAMC', 'Cheyenne', 19),
  (3, '931', 'TEST SITE', 'Test Site', 19),
  (4, '640', 'PALO ALTO HCS', 'Palo Alto', 21);

INSERT INTO "dbo"."STD_ROLE" ("ID", "CODE", "NAME", "STD_REGISTRY_ID") VALUES
  (407, 'MSSR_SYSTEM_ADMINISTRATOR', 'MSSR System Administrator', 1),
  (408, 'MSSR_NATIONAL', 'MSSR National', 1),
  (409, 'MSSR_LOCAL_ADMINISTRATOR', 'MSSR Local Administrator', 1),
  (410, 'MSSR_LOCAL', 'MSSR Local', 1),
  (411, 'MSSR_NATIONAL_READONLY', 'MSSR National Read Only', 1),
  (412, 'MSSR_LOCAL_READONLY', 'MSSR Local Read Only', 1);

-- Every role reaches the patient and reporting pages; the administrator also the administration pages.
INSERT INTO "dbo"."ROLE_PERMISSION" ("STD_ROLE_ID", "APPOBJECT_CODE", "READ_ONLY", "INSERT_ALLOWED", "UPDATE_ALLOWED", "DELETE_ALLOWED")
SELECT r."ID", c.code, r."ID" IN (411, 412), r."ID" NOT IN (411, 412), r."ID" NOT IN (411, 412), r."ID" NOT IN (411, 412)
FROM "dbo"."STD_ROLE" r
CROSS JOIN (VALUES ('MSSR DEFAULT'), ('MSSR PATIENTS'), ('MSSR ASSESSMENTS'), ('MSSR PATIENT_DETAIL'), ('MSSR Pharmacy'),
  ('MSSR Prosthetics'), ('MSSR Radiology'), ('MSSR Lab'), ('MSSR FeeInpatient'), ('MSSR FeeServiceProvided'),
  ('MSSR FeePharmacy'), ('MSSR DEFAULT REPORTING')) AS c(code);
INSERT INTO "dbo"."ROLE_PERMISSION" ("STD_ROLE_ID", "APPOBJECT_CODE", "INSERT_ALLOWED", "UPDATE_ALLOWED", "DELETE_ALLOWED")
SELECT 407, c.code, true, true, true
FROM (VALUES ('MSSR ADMIN LIST USERS'), ('MSSR ADMIN EDIT USERS'), ('MSSR ADMIN EDIT MEDICATIONS'), ('MSSR ADMIN USER ROLE'),
  ('MSSR SYSTEM AVAILABILITY')) AS c(code);

-- Survey types: the enrolment assessment / MS Assessment Tool (30, code MSAT).
INSERT INTO "dbo"."STD_SURVEY_TYPE" ("ID", "CODE", "NAME", "IS_ACTIVE", "REGISTRY_ID") VALUES
  (30, 'MSAT', 'MS Assessment Tool', true, 1);

INSERT INTO "dbo"."APPLICATION_STATUS" ("REGISTRY_CODE", "PROCESS_FLAG", "MESSAGE") VALUES ('MSSR', 0, NULL);
