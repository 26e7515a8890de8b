-- Schema and seed rows of obakdb.db, the SQLite database of MelvalorDbEntities (AutoBackup.Model).
-- Create the database with: sqlite3 obakdb.db < obakdb.sql

CREATE TABLE "TaskGroups" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Title" nvarchar
);

CREATE TABLE "Tasks" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "TaskGroupId" integer NOT NULL,
    "TaskName" nvarchar,
    "TaskTime" nvarchar,
    "DatabaseName" nvarchar,
    "InstanceName" nvarchar,
    "TaskType" nvarchar,
    "DestinationFolder" nvarchar,
    "DestinationUsername" nvarchar,
    "DestinationPassword" nvarchar,
    "WeekDays" nvarchar,
    "Username" nvarchar,
    "Password" nvarchar,
    "Mobile" nvarchar,
    "Email" nvarchar,
    "Filepassword" nvarchar,
    "DropboxToken" nvarchar,
    "ServerType" integer,
    "ServerName2" nvarchar,
    "RepeatInterval" integer,
    "FtpId" integer,
    "ArvanId" integer,
    "OneDriveId" integer,
    "GoogleDriveId" integer,
    "DropboxId" integer,
    "IsSyncWithApi" bit,
    "IsActive" bit,
    "MegaUploadId" integer,
    FOREIGN KEY ("TaskGroupId") REFERENCES "TaskGroups" ("Id")
);

CREATE TABLE "BackUp" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "BackName" nvarchar,
    "BackUpTime" nvarchar,
    "TaskId" integer NOT NULL,
    "SourceFolder" nvarchar,
    "SourceUsername" nvarchar,
    "SourcePassword" nvarchar,
    "BackUpType" nvarchar,
    "JobType" nvarchar,
    "JobWeek" nvarchar,
    "LimitCount" integer,
    "MinVolume" integer,
    "IsDatabase" bit,
    "IsTransferAll" bit,
    "IsCut" bit,
    "IsYesterdayFile" bit,
    "IsDifferentialFile" bit,
    "AttachEmail" bit,
    "IsTodayFile" bit,
    FOREIGN KEY ("TaskId") REFERENCES "Tasks" ("Id")
);

CREATE TABLE "TaskActivityLog" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "TaskId" integer NOT NULL,
    "EmailStatus" integer NOT NULL,
    "SmsStatus" integer NOT NULL,
    "ArvanCloudStatus" integer NOT NULL,
    "DropboxStaus" integer NOT NULL,
    "GoogleDriveStatus" integer NOT NULL,
    "OneDriveStatus" integer NOT NULL,
    "MegaUploadStatus" integer NOT NULL,
    "FTPStatus" integer NOT NULL,
    "FileSize" integer NOT NULL,
    "IsDone" bit NOT NULL,
    "SyncWithApi" bit NOT NULL,
    "CreateDate" datetime NOT NULL,
    "FastExec" bit NOT NULL,
    FOREIGN KEY ("TaskId") REFERENCES "Tasks" ("Id")
);

CREATE TABLE "AppSetting" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "FirstName" nvarchar,
    "LastName" nvarchar,
    "Mobile" nvarchar,
    "LastCheck" nvarchar,
    "Serial" nvarchar,
    "Data" nvarchar
);

CREATE TABLE "BackupSetting" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "ComputerName" nvarchar,
    "ComputerPassword" nvarchar
);

CREATE TABLE "CloudStorageSetting" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Type" integer NOT NULL,
    "Directory" nvarchar,
    "Token" nvarchar,
    "SecretKey" nvarchar,
    "BucketName" nvarchar
);

CREATE TABLE "CustomerLicenses" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "LicenseKey" nvarchar,
    "Title" nvarchar,
    "Mobile" nvarchar,
    "Owner" nvarchar,
    "ActivationDate" datetime,
    "ExpirationDate" datetime,
    "Unlimited" bit,
    "TotalDays" integer
);

