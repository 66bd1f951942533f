-- The helpdesk web site's database on PostgreSQL (the SQL Server stand-in's database "helpdesk"), in its plainest
-- working form: the 30 tables as the site's SQL and readers use them. Keys, foreign keys, dates (UNIX seconds),
-- ratings and counters are NUMERIC (the readers call GetDecimal); texts are VARCHAR; no foreign key constraints
-- (the code stores -1 in some of them). Keys come from TSequence rows. Running it again changes nothing.

SET client_min_messages = warning;

-- The given SQL joins texts with + as SQL Server does (NULL if either side is NULL).
DO $$ BEGIN
  IF NOT EXISTS (SELECT FROM pg_operator WHERE oprname = '+' AND oprleft = 'text'::regtype AND oprright = 'text'::regtype) THEN
    CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
  END IF;
END $$;

CREATE TABLE IF NOT EXISTS TApplicationParam (
  TApplicationParam_PK NUMERIC(18,0) PRIMARY KEY,
  TDomain_PK NUMERIC(18,0),
  TLocalisation_PK NUMERIC(18,0),
  ModuleName VARCHAR,
  ParameterName VARCHAR,
  ParameterValue VARCHAR,
  LongParameterValue VARCHAR,
  Status VARCHAR,
  Description VARCHAR,
  Remarks VARCHAR,
  CreateDate NUMERIC(18,0),
  CreatedBy VARCHAR,
  UpdateDate NUMERIC(18,0),
  UpdatedBy VARCHAR,
  DigestCheck NUMERIC(18,0)
);

CREATE TABLE IF NOT EXISTS TSequence (
  TSequence_PK NUMERIC(18,0) PRIMARY KEY,
  TDomain_PK NUMERIC(18,0),
  TableName VARCHAR,
  SequenceValue NUMERIC(18,0),
  LockStatus VARCHAR,
  ComputerName VARCHAR
);

CREATE TABLE IF NOT EXISTS TPerson (
  TPerson_PK NUMERIC(18,0) PRIMARY KEY,
  PersonName VARCHAR,
  PersonSurname VARCHAR,
  PersonalNumber VARCHAR,
  IdentificationNumber VARCHAR,
  PhoneNumber VARCHAR,
  MobilePhoneNumber VARCHAR,
  FaxNumber VARCHAR,
  EmailAddress VARCHAR,
  Detachment VARCHAR,
  JobPosition VARCHAR,
  HDUserName VARCHAR,
  HDPassword VARCHAR,
  HDUserRole VARCHAR,
  HDAccessEnabled VARCHAR,
  LoginUserName VARCHAR,
  InOutStatus VARCHAR,
  Description VARCHAR,
  Remarks VARCHAR,
  UpdateDate NUMERIC(18,0),
  UpdatedBy VARCHAR
);

CREATE TABLE IF NOT EXISTS THDUserRequest (
  THDUserRequest_PK NUMERIC(18,0) PRIMARY KEY,
  TDomain_PK NUMERIC(18,0),
  TLocalisation_PK NUMERIC(18,0),
  RequestType VARCHAR,
  Subject VARCHAR,
  RequestText VARCHAR,
  SolutionText VARCHAR,
  SolverRemarks VARCHAR,
  RequiredDate NUMERIC(18,0),
  RequestProcessDate NUMERIC(18,0),
  RequestCloseDate NUMERIC(18,0),
  KBIncludeStatus VARCHAR,
  KBRating NUMERIC(18,0),
  SolverKBIncludeStatus VARCHAR,
  SolverKBRating NUMERIC(18,0),
  UserEvaluation NUMERIC(18,0),
  FAQStatus VARCHAR,
  PrivateStatus VARCHAR,
  CompleteStatus VARCHAR,
  FaultSeverityCode VARCHAR,
  UserName VARCHAR,
  UserSurname VARCHAR,
  PhoneNumber VARCHAR,
  MobilePhoneNumber VARCHAR,
  EmailAddress VARCHAR,
  SupportPhoneNumber VARCHAR,
  RequiredPerson VARCHAR,
  Floor VARCHAR,
  Door VARCHAR,
  Locality VARCHAR,
  Attachment VARCHAR,
  AlertEnabled VARCHAR,
  TLocation_FK NUMERIC(18,0),
  TCreatePerson_FK NUMERIC(18,0),
  TPerson_FK NUMERIC(18,0),
  TSupportPerson_FK NUMERIC(18,0),
  TManagerPerson_FK NUMERIC(18,0),
  TDelegationPerson_FK NUMERIC(18,0),
  TDependency_FK NUMERIC(18,0),
  THDOperation_FK NUMERIC(18,0),
  THDRequestCategory_FK NUMERIC(18,0),
  THDRequestPriority_FK NUMERIC(18,0),
  THDRequestSeverity_FK NUMERIC(18,0),
  THDRequestStatus_FK NUMERIC(18,0),
  THDRequestType_FK NUMERIC(18,0),
  Status VARCHAR,
  Description VARCHAR,
  Remarks VARCHAR,
  CreateDate NUMERIC(18,0),
  CreatedBy VARCHAR,
  UpdateDate NUMERIC(18,0),
  UpdatedBy VARCHAR,
  DigestCheck NUMERIC(18,0)
);

