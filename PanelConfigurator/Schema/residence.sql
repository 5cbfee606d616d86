-- Residence (server) database: <server>.db. Columns come from the program's SQL and Dapper models.
-- myDefs.serverDbEmptyPath builds the empty database from this file at first use; it is at
-- myDefs.lastDbVersion, so PromptDBUpdate runs no step on it.
BEGIN;
CREATE TABLE Settings (Id INTEGER PRIMARY KEY AUTOINCREMENT, [Key] VARCHAR, [Value] TEXT, isResource INTEGER DEFAULT 0, AuthLevel INTEGER DEFAULT 0, MenuName VARCHAR,
  LocalAlarmMP3 VARCHAR, Version INTEGER, MobileScreenPass VARCHAR, AlarmPass VARCHAR, MobilePort INTEGER, PowerOnEthernet INTEGER, ResidenceNo VARCHAR, Blok VARCHAR);
CREATE TABLE SettingTypes (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, [Type] INTEGER);
CREATE TABLE Locations (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, IconResourcesId INTEGER, ViewOrder INTEGER, LangId INTEGER, memo TEXT, ParentId INTEGER,
  AuthLevel INTEGER DEFAULT 0, PropertyType INTEGER, faName VARCHAR);
CREATE TABLE Devices (Id INTEGER PRIMARY KEY AUTOINCREMENT, ObjectType INTEGER, Name VARCHAR, IconResourcesId INTEGER, DeviceType INTEGER, LocationId INTEGER, ViewOrder INTEGER,
  Visibility INTEGER, isLogic INTEGER, LangId INTEGER, SecondType INTEGER, AuthLevel INTEGER DEFAULT 0, PropertyType INTEGER, ParentId INTEGER, memo TEXT);
CREATE TABLE DevicesAttributes (DeviceId INTEGER, [Key] VARCHAR, [Value] TEXT, isAddress INTEGER DEFAULT 0);
CREATE INDEX DevicesAttributesDevice ON DevicesAttributes (DeviceId, [Key]);
CREATE TABLE DevicesTypes (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR);
CREATE TABLE ObjectTypes (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR);
CREATE TABLE FinancialTypes (Id INTEGER PRIMARY KEY AUTOINCREMENT, [Type] VARCHAR);
CREATE TABLE Preset (Id INTEGER PRIMARY KEY AUTOINCREMENT, PresetType INTEGER, Definition VARCHAR, PresetId INTEGER, PresetName VARCHAR, LanguageId INTEGER, AuthLevel INTEGER DEFAULT 0,
  ViewOrder INTEGER, Visibility INTEGER, IconResourcesId INTEGER);
CREATE TABLE PresetLanguages (Id INTEGER PRIMARY KEY, LanguageCode VARCHAR, Memo VARCHAR, Visibility INTEGER);
CREATE TABLE Languages (Id INTEGER PRIMARY KEY AUTOINCREMENT, ItemId INTEGER, Language VARCHAR, Code VARCHAR, [Value] TEXT);
CREATE INDEX LanguagesItem ON Languages (ItemId, Language);
CREATE TABLE Menu (Id INTEGER PRIMARY KEY AUTOINCREMENT, ResidenceNo VARCHAR, ParentId INTEGER, Position VARCHAR, ModulName VARCHAR, Icon VARCHAR, Child INTEGER, SubMenu INTEGER,
  XMLName VARCHAR, ClassName1 VARCHAR, ClassName2 VARCHAR, Visibility INTEGER, ViewOrder INTEGER, MenuName VARCHAR, IconResourcesId INTEGER, Params TEXT, LangId INTEGER,
  AuthLevel INTEGER DEFAULT 0);
CREATE TABLE MenuFunctions (Id INTEGER PRIMARY KEY AUTOINCREMENT, MenuId INTEGER, FunctionName VARCHAR, IconResourcesId INTEGER, Visibility INTEGER, LangId INTEGER, [Type] INTEGER, memo TEXT);
CREATE TABLE Scenarios (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, IconResourcesId INTEGER, Visibility INTEGER, LangId INTEGER, ViewOrder INTEGER, AuthLevel INTEGER DEFAULT 0,
  PropertyType INTEGER, faName VARCHAR);
CREATE TABLE ScenarioDevices (Id INTEGER PRIMARY KEY AUTOINCREMENT, [Type] INTEGER, ParentId INTEGER, DeviceId INTEGER, DeviceActionType INTEGER, DeviceSetValue VARCHAR,
  ActionTime VARCHAR, DaysToRun VARCHAR, Active INTEGER, memo TEXT, faName VARCHAR);