CREATE TABLE "DeafultSetting" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "SenderEmailAddress" nvarchar,
    "SmtpServer" nvarchar,
    "SmtpPort" nvarchar,
    "EmailUsername" nvarchar,
    "EmailPassword" nvarchar,
    "MaxEmailLength" integer
);

CREATE TABLE "FtpSetting" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Address" nvarchar,
    "UserName" nvarchar,
    "Password" nvarchar
);

CREATE TABLE "FullBackupSnapShot" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "BackupId" integer NOT NULL,
    "FileSize" integer NOT NULL,
    "CreateDate" datetime NOT NULL,
    "LastModified" datetime NOT NULL,
    "FileName" nvarchar,
    "FullName" nvarchar,
    FOREIGN KEY ("BackupId") REFERENCES "BackUp" ("Id")
);

CREATE TABLE "MailServers" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "Title" nvarchar,
    "SmtpServer" nvarchar,
    "SmtpPort" integer NOT NULL
);

CREATE TABLE "Routes" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "DatabaseName" nvarchar,
    "SourceFolder" nvarchar,
    "SourceUsername" nvarchar,
    "SourcePassword" nvarchar,
    "DestinationFolder" nvarchar,
    "DestinationUsername" nvarchar,
    "DestinationPassword" nvarchar,
    "InstanceName" nvarchar
);

CREATE TABLE "Setting" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "AppUsername" nvarchar,
    "AppPassword" nvarchar,
    "SenderEmailAddress" nvarchar,
    "SmtpServer" nvarchar,
    "SmtpPort" nvarchar,
    "EmailUsername" nvarchar,
    "EmailPassword" nvarchar,
    "SyncWithApi" bit,
    "MaxEmailLength" integer,
    "SyncTaskWithApi" bit,
    "AutoClose" bit NOT NULL
);

CREATE TABLE "sysdiagrams" (
    "name" nvarchar,
    "principal_id" integer NOT NULL,
    "diagram_id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "version" integer,
    "definition" blob
);

CREATE TABLE "TaskActivityErrors" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "TaskActivityId" integer NOT NULL,
    "Message" nvarchar,
    FOREIGN KEY ("TaskActivityId") REFERENCES "TaskActivityLog" ("Id")
);

CREATE TABLE "TaskBlackListFiles" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "TaskId" integer NOT NULL,
    "FileFormat" nvarchar,
    FOREIGN KEY ("TaskId") REFERENCES "Tasks" ("Id")
);

CREATE TABLE "TaskEmail" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "EmailAddress" nvarchar,
    "TaskId" integer NOT NULL,
    FOREIGN KEY ("TaskId") REFERENCES "Tasks" ("Id")
);

CREATE TABLE "TaskExcutingLog" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "TaskId" integer NOT NULL,
    "ExcutingDate" datetime NOT NULL,
    FOREIGN KEY ("TaskId") REFERENCES "Tasks" ("Id")
);

CREATE TABLE "TaskMobile" (
    "Id" INTEGER PRIMARY KEY AUTOINCREMENT,
    "MobileNumber" nvarchar,
    "Time" nvarchar,
    "TaskId" integer NOT NULL,
    "IsRecieveAlarm" bit,
    FOREIGN KEY ("TaskId") REFERENCES "Tasks" ("Id")
);

INSERT INTO "Setting" ("Id", "AutoClose") VALUES (1, 0);
INSERT INTO "DeafultSetting" ("Id", "SenderEmailAddress", "SmtpServer", "SmtpPort", "EmailUsername", "EmailPassword", "MaxEmailLength")
    VALUES (1, 'backup@mail.example', 'smtp.mail.example', '587', 'backup@mail.example', '', 25);
INSERT INTO "TaskGroups" ("Id", "Title") VALUES (1, 'پیش فرض');
INSERT INTO "AppSetting" ("Id", "FirstName", "LastName", "Mobile", "LastCheck", "Serial", "Data") VALUES (1, '', '', '', '', '', '');
