-- The SMS sender's database dbsms.mdb (SQLite under the Jet stand-in): tables and seed rows.
CREATE TABLE Property (ID INTEGER PRIMARY KEY AUTOINCREMENT, LoginSMSC VARCHAR(50) DEFAULT '', PasswordSMSC VARCHAR(50) DEFAULT '',
  LastBalance DOUBLE DEFAULT 0, Proxy BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0, AdressPr VARCHAR(255) DEFAULT '',
  PortPr INT NOT NULL ON CONFLICT REPLACE DEFAULT 0, LoginPr VARCHAR(50) DEFAULT '', PassPr VARCHAR(50) DEFAULT '',
  Email VARCHAR(255) DEFAULT '', SMTPServer VARCHAR(255) DEFAULT '', SMTPPort INT NOT NULL ON CONFLICT REPLACE DEFAULT 25,
  SMTPName VARCHAR(255) DEFAULT '', SMTPPass VARCHAR(255) DEFAULT '', SMTPSSL BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  CountBL INT NOT NULL ON CONFLICT REPLACE DEFAULT 2, UseEnterPass BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  UsePacket BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0, CountPacket INT NOT NULL ON CONFLICT REPLACE DEFAULT 100,
  LastPacket INT NOT NULL ON CONFLICT REPLACE DEFAULT 0, UniqInGroup BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  CountPacketQuery INT DEFAULT 100, PrintFormat INT DEFAULT 0, AAFFile INT DEFAULT 0,
  SmallMenu BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0);
CREATE TABLE tGroupCustomer (ID INTEGER PRIMARY KEY AUTOINCREMENT, NameGroup VARCHAR(255),
  ParentRoot INT NOT NULL ON CONFLICT REPLACE DEFAULT 0, Description VARCHAR(255));
CREATE TABLE tCustomer (ID INTEGER PRIMARY KEY AUTOINCREMENT, PhoneCust VARCHAR(50), NameCust VARCHAR(50), Name2Cust VARCHAR(50),
  SurnameCust VARCHAR(50), SexCust INT NOT NULL ON CONFLICT REPLACE DEFAULT 0, BirthdayCust DATETIME, Mail VARCHAR(50),
  IDGroup INT NOT NULL ON CONFLICT REPLACE DEFAULT 0, Pole1 VARCHAR(255), Pole2 VARCHAR(255), Pole3 VARCHAR(255), Pole4 DATETIME);
CREATE TABLE BlackList (ID INTEGER PRIMARY KEY AUTOINCREMENT, Phone VARCHAR(50));
CREATE TABLE StatusSMS (CodeStatus INT PRIMARY KEY, NameStatus VARCHAR(50));
CREATE TABLE GurnalSMS (ID INTEGER PRIMARY KEY AUTOINCREMENT, ID_SMS VARCHAR(255), PhoneCust VARCHAR(50), NameAddress VARCHAR(50),
  CountSMS INT NOT NULL ON CONFLICT REPLACE DEFAULT 0, TextSMS MEMO, STATUS INT NOT NULL ON CONFLICT REPLACE DEFAULT 0, DateSMS DATETIME);
CREATE TABLE TempSMS (ID INTEGER PRIMARY KEY AUTOINCREMENT, PhoneCust VARCHAR(50), NameAddress VARCHAR(50),
  CountSMS INT NOT NULL ON CONFLICT REPLACE DEFAULT 0, TextSMS MEMO, IsFlash BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0,
  IsDate DATETIME, TimeLife INT DEFAULT 0, ErrorField MEMO, Packet INT, NumInPacket INT);
CREATE TABLE SenderSMS (ID INTEGER PRIMARY KEY AUTOINCREMENT, NameAdress VARCHAR(50), DefaultName BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0);
CREATE TABLE sLocalTime (id INTEGER PRIMARY KEY, NameZone VARCHAR(50), TextZone VARCHAR(255),
  ValueZone INT NOT NULL ON CONFLICT REPLACE DEFAULT 3, SelectZone BIT NOT NULL ON CONFLICT REPLACE DEFAULT 0);
CREATE TABLE sTranslit (id INTEGER PRIMARY KEY AUTOINCREMENT, RU VARCHAR(10), EN VARCHAR(10));
CREATE TABLE Pattern (id INTEGER PRIMARY KEY AUTOINCREMENT, NamePattern VARCHAR(255), TextPattern MEMO);
CREATE TABLE Gurnal_Event (ID INTEGER PRIMARY KEY AUTOINCREMENT, [Date] DATETIME, [Time] DATETIME, TypeEvent VARCHAR(255), TextEvent MEMO);

INSERT INTO Property DEFAULT VALUES;
INSERT INTO StatusSMS VALUES (0, 'В очереди'), (1, 'Отправлено'), (2, 'Доставлено'), (3, 'Ошибка доставки');
INSERT INTO sLocalTime VALUES (2, 'Калининград', 'Калининград (UTC+2)', 2, 0), (3, 'Москва', 'Москва (UTC+3)', 3, -1),
  (4, 'Самара', 'Самара (UTC+4)', 4, 0), (5, 'Екатеринбург', 'Екатеринбург (UTC+5)', 5, 0), (6, 'Омск', 'Омск (UTC+6)', 6, 0),
  (7, 'Красноярск', 'Красноярск (UTC+7)', 7, 0), (8, 'Иркутск', 'Иркутск (UTC+8)', 8, 0), (9, 'Якутск', 'Якутск (UTC+9)', 9, 0),
  (10, 'Владивосток', 'Владивосток (UTC+10)', 10, 0), (11, 'Магадан', 'Магадан (UTC+11)', 11, 0), (12, 'Камчатка', 'Камчатка (UTC+12)', 12, 0);
INSERT INTO sTranslit (RU, EN) VALUES ('А', 'A'), ('а', 'a'), ('Б', 'B'), ('б', 'b'), ('В', 'V'), ('в', 'v'), ('Г', 'G'), ('г', 'g'), ('Д', 'D'), ('д', 'd'), ('Е', 'E'),
  ('е', 'e'), ('Ё', 'E'), ('ё', 'e'), ('Ж', 'ZH'), ('ж', 'zh'), ('З', 'Z'), ('з', 'z'), ('И', 'I'), ('и', 'i'), ('Й', 'Y'), ('й', 'y'),
  ('К', 'K'), ('к', 'k'), ('Л', 'L'), ('л', 'l'), ('М', 'M'), ('м', 'm'), ('Н', 'N'), ('н', 'n'), ('О', 'O'), ('о', 'o'), ('П', 'P'),
  ('п', 'p'), ('Р', 'R'), ('р', 'r'), ('С', 'S'), ('с', 's'), ('Т', 'T'), ('т', 't'), ('У', 'U'), ('у', 'u'), ('ф', 'f'), ('Ф', 'F'),
  ('Х', 'H'), ('х', 'h'), ('Ц', 'C'), ('ц', 'c'), ('Ч', 'CH'), ('ч', 'ch'), ('Ш', 'SH'), ('ш', 'sh'), ('Ы', 'Y'), ('ы', 'y'), ('Щ', 'SCH'),
  ('щ', 'sch'), ('Ь', ''), ('ь', ''), ('Ъ', ''), ('ъ', ''), ('Э', 'E'), ('э', 'e'), ('Ю', 'YU'), ('ю', 'yu'), ('Я', 'YA'), ('я', 'ya');