CREATE TABLE IF NOT EXISTS THDRequestNote (
  THDRequestNote_PK NUMERIC(18,0) PRIMARY KEY,
  TDomain_PK NUMERIC(18,0),
  RequestComment VARCHAR,
  Attachment VARCHAR,
  THDUserRequest_FK NUMERIC(18,0),
  TPerson_FK NUMERIC(18,0),
  TLocation_FK NUMERIC(18,0),
  Source VARCHAR,
  Status VARCHAR,
  Description VARCHAR,
  Remarks VARCHAR,
  CreateDate NUMERIC(18,0),
  CreatedBy VARCHAR,
  UpdateDate NUMERIC(18,0),
  UpdatedBy VARCHAR,
  DigestCheck NUMERIC(18,0)
);

CREATE TABLE IF NOT EXISTS THDAttachment (
  THDAttachment_PK NUMERIC(18,0) PRIMARY KEY,
  TDomain_PK NUMERIC(18,0),
  Source VARCHAR,
  JoinTableId VARCHAR,
  THDRequestJoin_FK NUMERIC(18,0),
  FilePath VARCHAR,
  FileName VARCHAR,
  FileSize NUMERIC(18,0),
  AttachmentName VARCHAR,
  Status VARCHAR,
  Description VARCHAR,
  Remarks VARCHAR,
  CreateDate NUMERIC(18,0),
  CreatedBy VARCHAR,
  UpdateDate NUMERIC(18,0),
  UpdatedBy VARCHAR,
  DigestCheck NUMERIC(18,0)
);

CREATE TABLE IF NOT EXISTS THDRequestCategory (
  THDRequestCategory_PK NUMERIC(18,0) PRIMARY KEY,
  TDomain_PK NUMERIC(18,0),
  TLocalisation_PK NUMERIC(18,0),
  RequestCategoryName VARCHAR,
  RequestCategoryCode VARCHAR,
  RequestAssignment VARCHAR,
  RequestApproval VARCHAR,
  TParent_FK NUMERIC(18,0),
  Source VARCHAR,
  Status VARCHAR,
  Description VARCHAR,
  Remarks VARCHAR,
  CreateDate NUMERIC(18,0),
  CreatedBy VARCHAR,
  UpdateDate NUMERIC(18,0),
  UpdatedBy VARCHAR,
  DigestCheck NUMERIC(18,0)
);

CREATE TABLE IF NOT EXISTS THDRequestStatus (
  THDRequestStatus_PK NUMERIC(18,0) PRIMARY KEY,
  TDomain_PK NUMERIC(18,0),
  TLocalisation_PK NUMERIC(18,0),
  RequestStatusCode VARCHAR,
  RequestStatusName VARCHAR,
  Source VARCHAR,
  Status VARCHAR,
  Description VARCHAR,
  Remarks VARCHAR,
  CreateDate NUMERIC(18,0),
  CreatedBy VARCHAR,
  UpdateDate NUMERIC(18,0),
  UpdatedBy VARCHAR,
  DigestCheck NUMERIC(18,0)
);

