-- Settings of the instrument area (read with Helpers.GetDBConfigEntry): which clinical record service the instruments
-- use (mdws or via) and what they send VIA to name themselves. The credentials stay placeholders: the stand-ins check none.
INSERT INTO "dbo"."APP_SETTING" ("NAME", "VALUE") VALUES
  ('MSSRServiceToUse', 'mdws'),
  ('MSSRServiceRequestingApp', 'MSSR'),
  ('MSSRServiceCred1', '<via-consuming-app-token>'),
  ('MSSRServiceCred2', '<via-consuming-app-password>');
