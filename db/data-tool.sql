-- Reference data of the MS Assessment Tool. Ids 13000 and up.
-- The choices of the disease-modifying therapy question (rblQIG, question "QIG" of the MSAT survey type; the page
-- compares the choice names 1 and 2).
INSERT INTO "dbo"."STD_QUESTION" ("ID", "STD_SURVEY_TYPE_ID", "QUESTION_NUMBER", "QUESTION_TEXT") VALUES
  (13000, 30, 'QIG', 'Was a disease-modifying therapy started or stopped since the last assessment?');
INSERT INTO "dbo"."STD_QUESTION_CHOICE" ("STD_QUESTION_CHOICE_ID", "STD_QUESTION_ID", "CHOICE_NAME", "CHOICE_TEXT", "CHOICE_SORT_ORDER") VALUES
  (130001, 13000, '1', 'Started', 1),
  (130002, 13000, '2', 'Stopped', 2),
  (130003, 13000, '3', 'No change', 3);

-- The questions of the medication selection control's data sources (~/controls/MedicationSelection.ascx:
-- ObjectDataSourceQSJC and ObjectDataSourceQCardioTox, question numbers SJC and CardioTox of the MSAT survey type).
INSERT INTO "dbo"."STD_QUESTION" ("ID", "STD_SURVEY_TYPE_ID", "QUESTION_NUMBER", "QUESTION_TEXT") VALUES
  (13010, 30, 'SJC', 'JC virus antibody (serum)'),
  (13020, 30, 'CardioTox', 'Cardiotoxicity');
INSERT INTO "dbo"."STD_QUESTION_CHOICE" ("STD_QUESTION_CHOICE_ID", "STD_QUESTION_ID", "CHOICE_NAME", "CHOICE_TEXT", "CHOICE_SORT_ORDER") VALUES
  (130101, 13010, '1', 'Positive', 1),
  (130102, 13010, '2', 'Negative', 2),
  (130103, 13010, '3', 'Not tested', 3),
  (130201, 13020, '1', 'Yes', 1),
  (130202, 13020, '2', 'No', 2);

-- The corticosteroid control's use status (rblCortUseStatus): question "CORT" as the patient details data has it
-- (the same ids, kept when that data is loaded first).
INSERT INTO "dbo"."STD_QUESTION" ("ID", "STD_SURVEY_TYPE_ID", "QUESTION_NUMBER", "QUESTION_TEXT") VALUES
  (6004, 30, 'CORT', 'Corticosteroids taken') ON CONFLICT ("ID") DO NOTHING;
INSERT INTO "dbo"."STD_QUESTION_CHOICE" ("STD_QUESTION_CHOICE_ID", "STD_QUESTION_ID", "CHOICE_NAME", "CHOICE_TEXT", "CHOICE_SORT_ORDER") VALUES
  (60041, 6004, '1', 'No', 1),
  (60042, 6004, '2', 'Yes', 2) ON CONFLICT ("STD_QUESTION_CHOICE_ID") DO NOTHING;

-- The highest number of relapses question 12 takes (MSSRInstrumentsManager.SetMaxRelapsesQueryRange).
INSERT INTO "dbo"."APP_SETTING" ("NAME", "VALUE") VALUES ('MSSRMaxRelapses', '20');