CREATE TABLE IF NOT EXISTS THDRequestPriority (
  THDRequestPriority_PK NUMERIC(18,0) PRIMARY KEY,
  TDomain_PK NUMERIC(18,0),
  TLocalisation_PK NUMERIC(18,0),
  RequestPriorityCode VARCHAR,
  RequestPriorityName VARCHAR,
  RequestPriorityText VARCHAR,
  RequestResolutionTime NUMERIC(18,0),
  AssignReqWarnInterval1 NUMERIC(18,0),
  AssignReqWarnInterval2 NUMERIC(18,0),
  CloseReqWarnInterval1 NUMERIC(18,0),
  CloseReqWarnInterval2 NUMERIC(18,0),
  Source VARCHAR,
  Status VARCHAR,
  Description VARCHAR,
  Remarks VARCHAR,
  CreateDate NUMERIC(18,0),
  CreatedBy VARCHAR,
  UpdateDate NUMERIC(18,0),
  UpdatedBy VARCHAR,
  DigestCheck NUMERIC(18,0)
);

CREATE TABLE IF NOT EXISTS THDRequestType (
  THDRequestType_PK NUMERIC(18,0) PRIMARY KEY,
  RequestTypeName VARCHAR,
  RequestTypeCode VARCHAR,
  Status VARCHAR,
  Description VARCHAR,
  Remarks VARCHAR,
  CreateDate NUMERIC(18,0),
  CreatedBy VARCHAR,
  UpdateDate NUMERIC(18,0),
  UpdatedBy VARCHAR,
  DigestCheck NUMERIC(18,0)
);

CREATE TABLE IF NOT EXISTS THDRequestSeverity (
  THDRequestSeverity_PK NUMERIC(18,0) PRIMARY KEY,
  RequestSeverityName VARCHAR
);

CREATE TABLE IF NOT EXISTS THDAssignRule (
  THDAssignRule_PK NUMERIC(18,0) PRIMARY KEY,
  TDomain_PK NUMERIC(18,0),
  TLocalisation_PK NUMERIC(18,0),
  Source VARCHAR,
  RuleName VARCHAR,
  RuleEvalCondition VARCHAR,
  ActiveStatus VARCHAR,
  THDRequestCategory_FK NUMERIC(18,0),
  THDRequestStatus_FK NUMERIC(18,0),
  THDRequestType_FK NUMERIC(18,0),
  THDRequestPriority_FK NUMERIC(18,0),
  THDRequestSeverity_FK NUMERIC(18,0),
  TMailTemplate_FK NUMERIC(18,0),
  TPersonSolver1_FK NUMERIC(18,0),
  TPersonSolver2_FK NUMERIC(18,0),
  Status VARCHAR,
  Description VARCHAR,
  Remarks VARCHAR,
  CreateDate NUMERIC(18,0),
  CreatedBy VARCHAR,
  UpdateDate NUMERIC(18,0),
  UpdatedBy VARCHAR,
  DigestCheck NUMERIC(18,0)
);

CREATE TABLE IF NOT EXISTS THDAnnouncement (
  THDAnnouncement_PK NUMERIC(18,0) PRIMARY KEY,
  TDomain_PK NUMERIC(18,0),
  TLocalisation_PK NUMERIC(18,0),
  AnnouncementType VARCHAR,
  AnnouncementSubject VARCHAR,
  AnnouncementText VARCHAR,
  SubjectTextColor VARCHAR,
  TextTextColor VARCHAR,
  PublishBeginDate NUMERIC(18,0),
  PublishEndDate NUMERIC(18,0),
  Enabled VARCHAR,
  Relevance NUMERIC(18,0),
  THDRequestCategory_FK NUMERIC(18,0),
  TPicture_FK NUMERIC(18,0),
  Status VARCHAR,
  Description VARCHAR,
  Remarks VARCHAR,
  CreateDate NUMERIC(18,0),
  CreatedBy VARCHAR,
  UpdateDate NUMERIC(18,0),
  UpdatedBy VARCHAR,
  DigestCheck NUMERIC(18,0)
);