CREATE TABLE Job (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, [Type] INTEGER, Parameters TEXT, Visibility INTEGER, ViewOrder INTEGER);
CREATE TABLE Jobs (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, [Value] TEXT, Visibility INTEGER, ViewOrder INTEGER);
CREATE TABLE Schedules (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, IsActive INTEGER, Jobs INTEGER, Triggers INTEGER, [Value] TEXT, Visibility INTEGER, ViewOrder INTEGER);
CREATE TABLE Triggers (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, StartPoint TEXT, StopPoint TEXT, [Type] INTEGER, [Value] TEXT);
CREATE TABLE Cached (Id INTEGER PRIMARY KEY AUTOINCREMENT, DeviceId INTEGER, [Value] TEXT);
CREATE TABLE LogicRules (LogicRuleId INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, CompareValueType INTEGER DEFAULT 0, DeviceId INTEGER, DeviceType INTEGER, ParentId INTEGER, ReadAddress1 VARCHAR,
  CompareValue VARCHAR, LogicCondition INTEGER, Description TEXT, PresetName VARCHAR);
CREATE TABLE LogicCombination (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, [Value] TEXT, ItemOrder INTEGER, Description TEXT, Version INTEGER DEFAULT 1);
CREATE TABLE LogicActions (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, LogicCombId INTEGER, DeviceType INTEGER, Params TEXT, ItemOrder INTEGER, Description TEXT, DeviceId INTEGER);
CREATE TABLE Thermostat (Id INTEGER PRIMARY KEY AUTOINCREMENT, [Key] TEXT, [Value] TEXT);
CREATE TABLE Services (Id INTEGER PRIMARY KEY AUTOINCREMENT, [Type] INTEGER, ServiceCode INTEGER, Name VARCHAR, LocalAddress VARCHAR, RemoteAddress VARCHAR, ExtraField TEXT,
  Visibility INTEGER, ViewOrder INTEGER, memo TEXT, AuthLevel INTEGER DEFAULT 0, LangId INTEGER, IconResourcesId INTEGER DEFAULT 0);
CREATE TABLE SiteManagement (Id INTEGER PRIMARY KEY AUTOINCREMENT, [Type] INTEGER, ServiceCode INTEGER, Name VARCHAR, LocalAddress VARCHAR, RemoteAddress VARCHAR, ExtraField TEXT,
  Visibility INTEGER, ViewOrder INTEGER, memo TEXT, AuthLevel INTEGER DEFAULT 0, LangId INTEGER, IconResourcesId INTEGER DEFAULT 0);
CREATE TABLE ResourcesUrl (Id INTEGER PRIMARY KEY, [Type] INTEGER, [Value] TEXT, WSType INTEGER, Notes TEXT, AuthLevel INTEGER DEFAULT 0);
CREATE TABLE ResourcesAssets (Id INTEGER PRIMARY KEY AUTOINCREMENT, [Type] INTEGER, Name VARCHAR, memo TEXT);
CREATE TABLE ResourcesCamera (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, IP VARCHAR, External_IP VARCHAR, LangId INTEGER, ViewOrder INTEGER, Visibility INTEGER,
  IconResourcesId INTEGER, AuthLevel INTEGER DEFAULT 0);
CREATE TABLE DoorActions (Id INTEGER, DeviceId INTEGER, [Key] VARCHAR, [Value] VARCHAR, ViewOrder INTEGER);
CREATE TABLE Contact (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, Number VARCHAR, RTSPURL VARCHAR, IMGURL VARCHAR, PropertyType INTEGER, LangId INTEGER, ViewOrder INTEGER,
  Visibility INTEGER, IconResourcesId INTEGER, AuthLevel INTEGER DEFAULT 0, faName VARCHAR);
CREATE TABLE Warnings (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, WarningType INTEGER, Status INTEGER, Params TEXT, IconResourcesId INTEGER, LangId INTEGER,
  Visibility INTEGER, ViewOrder INTEGER, AuthLevel INTEGER DEFAULT 0);
CREATE TABLE Timer (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, PropertyType INTEGER, ViewOrder INTEGER, Visibility INTEGER, Active INTEGER, StartDate VARCHAR,
  StopDate VARCHAR, LangId INTEGER);
