-- Reasons a medication was stopped (~/AdminAddEditMedications.aspx): the top-level reasons (PARENT_ID and
-- Extention_Parent_ID 0), the intolerance extensions of reason 2 (Extention_Parent_ID 2) and its adverse
-- events (PARENT_ID 2). The page's code knows reasons 2 and 6 by id.
INSERT INTO "MSSR"."MSSR_MEDICATION_REASON_STOPPED" ("ID", "REASON_STOPPED", "PARENT_ID", "Extention_Parent_ID") VALUES
  (1, 'Lack of efficacy', 0, 0),
  (2, 'Adverse events', 0, 0),
  (3, 'Patient preference', 0, 0),
  (4, 'Pregnancy or planned pregnancy', 0, 0),
  (5, 'Cost or insurance', 0, 0),
  (6, 'Other', 0, 0),
  (7, 'Intolerance to medication', 0, 2),
  (8, 'No intolerance', 0, 2),
  (9, 'Injection site reaction', 2, 0),
  (10, 'Flu-like symptoms', 2, 0),
  (11, 'Abnormal liver tests', 2, 0),
  (12, 'Infection', 2, 0),
  (13, 'Depression', 2, 0)
ON CONFLICT ("ID") DO NOTHING;
SELECT setval(pg_get_serial_sequence('"MSSR"."MSSR_MEDICATION_REASON_STOPPED"', 'ID'),
  (SELECT max("ID") FROM "MSSR"."MSSR_MEDICATION_REASON_STOPPED"));