CREATE TABLE IF NOT EXISTS THDOrder (
  THDOrder_PK NUMERIC(18,0) PRIMARY KEY,
  TDomain_PK NUMERIC(18,0),
  TLocalisation_PK NUMERIC(18,0),
  OrderName VARCHAR,
  OrderCode VARCHAR,
  Status VARCHAR,
  Description VARCHAR,
  Remarks VARCHAR,
  CreateDate NUMERIC(18,0),
  CreatedBy VARCHAR,
  UpdateDate NUMERIC(18,0),
  UpdatedBy VARCHAR,
  DigestCheck NUMERIC(18,0)
);

CREATE TABLE IF NOT EXISTS THDOperation (
  THDOperation_PK NUMERIC(18,0) PRIMARY KEY,
  TDomain_PK NUMERIC(18,0),
  TLocalisation_PK NUMERIC(18,0),
  OperationName VARCHAR,
  OperationCode VARCHAR,
  THDOrder_FK NUMERIC(18,0),
  Status VARCHAR,
  Description VARCHAR,
  Remarks VARCHAR,
  CreateDate NUMERIC(18,0),
  CreatedBy VARCHAR,
  UpdateDate NUMERIC(18,0),
  UpdatedBy VARCHAR,
  DigestCheck NUMERIC(18,0)
);

CREATE TABLE IF NOT EXISTS THDExpense (
  THDExpense_PK NUMERIC(18,0) PRIMARY KEY,
  TDomain_PK NUMERIC(18,0),
  THDUserRequest_FK NUMERIC(18,0),
  OperationBegin NUMERIC(18,0),
  TotalHours NUMERIC(12,2),
  PersonalCosts NUMERIC(12,2),
  MaterialCosts NUMERIC(12,2),
  OperationalCosts NUMERIC(12,2),
  OthersCosts NUMERIC(12,2),
  TotalCosts NUMERIC(12,2),
  Source VARCHAR,
  Status VARCHAR,
  Description VARCHAR,
  Remarks VARCHAR,
  CreateDate NUMERIC(18,0),
  CreatedBy VARCHAR,
  UpdateDate NUMERIC(18,0),
  UpdatedBy VARCHAR,
  DigestCheck NUMERIC(18,0)
);

CREATE TABLE IF NOT EXISTS TComputer (
  TComputer_PK NUMERIC(18,0) PRIMARY KEY,
  ComputerName VARCHAR,
  IPAddress VARCHAR,
  MACAddress VARCHAR,
  UserAlias VARCHAR,
  EmailAddress VARCHAR,
  UniqueId VARCHAR,
  LastRealAuditDate NUMERIC(18,0),
  Description VARCHAR,
  Remarks VARCHAR
);

CREATE TABLE IF NOT EXISTS TUserField (
  TComputer_FK NUMERIC(18,0),
  FieldTitle0 VARCHAR,
  FieldTitle1 VARCHAR,
  FieldTitle2 VARCHAR,
  FieldTitle3 VARCHAR,
  FieldValue0 VARCHAR,
  FieldValue1 VARCHAR,
  FieldValue2 VARCHAR,
  FieldValue3 VARCHAR,
  FieldValue4 VARCHAR,
  FieldValue5 VARCHAR,
  FieldValue6 VARCHAR,
  FieldValue7 VARCHAR,
  FieldValue8 VARCHAR,
  FieldValue9 VARCHAR
);

CREATE TABLE IF NOT EXISTS TAssets (
  TAssets_PK NUMERIC(18,0) PRIMARY KEY,
  TAssetsType_FK NUMERIC(18,0),
  TAssetsDetail_FK NUMERIC(18,0),
  TComputer_FK NUMERIC(18,0),
  TOwnerPerson_FK NUMERIC(18,0),
  TLicense_FK NUMERIC(18,0),
  AssetsCategory VARCHAR,
  AssetsNumber VARCHAR,
  AssetsName1 VARCHAR,
  AssetsName2 VARCHAR,
  AssetsVersion VARCHAR,
  VendorName VARCHAR,
  FoundStatus VARCHAR
);