CREATE TABLE TimerDevices (Id INTEGER PRIMARY KEY AUTOINCREMENT, ParentId INTEGER, DeviceId INTEGER, DeviceSetValue VARCHAR);
CREATE TABLE OnStartUp (Id INTEGER PRIMARY KEY AUTOINCREMENT, ServiceName VARCHAR, Run INTEGER, Note TEXT);
CREATE TABLE OnStartUpValues (Id INTEGER PRIMARY KEY AUTOINCREMENT, OnStartUpId INTEGER, [Value] TEXT, Name VARCHAR, ValueType VARCHAR);
CREATE TABLE ScreenSavers (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR);
CREATE TABLE UpdateService (Id INTEGER PRIMARY KEY AUTOINCREMENT, Tipi VARCHAR, Location VARCHAR);
CREATE TABLE RemoteControl (Id INTEGER PRIMARY KEY AUTOINCREMENT, IpAddress VARCHAR, Port INTEGER);
CREATE TABLE RemoteControlItems (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, Code VARCHAR);
CREATE TABLE Messages (Id INTEGER PRIMARY KEY AUTOINCREMENT, [Type] INTEGER, Sender VARCHAR(200), Date DATETIME, Subject VARCHAR(200), Content VARCHAR(200), Link TEXT,
  Status INTEGER, memo TEXT);
CREATE TABLE AllOpenClose (Id INTEGER PRIMARY KEY AUTOINCREMENT, DeviceId INTEGER, ObjectType INTEGER, LocationId INTEGER, DeviceActionType INTEGER, SetValue VARCHAR(200), memo TEXT);
CREATE TABLE Users (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name VARCHAR, Password VARCHAR, AuthLevel INTEGER DEFAULT 0);

INSERT INTO Locations (Id, Name, ViewOrder, LangId, ParentId) VALUES (1, 'Home', 0, 0, 0);
INSERT INTO SiteManagement (Id, [Type], Name, LocalAddress, RemoteAddress, Visibility, ViewOrder) VALUES (1, 1, 'Kurumsal', '', '', 0, 1), (2, 1, 'QRMenu', '', '', 0, 2),
  (3, 1, 'Tahakkuk', '', '', 0, 3);
INSERT INTO Settings ([Key], [Value]) VALUES ('DBVersion', '32'), ('NewDb', '1'), ('Notes', ''), ('ResidenceNo', ''), ('Blok', ''),
  ('ScreenSaver', 'digitalsaat'), ('ScreenSaverBrightness', '0.7'), ('ScreenSaverPassword', '0'), ('ScreenSaverTime', '1'), ('ScreenSaverPasswordCheck', '0'),
  ('OnBootJobsId', ''), ('ProjectLogoVisibility', '1'), ('IsKnxStatusVisibility', '1'), ('IsSystemLocal', '0'), ('SystemHaveDSC', '0'), ('DscVersion', '2'),
  ('RoomTemperatureVisibility', '0'), ('SystemInOutType', '1'), ('SystemActionLock', '1'), ('ScreenWeatherUpdate', '1'), ('ScreenTimeUpdate', '1'),
  ('TechnicalSupportWebSite', 'https://support.vendor.example/contact'), ('ContactKeypadVisibility', '1'), ('KNXEnabled', '1');
INSERT INTO Thermostat ([Key], [Value]) VALUES ('ThermostatRoomController', '0'), ('SendTemperatureSensorToKNX', '0'), ('ControlMethodType', '1'),
  ('HeatSendingCommandValuePeriodically', '0'), ('CoolSendingCommandValuePeriodically', '0'), ('HeatSendIndicationRequired', '0'), ('CoolSendIndicationRequired', '0'),
  ('SetPointSetType', '1'), ('SetPointDifferenceAfterNewMode', '0'), ('TemperatureSourceEnable', '0');
-- The bus element types (PresetType 1) that the control, door-action and alarm editors list.
INSERT INTO Preset (Id, PresetType, Definition, PresetId, PresetName, Visibility) VALUES (1, 1, 'DeviceType', 1, 'KNX', 1), (2, 1, 'DeviceType', 2, 'IO', 1),
  (5, 1, 'DeviceType', 5, 'URL', 1), (10, 1, 'DeviceType', 10, 'EIO', 1);
-- One blank icon for each icon list the editors fill (images/<folder>/icon.png): locations,
-- scenarios, alarms, services, site links, air conditioning, general devices, lights, curtains.
INSERT INTO ResourcesAssets ([Type], Name) VALUES (15, 'icon.png'), (16, 'icon.png'), (17, 'icon.png'), (18, 'icon.png'),
  (21, 'icon.png'), (27, 'icon.png'), (28, 'icon.png'), (29, 'icon.png'), (30, 'icon.png');
COMMIT;
