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
  Attachment VARCHAR,
  Status VARCHAR,
  Description VARCHAR,
  Remarks VARCHAR,
  CreateDate NUMERIC(18,0),
  CreatedBy VARCHAR,
  UpdateDate NUMERIC(18,0),
  UpdatedBy VARCHAR,
  DigestCheck NUMERIC(18,0)
);
-- A database made before Attachment (which the request clone copies) was in the table gets it here.
ALTER TABLE THDAttachment ADD COLUMN IF NOT EXISTS Attachment VARCHAR;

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

-- SQL Server gives result columns the spelling of the table's definition; PostgreSQL folds unquoted names to lower
-- case. Each column's spelling is kept as its comment, for the SQL Server stand-in to name result columns with it
-- (Mono's ButtonField finds its DataTextField case-sensitively, e.g. UserRequestDetail's AttachmentName).
COMMENT ON TABLE TApplicationParam IS 'TApplicationParam';
COMMENT ON COLUMN TApplicationParam.TApplicationParam_PK IS 'TApplicationParam_PK';
COMMENT ON COLUMN TApplicationParam.TDomain_PK IS 'TDomain_PK';
COMMENT ON COLUMN TApplicationParam.TLocalisation_PK IS 'TLocalisation_PK';
COMMENT ON COLUMN TApplicationParam.ModuleName IS 'ModuleName';
COMMENT ON COLUMN TApplicationParam.ParameterName IS 'ParameterName';
COMMENT ON COLUMN TApplicationParam.ParameterValue IS 'ParameterValue';
COMMENT ON COLUMN TApplicationParam.LongParameterValue IS 'LongParameterValue';
COMMENT ON COLUMN TApplicationParam.Status IS 'Status';
COMMENT ON COLUMN TApplicationParam.Description IS 'Description';
COMMENT ON COLUMN TApplicationParam.Remarks IS 'Remarks';
COMMENT ON COLUMN TApplicationParam.CreateDate IS 'CreateDate';
COMMENT ON COLUMN TApplicationParam.CreatedBy IS 'CreatedBy';
COMMENT ON COLUMN TApplicationParam.UpdateDate IS 'UpdateDate';
COMMENT ON COLUMN TApplicationParam.UpdatedBy IS 'UpdatedBy';
COMMENT ON COLUMN TApplicationParam.DigestCheck IS 'DigestCheck';
COMMENT ON TABLE TSequence IS 'TSequence';
COMMENT ON COLUMN TSequence.TSequence_PK IS 'TSequence_PK';
COMMENT ON COLUMN TSequence.TDomain_PK IS 'TDomain_PK';
COMMENT ON COLUMN TSequence.TableName IS 'TableName';
COMMENT ON COLUMN TSequence.SequenceValue IS 'SequenceValue';
COMMENT ON COLUMN TSequence.LockStatus IS 'LockStatus';
COMMENT ON COLUMN TSequence.ComputerName IS 'ComputerName';
COMMENT ON TABLE TPerson IS 'TPerson';
COMMENT ON COLUMN TPerson.TPerson_PK IS 'TPerson_PK';
COMMENT ON COLUMN TPerson.PersonName IS 'PersonName';
COMMENT ON COLUMN TPerson.PersonSurname IS 'PersonSurname';
COMMENT ON COLUMN TPerson.PersonalNumber IS 'PersonalNumber';
COMMENT ON COLUMN TPerson.IdentificationNumber IS 'IdentificationNumber';
COMMENT ON COLUMN TPerson.PhoneNumber IS 'PhoneNumber';
COMMENT ON COLUMN TPerson.MobilePhoneNumber IS 'MobilePhoneNumber';
COMMENT ON COLUMN TPerson.FaxNumber IS 'FaxNumber';
COMMENT ON COLUMN TPerson.EmailAddress IS 'EmailAddress';
COMMENT ON COLUMN TPerson.Detachment IS 'Detachment';
COMMENT ON COLUMN TPerson.JobPosition IS 'JobPosition';
COMMENT ON COLUMN TPerson.HDUserName IS 'HDUserName';
COMMENT ON COLUMN TPerson.HDPassword IS 'HDPassword';
COMMENT ON COLUMN TPerson.HDUserRole IS 'HDUserRole';
COMMENT ON COLUMN TPerson.HDAccessEnabled IS 'HDAccessEnabled';
COMMENT ON COLUMN TPerson.LoginUserName IS 'LoginUserName';
COMMENT ON COLUMN TPerson.InOutStatus IS 'InOutStatus';
COMMENT ON COLUMN TPerson.Description IS 'Description';
COMMENT ON COLUMN TPerson.Remarks IS 'Remarks';
COMMENT ON COLUMN TPerson.UpdateDate IS 'UpdateDate';
COMMENT ON COLUMN TPerson.UpdatedBy IS 'UpdatedBy';
COMMENT ON TABLE THDUserRequest IS 'THDUserRequest';
COMMENT ON COLUMN THDUserRequest.THDUserRequest_PK IS 'THDUserRequest_PK';
COMMENT ON COLUMN THDUserRequest.TDomain_PK IS 'TDomain_PK';
COMMENT ON COLUMN THDUserRequest.TLocalisation_PK IS 'TLocalisation_PK';
COMMENT ON COLUMN THDUserRequest.RequestType IS 'RequestType';
COMMENT ON COLUMN THDUserRequest.Subject IS 'Subject';
COMMENT ON COLUMN THDUserRequest.RequestText IS 'RequestText';
COMMENT ON COLUMN THDUserRequest.SolutionText IS 'SolutionText';
COMMENT ON COLUMN THDUserRequest.SolverRemarks IS 'SolverRemarks';
COMMENT ON COLUMN THDUserRequest.RequiredDate IS 'RequiredDate';
COMMENT ON COLUMN THDUserRequest.RequestProcessDate IS 'RequestProcessDate';
COMMENT ON COLUMN THDUserRequest.RequestCloseDate IS 'RequestCloseDate';
COMMENT ON COLUMN THDUserRequest.KBIncludeStatus IS 'KBIncludeStatus';
COMMENT ON COLUMN THDUserRequest.KBRating IS 'KBRating';
COMMENT ON COLUMN THDUserRequest.SolverKBIncludeStatus IS 'SolverKBIncludeStatus';
COMMENT ON COLUMN THDUserRequest.SolverKBRating IS 'SolverKBRating';
COMMENT ON COLUMN THDUserRequest.UserEvaluation IS 'UserEvaluation';
COMMENT ON COLUMN THDUserRequest.FAQStatus IS 'FAQStatus';
COMMENT ON COLUMN THDUserRequest.PrivateStatus IS 'PrivateStatus';
COMMENT ON COLUMN THDUserRequest.CompleteStatus IS 'CompleteStatus';
COMMENT ON COLUMN THDUserRequest.FaultSeverityCode IS 'FaultSeverityCode';
COMMENT ON COLUMN THDUserRequest.UserName IS 'UserName';
COMMENT ON COLUMN THDUserRequest.UserSurname IS 'UserSurname';
COMMENT ON COLUMN THDUserRequest.PhoneNumber IS 'PhoneNumber';
COMMENT ON COLUMN THDUserRequest.MobilePhoneNumber IS 'MobilePhoneNumber';
COMMENT ON COLUMN THDUserRequest.EmailAddress IS 'EmailAddress';
COMMENT ON COLUMN THDUserRequest.SupportPhoneNumber IS 'SupportPhoneNumber';
COMMENT ON COLUMN THDUserRequest.RequiredPerson IS 'RequiredPerson';
COMMENT ON COLUMN THDUserRequest.Floor IS 'Floor';
COMMENT ON COLUMN THDUserRequest.Door IS 'Door';
COMMENT ON COLUMN THDUserRequest.Locality IS 'Locality';
COMMENT ON COLUMN THDUserRequest.Attachment IS 'Attachment';
COMMENT ON COLUMN THDUserRequest.AlertEnabled IS 'AlertEnabled';
COMMENT ON COLUMN THDUserRequest.TLocation_FK IS 'TLocation_FK';
COMMENT ON COLUMN THDUserRequest.TCreatePerson_FK IS 'TCreatePerson_FK';
COMMENT ON COLUMN THDUserRequest.TPerson_FK IS 'TPerson_FK';
COMMENT ON COLUMN THDUserRequest.TSupportPerson_FK IS 'TSupportPerson_FK';
COMMENT ON COLUMN THDUserRequest.TManagerPerson_FK IS 'TManagerPerson_FK';
COMMENT ON COLUMN THDUserRequest.TDelegationPerson_FK IS 'TDelegationPerson_FK';
COMMENT ON COLUMN THDUserRequest.TDependency_FK IS 'TDependency_FK';
COMMENT ON COLUMN THDUserRequest.THDOperation_FK IS 'THDOperation_FK';
COMMENT ON COLUMN THDUserRequest.THDRequestCategory_FK IS 'THDRequestCategory_FK';
COMMENT ON COLUMN THDUserRequest.THDRequestPriority_FK IS 'THDRequestPriority_FK';
COMMENT ON COLUMN THDUserRequest.THDRequestSeverity_FK IS 'THDRequestSeverity_FK';
COMMENT ON COLUMN THDUserRequest.THDRequestStatus_FK IS 'THDRequestStatus_FK';
COMMENT ON COLUMN THDUserRequest.THDRequestType_FK IS 'THDRequestType_FK';
COMMENT ON COLUMN THDUserRequest.Status IS 'Status';
COMMENT ON COLUMN THDUserRequest.Description IS 'Description';
COMMENT ON COLUMN THDUserRequest.Remarks IS 'Remarks';
COMMENT ON COLUMN THDUserRequest.CreateDate IS 'CreateDate';
COMMENT ON COLUMN THDUserRequest.CreatedBy IS 'CreatedBy';
COMMENT ON COLUMN THDUserRequest.UpdateDate IS 'UpdateDate';
COMMENT ON COLUMN THDUserRequest.UpdatedBy IS 'UpdatedBy';
COMMENT ON COLUMN THDUserRequest.DigestCheck IS 'DigestCheck';
COMMENT ON TABLE THDRequestNote IS 'THDRequestNote';
COMMENT ON COLUMN THDRequestNote.THDRequestNote_PK IS 'THDRequestNote_PK';
COMMENT ON COLUMN THDRequestNote.TDomain_PK IS 'TDomain_PK';
COMMENT ON COLUMN THDRequestNote.RequestComment IS 'RequestComment';
COMMENT ON COLUMN THDRequestNote.Attachment IS 'Attachment';
COMMENT ON COLUMN THDRequestNote.THDUserRequest_FK IS 'THDUserRequest_FK';
COMMENT ON COLUMN THDRequestNote.TPerson_FK IS 'TPerson_FK';
COMMENT ON COLUMN THDRequestNote.TLocation_FK IS 'TLocation_FK';
COMMENT ON COLUMN THDRequestNote.Source IS 'Source';
COMMENT ON COLUMN THDRequestNote.Status IS 'Status';
COMMENT ON COLUMN THDRequestNote.Description IS 'Description';
COMMENT ON COLUMN THDRequestNote.Remarks IS 'Remarks';
COMMENT ON COLUMN THDRequestNote.CreateDate IS 'CreateDate';
COMMENT ON COLUMN THDRequestNote.CreatedBy IS 'CreatedBy';
COMMENT ON COLUMN THDRequestNote.UpdateDate IS 'UpdateDate';
COMMENT ON COLUMN THDRequestNote.UpdatedBy IS 'UpdatedBy';
COMMENT ON COLUMN THDRequestNote.DigestCheck IS 'DigestCheck';
COMMENT ON TABLE THDAttachment IS 'THDAttachment';
COMMENT ON COLUMN THDAttachment.THDAttachment_PK IS 'THDAttachment_PK';
COMMENT ON COLUMN THDAttachment.TDomain_PK IS 'TDomain_PK';
COMMENT ON COLUMN THDAttachment.Source IS 'Source';
COMMENT ON COLUMN THDAttachment.JoinTableId IS 'JoinTableId';
COMMENT ON COLUMN THDAttachment.THDRequestJoin_FK IS 'THDRequestJoin_FK';
COMMENT ON COLUMN THDAttachment.FilePath IS 'FilePath';
COMMENT ON COLUMN THDAttachment.FileName IS 'FileName';
COMMENT ON COLUMN THDAttachment.FileSize IS 'FileSize';
COMMENT ON COLUMN THDAttachment.AttachmentName IS 'AttachmentName';
COMMENT ON COLUMN THDAttachment.Attachment IS 'Attachment';
COMMENT ON COLUMN THDAttachment.Status IS 'Status';
COMMENT ON COLUMN THDAttachment.Description IS 'Description';
COMMENT ON COLUMN THDAttachment.Remarks IS 'Remarks';
COMMENT ON COLUMN THDAttachment.CreateDate IS 'CreateDate';
COMMENT ON COLUMN THDAttachment.CreatedBy IS 'CreatedBy';
COMMENT ON COLUMN THDAttachment.UpdateDate IS 'UpdateDate';
COMMENT ON COLUMN THDAttachment.UpdatedBy IS 'UpdatedBy';
COMMENT ON COLUMN THDAttachment.DigestCheck IS 'DigestCheck';
COMMENT ON TABLE THDRequestCategory IS 'THDRequestCategory';
COMMENT ON COLUMN THDRequestCategory.THDRequestCategory_PK IS 'THDRequestCategory_PK';
COMMENT ON COLUMN THDRequestCategory.TDomain_PK IS 'TDomain_PK';
COMMENT ON COLUMN THDRequestCategory.TLocalisation_PK IS 'TLocalisation_PK';
COMMENT ON COLUMN THDRequestCategory.RequestCategoryName IS 'RequestCategoryName';
COMMENT ON COLUMN THDRequestCategory.RequestCategoryCode IS 'RequestCategoryCode';
COMMENT ON COLUMN THDRequestCategory.RequestAssignment IS 'RequestAssignment';
COMMENT ON COLUMN THDRequestCategory.RequestApproval IS 'RequestApproval';
COMMENT ON COLUMN THDRequestCategory.TParent_FK IS 'TParent_FK';
COMMENT ON COLUMN THDRequestCategory.Source IS 'Source';
COMMENT ON COLUMN THDRequestCategory.Status IS 'Status';
COMMENT ON COLUMN THDRequestCategory.Description IS 'Description';
COMMENT ON COLUMN THDRequestCategory.Remarks IS 'Remarks';
COMMENT ON COLUMN THDRequestCategory.CreateDate IS 'CreateDate';
COMMENT ON COLUMN THDRequestCategory.CreatedBy IS 'CreatedBy';
COMMENT ON COLUMN THDRequestCategory.UpdateDate IS 'UpdateDate';
COMMENT ON COLUMN THDRequestCategory.UpdatedBy IS 'UpdatedBy';
COMMENT ON COLUMN THDRequestCategory.DigestCheck IS 'DigestCheck';
COMMENT ON TABLE THDRequestStatus IS 'THDRequestStatus';
COMMENT ON COLUMN THDRequestStatus.THDRequestStatus_PK IS 'THDRequestStatus_PK';
COMMENT ON COLUMN THDRequestStatus.TDomain_PK IS 'TDomain_PK';
COMMENT ON COLUMN THDRequestStatus.TLocalisation_PK IS 'TLocalisation_PK';
COMMENT ON COLUMN THDRequestStatus.RequestStatusCode IS 'RequestStatusCode';
COMMENT ON COLUMN THDRequestStatus.RequestStatusName IS 'RequestStatusName';
COMMENT ON COLUMN THDRequestStatus.Source IS 'Source';
COMMENT ON COLUMN THDRequestStatus.Status IS 'Status';
COMMENT ON COLUMN THDRequestStatus.Description IS 'Description';
COMMENT ON COLUMN THDRequestStatus.Remarks IS 'Remarks';
COMMENT ON COLUMN THDRequestStatus.CreateDate IS 'CreateDate';
COMMENT ON COLUMN THDRequestStatus.CreatedBy IS 'CreatedBy';
COMMENT ON COLUMN THDRequestStatus.UpdateDate IS 'UpdateDate';
COMMENT ON COLUMN THDRequestStatus.UpdatedBy IS 'UpdatedBy';
COMMENT ON COLUMN THDRequestStatus.DigestCheck IS 'DigestCheck';
COMMENT ON TABLE THDRequestPriority IS 'THDRequestPriority';
COMMENT ON COLUMN THDRequestPriority.THDRequestPriority_PK IS 'THDRequestPriority_PK';
COMMENT ON COLUMN THDRequestPriority.TDomain_PK IS 'TDomain_PK';
COMMENT ON COLUMN THDRequestPriority.TLocalisation_PK IS 'TLocalisation_PK';
COMMENT ON COLUMN THDRequestPriority.RequestPriorityCode IS 'RequestPriorityCode';
COMMENT ON COLUMN THDRequestPriority.RequestPriorityName IS 'RequestPriorityName';
COMMENT ON COLUMN THDRequestPriority.RequestPriorityText IS 'RequestPriorityText';
COMMENT ON COLUMN THDRequestPriority.RequestResolutionTime IS 'RequestResolutionTime';
COMMENT ON COLUMN THDRequestPriority.AssignReqWarnInterval1 IS 'AssignReqWarnInterval1';
COMMENT ON COLUMN THDRequestPriority.AssignReqWarnInterval2 IS 'AssignReqWarnInterval2';
COMMENT ON COLUMN THDRequestPriority.CloseReqWarnInterval1 IS 'CloseReqWarnInterval1';
COMMENT ON COLUMN THDRequestPriority.CloseReqWarnInterval2 IS 'CloseReqWarnInterval2';
COMMENT ON COLUMN THDRequestPriority.Source IS 'Source';
COMMENT ON COLUMN THDRequestPriority.Status IS 'Status';
COMMENT ON COLUMN THDRequestPriority.Description IS 'Description';
COMMENT ON COLUMN THDRequestPriority.Remarks IS 'Remarks';
COMMENT ON COLUMN THDRequestPriority.CreateDate IS 'CreateDate';
COMMENT ON COLUMN THDRequestPriority.CreatedBy IS 'CreatedBy';
COMMENT ON COLUMN THDRequestPriority.UpdateDate IS 'UpdateDate';
COMMENT ON COLUMN THDRequestPriority.UpdatedBy IS 'UpdatedBy';
COMMENT ON COLUMN THDRequestPriority.DigestCheck IS 'DigestCheck';
COMMENT ON TABLE THDRequestType IS 'THDRequestType';
COMMENT ON COLUMN THDRequestType.THDRequestType_PK IS 'THDRequestType_PK';
COMMENT ON COLUMN THDRequestType.RequestTypeName IS 'RequestTypeName';
COMMENT ON COLUMN THDRequestType.RequestTypeCode IS 'RequestTypeCode';
COMMENT ON COLUMN THDRequestType.Status IS 'Status';
COMMENT ON COLUMN THDRequestType.Description IS 'Description';
COMMENT ON COLUMN THDRequestType.Remarks IS 'Remarks';
COMMENT ON COLUMN THDRequestType.CreateDate IS 'CreateDate';
COMMENT ON COLUMN THDRequestType.CreatedBy IS 'CreatedBy';
COMMENT ON COLUMN THDRequestType.UpdateDate IS 'UpdateDate';
COMMENT ON COLUMN THDRequestType.UpdatedBy IS 'UpdatedBy';
COMMENT ON COLUMN THDRequestType.DigestCheck IS 'DigestCheck';
COMMENT ON TABLE THDRequestSeverity IS 'THDRequestSeverity';
COMMENT ON COLUMN THDRequestSeverity.THDRequestSeverity_PK IS 'THDRequestSeverity_PK';
COMMENT ON COLUMN THDRequestSeverity.RequestSeverityName IS 'RequestSeverityName';
COMMENT ON TABLE THDAssignRule IS 'THDAssignRule';
COMMENT ON COLUMN THDAssignRule.THDAssignRule_PK IS 'THDAssignRule_PK';
COMMENT ON COLUMN THDAssignRule.TDomain_PK IS 'TDomain_PK';
COMMENT ON COLUMN THDAssignRule.TLocalisation_PK IS 'TLocalisation_PK';
COMMENT ON COLUMN THDAssignRule.Source IS 'Source';
COMMENT ON COLUMN THDAssignRule.RuleName IS 'RuleName';
COMMENT ON COLUMN THDAssignRule.RuleEvalCondition IS 'RuleEvalCondition';
COMMENT ON COLUMN THDAssignRule.ActiveStatus IS 'ActiveStatus';
COMMENT ON COLUMN THDAssignRule.THDRequestCategory_FK IS 'THDRequestCategory_FK';
COMMENT ON COLUMN THDAssignRule.THDRequestStatus_FK IS 'THDRequestStatus_FK';
COMMENT ON COLUMN THDAssignRule.THDRequestType_FK IS 'THDRequestType_FK';
COMMENT ON COLUMN THDAssignRule.THDRequestPriority_FK IS 'THDRequestPriority_FK';
COMMENT ON COLUMN THDAssignRule.THDRequestSeverity_FK IS 'THDRequestSeverity_FK';
COMMENT ON COLUMN THDAssignRule.TMailTemplate_FK IS 'TMailTemplate_FK';
COMMENT ON COLUMN THDAssignRule.TPersonSolver1_FK IS 'TPersonSolver1_FK';
COMMENT ON COLUMN THDAssignRule.TPersonSolver2_FK IS 'TPersonSolver2_FK';
COMMENT ON COLUMN THDAssignRule.Status IS 'Status';
COMMENT ON COLUMN THDAssignRule.Description IS 'Description';
COMMENT ON COLUMN THDAssignRule.Remarks IS 'Remarks';
COMMENT ON COLUMN THDAssignRule.CreateDate IS 'CreateDate';
COMMENT ON COLUMN THDAssignRule.CreatedBy IS 'CreatedBy';
COMMENT ON COLUMN THDAssignRule.UpdateDate IS 'UpdateDate';
COMMENT ON COLUMN THDAssignRule.UpdatedBy IS 'UpdatedBy';
COMMENT ON COLUMN THDAssignRule.DigestCheck IS 'DigestCheck';
COMMENT ON TABLE THDAnnouncement IS 'THDAnnouncement';
COMMENT ON COLUMN THDAnnouncement.THDAnnouncement_PK IS 'THDAnnouncement_PK';
COMMENT ON COLUMN THDAnnouncement.TDomain_PK IS 'TDomain_PK';
COMMENT ON COLUMN THDAnnouncement.TLocalisation_PK IS 'TLocalisation_PK';
COMMENT ON COLUMN THDAnnouncement.AnnouncementType IS 'AnnouncementType';
COMMENT ON COLUMN THDAnnouncement.AnnouncementSubject IS 'AnnouncementSubject';
COMMENT ON COLUMN THDAnnouncement.AnnouncementText IS 'AnnouncementText';
COMMENT ON COLUMN THDAnnouncement.SubjectTextColor IS 'SubjectTextColor';
COMMENT ON COLUMN THDAnnouncement.TextTextColor IS 'TextTextColor';
COMMENT ON COLUMN THDAnnouncement.PublishBeginDate IS 'PublishBeginDate';
COMMENT ON COLUMN THDAnnouncement.PublishEndDate IS 'PublishEndDate';
COMMENT ON COLUMN THDAnnouncement.Enabled IS 'Enabled';
COMMENT ON COLUMN THDAnnouncement.Relevance IS 'Relevance';
COMMENT ON COLUMN THDAnnouncement.THDRequestCategory_FK IS 'THDRequestCategory_FK';
COMMENT ON COLUMN THDAnnouncement.TPicture_FK IS 'TPicture_FK';
COMMENT ON COLUMN THDAnnouncement.Status IS 'Status';
COMMENT ON COLUMN THDAnnouncement.Description IS 'Description';
COMMENT ON COLUMN THDAnnouncement.Remarks IS 'Remarks';
COMMENT ON COLUMN THDAnnouncement.CreateDate IS 'CreateDate';
COMMENT ON COLUMN THDAnnouncement.CreatedBy IS 'CreatedBy';
COMMENT ON COLUMN THDAnnouncement.UpdateDate IS 'UpdateDate';
COMMENT ON COLUMN THDAnnouncement.UpdatedBy IS 'UpdatedBy';
COMMENT ON COLUMN THDAnnouncement.DigestCheck IS 'DigestCheck';
COMMENT ON TABLE THDOrder IS 'THDOrder';
COMMENT ON COLUMN THDOrder.THDOrder_PK IS 'THDOrder_PK';
COMMENT ON COLUMN THDOrder.TDomain_PK IS 'TDomain_PK';
COMMENT ON COLUMN THDOrder.TLocalisation_PK IS 'TLocalisation_PK';
COMMENT ON COLUMN THDOrder.OrderName IS 'OrderName';
COMMENT ON COLUMN THDOrder.OrderCode IS 'OrderCode';
COMMENT ON COLUMN THDOrder.Status IS 'Status';
COMMENT ON COLUMN THDOrder.Description IS 'Description';
COMMENT ON COLUMN THDOrder.Remarks IS 'Remarks';
COMMENT ON COLUMN THDOrder.CreateDate IS 'CreateDate';
COMMENT ON COLUMN THDOrder.CreatedBy IS 'CreatedBy';
COMMENT ON COLUMN THDOrder.UpdateDate IS 'UpdateDate';
COMMENT ON COLUMN THDOrder.UpdatedBy IS 'UpdatedBy';
COMMENT ON COLUMN THDOrder.DigestCheck IS 'DigestCheck';
COMMENT ON TABLE THDOperation IS 'THDOperation';
COMMENT ON COLUMN THDOperation.THDOperation_PK IS 'THDOperation_PK';
COMMENT ON COLUMN THDOperation.TDomain_PK IS 'TDomain_PK';
COMMENT ON COLUMN THDOperation.TLocalisation_PK IS 'TLocalisation_PK';
COMMENT ON COLUMN THDOperation.OperationName IS 'OperationName';
COMMENT ON COLUMN THDOperation.OperationCode IS 'OperationCode';
COMMENT ON COLUMN THDOperation.THDOrder_FK IS 'THDOrder_FK';
COMMENT ON COLUMN THDOperation.Status IS 'Status';
COMMENT ON COLUMN THDOperation.Description IS 'Description';
COMMENT ON COLUMN THDOperation.Remarks IS 'Remarks';
COMMENT ON COLUMN THDOperation.CreateDate IS 'CreateDate';
COMMENT ON COLUMN THDOperation.CreatedBy IS 'CreatedBy';
COMMENT ON COLUMN THDOperation.UpdateDate IS 'UpdateDate';
COMMENT ON COLUMN THDOperation.UpdatedBy IS 'UpdatedBy';
COMMENT ON COLUMN THDOperation.DigestCheck IS 'DigestCheck';
COMMENT ON TABLE THDExpense IS 'THDExpense';
COMMENT ON COLUMN THDExpense.THDExpense_PK IS 'THDExpense_PK';
COMMENT ON COLUMN THDExpense.TDomain_PK IS 'TDomain_PK';
COMMENT ON COLUMN THDExpense.THDUserRequest_FK IS 'THDUserRequest_FK';
COMMENT ON COLUMN THDExpense.OperationBegin IS 'OperationBegin';
COMMENT ON COLUMN THDExpense.TotalHours IS 'TotalHours';
COMMENT ON COLUMN THDExpense.PersonalCosts IS 'PersonalCosts';
COMMENT ON COLUMN THDExpense.MaterialCosts IS 'MaterialCosts';
COMMENT ON COLUMN THDExpense.OperationalCosts IS 'OperationalCosts';
COMMENT ON COLUMN THDExpense.OthersCosts IS 'OthersCosts';
COMMENT ON COLUMN THDExpense.TotalCosts IS 'TotalCosts';
COMMENT ON COLUMN THDExpense.Source IS 'Source';
COMMENT ON COLUMN THDExpense.Status IS 'Status';
COMMENT ON COLUMN THDExpense.Description IS 'Description';
COMMENT ON COLUMN THDExpense.Remarks IS 'Remarks';
COMMENT ON COLUMN THDExpense.CreateDate IS 'CreateDate';
COMMENT ON COLUMN THDExpense.CreatedBy IS 'CreatedBy';
COMMENT ON COLUMN THDExpense.UpdateDate IS 'UpdateDate';
COMMENT ON COLUMN THDExpense.UpdatedBy IS 'UpdatedBy';
COMMENT ON COLUMN THDExpense.DigestCheck IS 'DigestCheck';
COMMENT ON TABLE TComputer IS 'TComputer';
COMMENT ON COLUMN TComputer.TComputer_PK IS 'TComputer_PK';
COMMENT ON COLUMN TComputer.ComputerName IS 'ComputerName';
COMMENT ON COLUMN TComputer.IPAddress IS 'IPAddress';
COMMENT ON COLUMN TComputer.MACAddress IS 'MACAddress';
COMMENT ON COLUMN TComputer.UserAlias IS 'UserAlias';
COMMENT ON COLUMN TComputer.EmailAddress IS 'EmailAddress';
COMMENT ON COLUMN TComputer.UniqueId IS 'UniqueId';
COMMENT ON COLUMN TComputer.LastRealAuditDate IS 'LastRealAuditDate';
COMMENT ON COLUMN TComputer.Description IS 'Description';
COMMENT ON COLUMN TComputer.Remarks IS 'Remarks';
COMMENT ON TABLE TUserField IS 'TUserField';
COMMENT ON COLUMN TUserField.TComputer_FK IS 'TComputer_FK';
COMMENT ON COLUMN TUserField.FieldTitle0 IS 'FieldTitle0';
COMMENT ON COLUMN TUserField.FieldTitle1 IS 'FieldTitle1';
COMMENT ON COLUMN TUserField.FieldTitle2 IS 'FieldTitle2';
COMMENT ON COLUMN TUserField.FieldTitle3 IS 'FieldTitle3';
COMMENT ON COLUMN TUserField.FieldValue0 IS 'FieldValue0';
COMMENT ON COLUMN TUserField.FieldValue1 IS 'FieldValue1';
COMMENT ON COLUMN TUserField.FieldValue2 IS 'FieldValue2';
COMMENT ON COLUMN TUserField.FieldValue3 IS 'FieldValue3';
COMMENT ON COLUMN TUserField.FieldValue4 IS 'FieldValue4';
COMMENT ON COLUMN TUserField.FieldValue5 IS 'FieldValue5';
COMMENT ON COLUMN TUserField.FieldValue6 IS 'FieldValue6';
COMMENT ON COLUMN TUserField.FieldValue7 IS 'FieldValue7';
COMMENT ON COLUMN TUserField.FieldValue8 IS 'FieldValue8';
COMMENT ON COLUMN TUserField.FieldValue9 IS 'FieldValue9';
COMMENT ON TABLE TAssets IS 'TAssets';
COMMENT ON COLUMN TAssets.TAssets_PK IS 'TAssets_PK';
COMMENT ON COLUMN TAssets.TAssetsType_FK IS 'TAssetsType_FK';
COMMENT ON COLUMN TAssets.TAssetsDetail_FK IS 'TAssetsDetail_FK';
COMMENT ON COLUMN TAssets.TComputer_FK IS 'TComputer_FK';
COMMENT ON COLUMN TAssets.TOwnerPerson_FK IS 'TOwnerPerson_FK';
COMMENT ON COLUMN TAssets.TLicense_FK IS 'TLicense_FK';
COMMENT ON COLUMN TAssets.AssetsCategory IS 'AssetsCategory';
COMMENT ON COLUMN TAssets.AssetsNumber IS 'AssetsNumber';
COMMENT ON COLUMN TAssets.AssetsName1 IS 'AssetsName1';
COMMENT ON COLUMN TAssets.AssetsName2 IS 'AssetsName2';
COMMENT ON COLUMN TAssets.AssetsVersion IS 'AssetsVersion';
COMMENT ON COLUMN TAssets.VendorName IS 'VendorName';
COMMENT ON COLUMN TAssets.FoundStatus IS 'FoundStatus';
COMMENT ON TABLE TAssetsType IS 'TAssetsType';
COMMENT ON COLUMN TAssetsType.TAssetsType_PK IS 'TAssetsType_PK';
COMMENT ON COLUMN TAssetsType.TLocalisation_PK IS 'TLocalisation_PK';
COMMENT ON COLUMN TAssetsType.AssetsTypeCode IS 'AssetsTypeCode';
COMMENT ON COLUMN TAssetsType.DisplayValue IS 'DisplayValue';
COMMENT ON COLUMN TAssetsType.Ordering IS 'Ordering';
COMMENT ON TABLE TAssetsProperty IS 'TAssetsProperty';
COMMENT ON COLUMN TAssetsProperty.TAssetsProperty_PK IS 'TAssetsProperty_PK';
COMMENT ON COLUMN TAssetsProperty.TLocalisation_PK IS 'TLocalisation_PK';
COMMENT ON COLUMN TAssetsProperty.PropertyUnit IS 'PropertyUnit';
COMMENT ON TABLE TAssetsPropertyValue IS 'TAssetsPropertyValue';
COMMENT ON COLUMN TAssetsPropertyValue.TAssets_FK IS 'TAssets_FK';
COMMENT ON COLUMN TAssetsPropertyValue.TAssetsProperty_FK IS 'TAssetsProperty_FK';
COMMENT ON COLUMN TAssetsPropertyValue.PropertyValue IS 'PropertyValue';
COMMENT ON TABLE TSWProduct IS 'TSWProduct';
COMMENT ON COLUMN TSWProduct.TSWProduct_PK IS 'TSWProduct_PK';
COMMENT ON COLUMN TSWProduct.ProductName IS 'ProductName';
COMMENT ON COLUMN TSWProduct.ProductVersion IS 'ProductVersion';
COMMENT ON COLUMN TSWProduct.NumOfLicenses IS 'NumOfLicenses';
COMMENT ON COLUMN TSWProduct.TCategory_FK IS 'TCategory_FK';
COMMENT ON COLUMN TSWProduct.TLicenseType_FK IS 'TLicenseType_FK';
COMMENT ON TABLE TCategory IS 'TCategory';
COMMENT ON COLUMN TCategory.TCategory_PK IS 'TCategory_PK';
COMMENT ON COLUMN TCategory.CategoryName IS 'CategoryName';
COMMENT ON TABLE TLicense IS 'TLicense';
COMMENT ON COLUMN TLicense.TLicense_PK IS 'TLicense_PK';
COMMENT ON COLUMN TLicense.LicenseType IS 'LicenseType';
COMMENT ON TABLE TLicenseType IS 'TLicenseType';
COMMENT ON COLUMN TLicenseType.TLicenseType_PK IS 'TLicenseType_PK';
COMMENT ON COLUMN TLicenseType.LicenseTypeName IS 'LicenseTypeName';
COMMENT ON TABLE TOperatingSystem IS 'TOperatingSystem';
COMMENT ON COLUMN TOperatingSystem.TComputer_FK IS 'TComputer_FK';
COMMENT ON COLUMN TOperatingSystem.OSName IS 'OSName';
COMMENT ON COLUMN TOperatingSystem.OSVersion IS 'OSVersion';
COMMENT ON COLUMN TOperatingSystem.BuildNumber IS 'BuildNumber';
COMMENT ON COLUMN TOperatingSystem.SerialNumber IS 'SerialNumber';
COMMENT ON COLUMN TOperatingSystem.ServicePackMajorVersion IS 'ServicePackMajorVersion';
COMMENT ON COLUMN TOperatingSystem.ServicePackMinorVersion IS 'ServicePackMinorVersion';
COMMENT ON COLUMN TOperatingSystem.RegisteredCompany IS 'RegisteredCompany';
COMMENT ON COLUMN TOperatingSystem.RegisteredUser IS 'RegisteredUser';
COMMENT ON COLUMN TOperatingSystem.WindowsProductKey IS 'WindowsProductKey';
COMMENT ON COLUMN TOperatingSystem.OfficeProductKey IS 'OfficeProductKey';
COMMENT ON TABLE TOptionalInfo IS 'TOptionalInfo';
COMMENT ON COLUMN TOptionalInfo.TComputer_FK IS 'TComputer_FK';
COMMENT ON COLUMN TOptionalInfo.InformationSource IS 'InformationSource';
COMMENT ON COLUMN TOptionalInfo.InformationType IS 'InformationType';
COMMENT ON TABLE TMSIInfo IS 'TMSIInfo';
COMMENT ON COLUMN TMSIInfo.TComputer_FK IS 'TComputer_FK';
COMMENT ON COLUMN TMSIInfo.Publisher IS 'Publisher';
COMMENT ON COLUMN TMSIInfo.InstalledProductName IS 'InstalledProductName';
COMMENT ON COLUMN TMSIInfo.VersionString IS 'VersionString';
COMMENT ON TABLE TRegUninstall IS 'TRegUninstall';
COMMENT ON COLUMN TRegUninstall.TComputer_FK IS 'TComputer_FK';
COMMENT ON COLUMN TRegUninstall.DisplayName IS 'DisplayName';
COMMENT ON COLUMN TRegUninstall.DisplayVersion IS 'DisplayVersion';

-- The one person needed to log in: user name admin, password admin, every role (U user, S solver, M manager, A admin).
INSERT INTO TPerson (TPerson_PK, PersonName, PersonSurname, EmailAddress, HDUserName, HDPassword, HDUserRole, HDAccessEnabled, LoginUserName, InOutStatus)
  SELECT 1, 'Admin', 'Helpdesk', 'admin@localhost', 'admin', 'admin', 'USMA', 'Y', 'admin', 'P'
  WHERE NOT EXISTS (SELECT FROM TPerson WHERE TPerson_PK = 1);
INSERT INTO TSequence (TSequence_PK, TDomain_PK, TableName, SequenceValue, LockStatus)
  SELECT 1, 1, 'TPerson', 1, 'N'
  WHERE NOT EXISTS (SELECT FROM TSequence WHERE TableName = 'TPerson');