CREATE TABLE IF NOT EXISTS TAssetsType (
  TAssetsType_PK NUMERIC(18,0) PRIMARY KEY,
  TLocalisation_PK NUMERIC(18,0),
  AssetsTypeCode VARCHAR,
  DisplayValue VARCHAR,
  Ordering NUMERIC(18,0)
);

CREATE TABLE IF NOT EXISTS TAssetsProperty (
  TAssetsProperty_PK NUMERIC(18,0) PRIMARY KEY,
  TLocalisation_PK NUMERIC(18,0),
  PropertyUnit VARCHAR
);

CREATE TABLE IF NOT EXISTS TAssetsPropertyValue (
  TAssets_FK NUMERIC(18,0),
  TAssetsProperty_FK NUMERIC(18,0),
  PropertyValue VARCHAR
);

CREATE TABLE IF NOT EXISTS TSWProduct (
  TSWProduct_PK NUMERIC(18,0) PRIMARY KEY,
  ProductName VARCHAR,
  ProductVersion VARCHAR,
  NumOfLicenses NUMERIC(18,0),
  TCategory_FK NUMERIC(18,0),
  TLicenseType_FK NUMERIC(18,0)
);

CREATE TABLE IF NOT EXISTS TCategory (
  TCategory_PK NUMERIC(18,0) PRIMARY KEY,
  CategoryName VARCHAR
);

CREATE TABLE IF NOT EXISTS TLicense (
  TLicense_PK NUMERIC(18,0) PRIMARY KEY,
  LicenseType VARCHAR
);

CREATE TABLE IF NOT EXISTS TLicenseType (
  TLicenseType_PK NUMERIC(18,0) PRIMARY KEY,
  LicenseTypeName VARCHAR
);

CREATE TABLE IF NOT EXISTS TOperatingSystem (
  TComputer_FK NUMERIC(18,0),
  OSName VARCHAR,
  OSVersion VARCHAR,
  BuildNumber VARCHAR,
  SerialNumber VARCHAR,
  ServicePackMajorVersion VARCHAR,
  ServicePackMinorVersion VARCHAR,
  RegisteredCompany VARCHAR,
  RegisteredUser VARCHAR,
  WindowsProductKey VARCHAR,
  OfficeProductKey VARCHAR
);

CREATE TABLE IF NOT EXISTS TOptionalInfo (
  TComputer_FK NUMERIC(18,0),
  InformationSource VARCHAR,
  InformationType VARCHAR
);

CREATE TABLE IF NOT EXISTS TMSIInfo (
  TComputer_FK NUMERIC(18,0),
  Publisher VARCHAR,
  InstalledProductName VARCHAR,
  VersionString VARCHAR
);

CREATE TABLE IF NOT EXISTS TRegUninstall (
  TComputer_FK NUMERIC(18,0),
  DisplayName VARCHAR,
  DisplayVersion VARCHAR
);

-- The one person needed to log in: user name admin, password admin, every role (U user, S solver, M manager, A admin).
INSERT INTO TPerson (TPerson_PK, PersonName, PersonSurname, EmailAddress, HDUserName, HDPassword, HDUserRole, HDAccessEnabled, LoginUserName, InOutStatus)
  SELECT 1, 'Admin', 'Helpdesk', 'admin@localhost', 'admin', 'admin', 'USMA', 'Y', 'admin', 'P'
  WHERE NOT EXISTS (SELECT FROM TPerson WHERE TPerson_PK = 1);
INSERT INTO TSequence (TSequence_PK, TDomain_PK, TableName, SequenceValue, LockStatus)
  SELECT 1, 1, 'TPerson', 1, 'N'
  WHERE NOT EXISTS (SELECT FROM TSequence WHERE TableName = 'TPerson');
