-- Questions and choices of the MS Assessment Tool (survey type 30, code MSAT) that the tabular data entry page
-- (~/MSSR_Instruments/DataEntryTabular.aspx) lists through MSSRInstrumentsManager.GetChoicesByQuestionNumberandSurveyType
-- (question numbers 1 to 5) and reads with SelectAllQuestions (the texts of 1 to 4, and "HF", the health factors "question"
-- whose first choice holds the health factors). The choice texts are those of the data entry pages' markup.
INSERT INTO "dbo"."STD_QUESTION" ("ID", "STD_SURVEY_TYPE_ID", "QUESTION_NUMBER", "QUESTION_TEXT") VALUES
  (3001, 30, '1', 'Assessment Type:'),
  (3002, 30, '2', 'Interview Completed by:'),
  (3003, 30, '3', 'Patient race as defined by patient:'),
  (3004, 30, '4', 'Ethnicity as defined by patient:'),
  (3005, 30, '5', 'Biological family history of Multiple Sclerosis?'),
  (3006, 30, 'HF', 'Health Factors');
INSERT INTO "dbo"."STD_QUESTION_CHOICE" ("STD_QUESTION_CHOICE_ID", "STD_QUESTION_ID", "CHOICE_NAME", "CHOICE_TEXT", "CHOICE_SORT_ORDER") VALUES
  (300101, 3001, 'baseline', 'Baseline Assessment: Multiple Sclerosis (MS) or Neuromyelitis optica (NMO)', 1),
  (300102, 3001, 'annual', 'Annual Assessment: Multiple Sclerosis (MS) or Neuromyelitis optica (NMO)', 2),
  (300103, 3001, 'interim', 'Interim Assessment: Multiple Sclerosis (MS) or Neuromyelitis optica (NMO)', 3),
  (300104, 3001, 'medicationOnly', 'Medications Only: Note,  you must have complete MS/NMO medication history available to complete the medication section in the Baseline, Annual, and Interim Assessments.', 4),
  (300201, 3002, 'telephone', 'Telephone', 1),
  (300202, 3002, 'video', 'Clinical Video Conferencing', 2),
  (300203, 3002, 'inPerson', 'In person assessment', 3),
  (300301, 3003, 'americanIndian', 'American Indian or Alaska Native', 1),
  (300302, 3003, 'asian', 'Asian', 2),
  (300303, 3003, 'black', 'Black or African American', 3),
  (300304, 3003, 'pacificIslander', 'Native Hawaiian or other Pacific Islander', 4),
  (300305, 3003, 'white', 'White', 5),
  (300306, 3003, 'other', 'Other', 6),
  (300401, 3004, 'hispanic', 'Hispanic', 1),
  (300402, 3004, 'notHispanic', 'Not Hispanic', 2),
  (300501, 3005, 'unknown', 'Unknown', 1),
  (300502, 3005, 'none', 'None', 2),
  (300503, 3005, 'yes', 'Yes', 3),
  (300601, 3006, 'healthFactors', 'Health Factors', 1);
