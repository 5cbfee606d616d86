-- Project database: <project>_db.db, the map of the project's blocks, flats and panels.
BEGIN;
CREATE TABLE Project (Id INTEGER PRIMARY KEY AUTOINCREMENT, BlockName VARCHAR, FlatName VARCHAR, ServerName VARCHAR, PanelName VARCHAR, PanelId VARCHAR, PanelType INTEGER,
  ProductType INTEGER, ProductSize INTEGER, ProductContent INTEGER, ProductForm INTEGER, OldIp VARCHAR, NewIP VARCHAR, ChangeIP INTEGER, isServer BOOLEAN, isRemoteClient BOOLEAN,
  hasLocalClient BOOLEAN, FlatNo VARCHAR, Notes TEXT, IsHeyPelvevelEnable INTEGER DEFAULT 0, IsPOEEnable INTEGER DEFAULT 0, LocalPort INTEGER, ExternalPort INTEGER);
CREATE TABLE ProjectSettings (Id INTEGER PRIMARY KEY AUTOINCREMENT, [Key] VARCHAR, [Value] TEXT);
CREATE TABLE DeviceIdValues (Id INTEGER PRIMARY KEY AUTOINCREMENT, ProjectId INTEGER, DeviceId VARCHAR, PanelType INTEGER);
CREATE TABLE DeviceIpConfiguration (Id INTEGER PRIMARY KEY AUTOINCREMENT, DeviceId INTEGER, NewIpFull VARCHAR, Gateway VARCHAR, Dns VARCHAR);
CREATE TABLE PanelPasswordConfig (Id INTEGER PRIMARY KEY AUTOINCREMENT, Username VARCHAR, OldPassword VARCHAR, CurrentPassword VARCHAR, HashPassword VARCHAR);
COMMIT;
-- Device Map: the panels' master password row FormPanelSetPassword fills (the root user, no password yet).
INSERT INTO PanelPasswordConfig (Id, Username, OldPassword, CurrentPassword, HashPassword) VALUES (1, 'root', NULL, NULL, NULL);
