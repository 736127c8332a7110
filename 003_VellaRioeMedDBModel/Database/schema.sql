-- eMed database schema (SQL Server). Tables used through EF (eMedEntities) and through raw SQL / EMedBase.
-- Generated from the 003 entity classes and the 002 EMedBase classes; EF metadata: eMedModel.csdl/.ssdl/.msl.

CREATE TABLE Address (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Address1 nvarchar(max) NULL,
    Address2 nvarchar(max) NULL,
    LocalityId bigint NULL,
    CityId int NOT NULL DEFAULT 0,
    StateId int NOT NULL DEFAULT 0,
    CountryId int NOT NULL DEFAULT 0,
    ZIP nvarchar(255) NULL,
    IsMailingAddress bit NOT NULL DEFAULT 0,
    p_code nvarchar(255) NULL,
    Address_type nvarchar(max) NULL,
    Locality nvarchar(255) NULL
);

CREATE TABLE AgeMaster (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE Alcohol (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE ApplicationLog (
    Id bigint IDENTITY(1,1) PRIMARY KEY
);

CREATE TABLE AppointmentConfirmation (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    ConfirmationMethod nvarchar(255) NULL,
    ConfirmationTime datetime NOT NULL DEFAULT GETDATE(),
    SmsDeliveryStatus nvarchar(255) NULL,
    AppointmentId bigint NOT NULL DEFAULT 0,
    ConfirmedBy int NOT NULL DEFAULT 0
);

CREATE TABLE AppointmentEntry (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    APPOINT_DATE datetime NULL,
    PatientId bigint NULL,
    AppTypeMasterId int NOT NULL DEFAULT 0,
    AptStatusMasterId int NOT NULL DEFAULT 0,
    APPOINT_TYPE_DESC nvarchar(max) NULL,
    LocationId bigint NULL,
    refdoc_id nvarchar(255) NULL,
    refdoc_name nvarchar(255) NULL,
    is_busy bit NOT NULL DEFAULT 0,
    HasComeUp bit NOT NULL DEFAULT 0,
    tel1 nvarchar(255) NULL,
    tel2 nvarchar(255) NULL,
    remark nvarchar(max) NULL,
    pat_middlename nvarchar(255) NULL,
    arrivaltime datetime NULL,
    preappointment nvarchar(255) NULL,
    USER_ID nvarchar(255) NULL,
    Post_datetime datetime NULL,
    Action nvarchar(255) NULL,
    Transfered nvarchar(255) NULL,
    EDITED nvarchar(255) NULL,
    USER_CD nvarchar(255) NULL,
    city_id nvarchar(255) NULL,
    Unlock nvarchar(255) NULL,
    Mobile_no nvarchar(255) NULL,
    Reason nvarchar(max) NULL,
    PhysicianUserId bigint NULL
);

CREATE TABLE APPOINTTYPEMAST (
    Id int IDENTITY(1,1) PRIMARY KEY,
    APPOINT_TYPE_DESC nvarchar(max) NULL,
    DURATION_IN_MIN int NOT NULL DEFAULT 0,
    FEES decimal(18,2) NULL,
    Apptype nvarchar(255) NULL,
    TaxAmt decimal(18,2) NULL
);

CREATE TABLE AptStatusMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    Sequence int NOT NULL DEFAULT 0
);

CREATE TABLE BankMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    Add1 nvarchar(255) NULL,
    Add2 nvarchar(255) NULL,
    Add3 nvarchar(255) NULL,
    CityId int NOT NULL DEFAULT 0,
    PinCode nvarchar(255) NULL,
    Tel1 nvarchar(255) NULL,
    Tel2 nvarchar(255) NULL
);

CREATE TABLE BedSiteType (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE BloodGroup (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE BodyTempratureMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE CityMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    StateId int NOT NULL DEFAULT 0,
    Pincode nvarchar(255) NULL,
    STDCode nvarchar(255) NULL
);

CREATE TABLE Clinicalsign (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    ClinicalSignGroupId bigint NULL,
    Standardvalue nvarchar(max) NULL,
    IsInpair bit NOT NULL DEFAULT 0,
    IsRemark bit NOT NULL DEFAULT 0,
    IsStandard bit NOT NULL DEFAULT 0,
    Displayorder int NOT NULL DEFAULT 0
);

CREATE TABLE ClinicalSignGr (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    CliniSignMainGrId bigint NULL,
    DisplayOrder int NOT NULL DEFAULT 0
);

CREATE TABLE ClinicalSignMainGr (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL
);

CREATE TABLE ClubbingMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    Sequence int NOT NULL DEFAULT 0
);

CREATE TABLE Comment (
    Id int IDENTITY(1,1) PRIMARY KEY,
    comment nvarchar(max) NULL,
    comment_type nvarchar(max) NULL
);

CREATE TABLE CommonName (
    commonname_id int IDENTITY(1,1) PRIMARY KEY,
    labtest_commonname nvarchar(255) NULL,
    labtest_rate float NOT NULL DEFAULT 0,
    commonname_displayorder int NOT NULL DEFAULT 0,
    labgroupid nvarchar(255) NULL,
    Print_PT nvarchar(255) NULL,
    RptID nvarchar(255) NULL
);

CREATE TABLE CommonNameImg (
    commonname_id int IDENTITY(1,1) PRIMARY KEY,
    Imaging_commonname nvarchar(255) NULL,
    Imaging_rate float NOT NULL DEFAULT 0,
    commonname_displayorder int NOT NULL DEFAULT 0,
    Imggroupid nvarchar(255) NULL,
    Print_PT nvarchar(255) NULL
);

CREATE TABLE CommonNameImgSub (
    commonName_id nvarchar(255) NOT NULL,
    Imag_id nvarchar(255) NOT NULL,
    displyord int NOT NULL DEFAULT 0
);

CREATE TABLE CommonNameOth (
    commonname_id int IDENTITY(1,1) PRIMARY KEY,
    Other_commonname nvarchar(255) NULL,
    Other_rate float NOT NULL DEFAULT 0,
    commonname_displayorder int NOT NULL DEFAULT 0,
    Othgroupid nvarchar(255) NULL,
    Print_PT nvarchar(255) NULL
);

CREATE TABLE CommonNameOthSub (
    commonName_id nvarchar(255) NOT NULL,
    Other_id nvarchar(255) NOT NULL,
    displyord int NOT NULL DEFAULT 0
);

CREATE TABLE CommonNameSub (
    commonName_id nvarchar(255) NOT NULL,
    Labtest_id nvarchar(255) NOT NULL,
    displyord int NOT NULL DEFAULT 0,
    Profile_ID nvarchar(255) NULL
);

CREATE TABLE Community (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE CompanyMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE ConsultFile (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    P_id bigint NOT NULL DEFAULT 0,
    Consult_No int NOT NULL DEFAULT 0,
    Consult_Date datetime NOT NULL DEFAULT GETDATE(),
    ConsultTypeMasterId int NOT NULL DEFAULT 0,
    Weight decimal(18,2) NULL,
    Height decimal(18,2) NULL,
    SystolicBP int NULL,
    DiastolicBP int NULL,
    Pulse int NULL,
    PallorId int NOT NULL DEFAULT 0,
    BodyTempId int NOT NULL DEFAULT 0,
    EdemaId int NOT NULL DEFAULT 0,
    ClubbingId int NOT NULL DEFAULT 0,
    HeightUnitId int NOT NULL DEFAULT 0,
    OxygenSaturationPercentage decimal(18,2) NULL,
    Consult_other nvarchar(255) NULL,
    Consult_nextappointment nvarchar(255) NULL,
    Fees float NULL,
    Received float NULL,
    Cash_credit nvarchar(255) NULL,
    Balance float NULL,
    AppointTyp_doc_id int NULL,
    comp_id int NULL,
    BILLED_YES_NO nvarchar(255) NULL,
    IicterusId int NULL,
    Respiration int NULL,
    CynosisId int NULL,
    LymphademopathyId int NULL,
    Isnode smallint NULL,
    Hospitalname nvarchar(255) NULL,
    Hdoc_id int NULL,
    InpatientNo nvarchar(255) NULL,
    TPAno nvarchar(255) NULL,
    Dch_date datetime NULL,
    Dch_condition nvarchar(max) NULL,
    Dch_period nvarchar(255) NULL,
    Dch_Observe nvarchar(max) NULL,
    admit_detail nvarchar(max) NULL,
    bedno nvarchar(255) NULL,
    coatno nvarchar(255) NULL,
    Doctor_ID int NULL,
    UserId int NOT NULL DEFAULT 0,
    LastAccessDate datetime NOT NULL DEFAULT GETDATE(),
    IsLocked bit NULL,
    ConsultStatus nvarchar(255) NULL,
    PhysicianUserId bigint NOT NULL DEFAULT 0,
    Physician2UserId bigint NULL,
    Physician3UserId bigint NULL,
    FacilityId bigint NOT NULL DEFAULT 0
);

CREATE TABLE ConsultRemarks (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    ConsultId bigint NOT NULL DEFAULT 0,
    other_type nvarchar(255) NULL,
    Remark nvarchar(max) NULL
);

CREATE TABLE ConsultTypeMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    Sequence int NULL
);

CREATE TABLE CoulterMain (
    Coult_id int IDENTITY(1,1) PRIMARY KEY,
    p_code nvarchar(255) NULL,
    p_id int NULL,
    Coult_datetime datetime NULL,
    WBCHisto nvarchar(255) NULL,
    PltRawHisto nvarchar(255) NULL,
    PltFitHisto nvarchar(255) NULL,
    RBCHisto nvarchar(255) NULL,
    IsTransfer smallint NULL
);

CREATE TABLE CoulterSetting (
    Coulter_id int IDENTITY(1,1) PRIMARY KEY,
    Coulter_result nvarchar(max) NULL,
    Labtest_id int NULL,
    Group_no int NULL,
    IsCoulter smallint NULL,
    PrintOrder int NULL,
    PrintSubOrder int NULL,
    Normal_Range nvarchar(255) NULL,
    CellName nvarchar(255) NULL,
    Remark1 nvarchar(max) NULL
);

CREATE TABLE CounselMain (
    Counsel_ID bigint IDENTITY(1,1) PRIMARY KEY,
    Counsel_Name nvarchar(255) NULL
);

CREATE TABLE CounselSub (
    Counsel_Sub_ID bigint IDENTITY(1,1) PRIMARY KEY,
    Counsel_ID bigint NULL,
    Counsel_Sub_Name nvarchar(255) NULL
);

CREATE TABLE Country (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    USER_CD nvarchar(255) NULL,
    USER_TIME datetime NULL
);

CREATE TABLE CyanosisMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    Sequence int NOT NULL DEFAULT 0
);

CREATE TABLE Deformity (
    FILE_ID bigint NOT NULL,
    SR_NO bigint NULL,
    JOINT_NAME nvarchar(255) NOT NULL,
    DEFORMITY nvarchar(255) NULL
);

CREATE TABLE Diagnosis (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    SubSubGroupId bigint NOT NULL DEFAULT 0,
    DisplayOrder int NOT NULL DEFAULT 0,
    AttachDocName nvarchar(255) NULL
);

CREATE TABLE DiagnosisGroup (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    DisplayOrder int NOT NULL DEFAULT 0
);

CREATE TABLE DiagnosissubGr (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    DiagnosisGroupId bigint NOT NULL DEFAULT 0,
    DisplayOrder int NOT NULL DEFAULT 0
);

CREATE TABLE DiagnosisSubsubGr (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    DiagnosisSubGroupId bigint NOT NULL DEFAULT 0,
    DisplayOrder int NOT NULL DEFAULT 0
);

CREATE TABLE Diet (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE Disease (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    DiseaseTypeId bigint NOT NULL DEFAULT 0
);

CREATE TABLE Diseasetype (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE Drug (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Drug_Code nvarchar(255) NULL,
    Drug_Name nvarchar(255) NULL,
    Drug_Routes nvarchar(255) NULL,
    DrugGr_ID bigint NULL,
    drug_brandname nvarchar(255) NULL,
    drug_strength nvarchar(255) NULL,
    drug_adverseEffect nvarchar(max) NULL,
    drug_precaution nvarchar(max) NULL,
    drug_row int NULL,
    drug_column int NULL,
    drug_unit nvarchar(255) NULL,
    drug_formulation int NULL,
    REMARK nvarchar(max) NULL,
    generic_name nvarchar(255) NULL,
    requiredate smallint NULL,
    adverse_effect nvarchar(max) NULL,
    precaution nvarchar(max) NULL,
    drug_frequency nvarchar(255) NULL
);

CREATE TABLE Drugfrequencyfile (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    encounter_id int NULL,
    drug_id int NULL,
    drug_column int NULL,
    drug_frequency nvarchar(255) NULL,
    drug_fromdate datetime NULL,
    drug_todate datetime NULL,
    drug_frequencyremark nvarchar(max) NULL,
    drug_note nvarchar(max) NULL
);

CREATE TABLE DrugGenericMain (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Drug_id bigint NULL,
    Generic_id bigint NULL
);

CREATE TABLE DrugGroup (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL
);

CREATE TABLE DrugInteraction (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Gen_id1 bigint NOT NULL DEFAULT 0,
    Gen_id2 bigint NOT NULL DEFAULT 0,
    Inter_desc nvarchar(max) NULL
);

CREATE TABLE DrugperfomaMain (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Drugperfoma_code nvarchar(255) NULL,
    Drugperfoma_desc nvarchar(max) NULL
);

CREATE TABLE DrugPerfomaRecommend (
    drugrecommend_id bigint NOT NULL DEFAULT 0,
    drugRecommend_remark nvarchar(max) NULL,
    drugRecommend_dispord int NULL,
    Drugperfoma_id bigint NOT NULL DEFAULT 0,
    ID bigint IDENTITY(1,1) PRIMARY KEY
);

CREATE TABLE Drugperfomasub (
    ID bigint IDENTITY(1,1) PRIMARY KEY,
    Drugperfoma_id bigint NULL,
    Drug_id bigint NULL,
    Formula_id int NULL,
    route_id int NULL,
    Freq nvarchar(255) NULL,
    row int NULL,
    col int NULL,
    Drugdose nvarchar(255) NULL,
    days int NULL,
    remark nvarchar(max) NULL,
    drugunit nvarchar(255) NULL,
    drug_remark nvarchar(max) NULL,
    drug_remark1 nvarchar(max) NULL,
    Other_no int NULL
);

CREATE TABLE Drugsubfile (
    ID bigint IDENTITY(1,1) PRIMARY KEY,
    drug_id int NOT NULL DEFAULT 0,
    drug_column int NULL,
    drug_frequency nvarchar(255) NULL,
    drug_remark nvarchar(max) NULL,
    drug_note nvarchar(max) NULL
);

CREATE TABLE EdemaMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    Sequence int NOT NULL DEFAULT 0
);

CREATE TABLE Education (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    New_Education nvarchar(255) NULL
);

CREATE TABLE encounter (
    encounter_id int IDENTITY(1,1) PRIMARY KEY,
    encounter_code nvarchar(255) NULL,
    encounter_desc nvarchar(max) NULL,
    Fees decimal(18,2) NULL,
    TaxAmt decimal(18,2) NULL
);

CREATE TABLE ExamList (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    ExamTypeId bigint NOT NULL DEFAULT 0,
    Exam_Desc nvarchar(max) NULL,
    Exam_Result nvarchar(max) NULL,
    Inpair bit NOT NULL DEFAULT 0,
    PRINTORD int NULL,
    Right_Report_Cell nvarchar(255) NULL,
    Right_Entry_Cell nvarchar(255) NULL,
    Left_Entry_Cell nvarchar(255) NULL,
    Left_Report_Cell nvarchar(255) NULL
);

CREATE TABLE ExamType (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    ProductType nvarchar(255) NULL,
    DisplayOrder int NOT NULL DEFAULT 0,
    IsPair bit NOT NULL DEFAULT 0,
    IsPain bit NOT NULL DEFAULT 0,
    IsSwell bit NOT NULL DEFAULT 0,
    IsRestrict bit NOT NULL DEFAULT 0,
    IsDeformity bit NOT NULL DEFAULT 0,
    IsTender bit NOT NULL DEFAULT 0,
    IsMovement bit NOT NULL DEFAULT 0,
    IsRemark bit NOT NULL DEFAULT 0,
    IsResult bit NOT NULL DEFAULT 0,
    PRINTORD int NULL,
    CapPain nvarchar(255) NULL,
    CapSwell nvarchar(255) NULL,
    CapRestrict nvarchar(255) NULL,
    Capdeformity nvarchar(255) NULL,
    CapTender nvarchar(255) NULL,
    CapMovement nvarchar(255) NULL
);

CREATE TABLE Exercise (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE Exercisetype (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE FacilityDefaultPhysician (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    FacilityId bigint NOT NULL DEFAULT 0,
    UserId bigint NOT NULL DEFAULT 0,
    PhysicianType nvarchar(255) NULL
);

CREATE TABLE FacilityMaster (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    AddressId bigint NULL,
    ContactId bigint NULL,
    AppStartHour int NULL,
    AppStartMinute int NULL,
    AppEndHour int NULL,
    AppEndMinute int NULL,
    SlotSize int NULL,
    WeeklyDayOff int NOT NULL DEFAULT 0,
    BreakStartHour int NULL,
    BreakStartMinute int NULL,
    BreakDuration int NULL,
    TimeFormat nvarchar(255) NULL,
    DocServiceUrl nvarchar(max) NULL,
    DocStoragePath nvarchar(max) NULL,
    Active bit NULL,
    ReceiptAddress nvarchar(max) NULL
);

CREATE TABLE FacilityPhysician (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    FacilityId bigint NOT NULL DEFAULT 0,
    PhysicianUserId bigint NOT NULL DEFAULT 0
);

CREATE TABLE FormulationMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE FrequencyMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE GeneralSetting (
    General_ID int IDENTITY(1,1) PRIMARY KEY,
    OtherType nvarchar(255) NULL,
    OthCaption nvarchar(255) NULL,
    OthDisplyOrd int NULL,
    OthVisible nvarchar(255) NULL
);

CREATE TABLE GenericMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    DrugGroupId int NULL,
    AttachDocname nvarchar(255) NULL
);

CREATE TABLE GenericSub (
    GENERIC_ID bigint NOT NULL,
    GENERICSUB_ID bigint NOT NULL,
    GENERIC_TYPE nvarchar(255) NULL,
    IND_ID bigint NULL,
    Precaution nvarchar(max) NULL,
    AdverseEffect nvarchar(max) NULL
);

CREATE TABLE GyncAmenorrheaMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE GyncAmountMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE GyncCycleLengthMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE GyncDysmenorrheaMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE GyncRegularityMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE Gynec (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    ConsultId bigint NOT NULL DEFAULT 0,
    LastMensturalPeriod datetime NULL,
    FlowMasterId int NOT NULL DEFAULT 0,
    CycleLengthId int NOT NULL DEFAULT 0,
    RegularityMasterId int NOT NULL DEFAULT 0,
    AmountMasterId int NOT NULL DEFAULT 0,
    DysmenorrheaId int NOT NULL DEFAULT 0,
    AmenorrheaId int NOT NULL DEFAULT 0,
    gravida int NOT NULL DEFAULT 0,
    parity int NOT NULL DEFAULT 0,
    abortionspontenous int NOT NULL DEFAULT 0,
    abortionmtp int NOT NULL DEFAULT 0,
    stillbirth int NOT NULL DEFAULT 0,
    livingchildren int NOT NULL DEFAULT 0
);

CREATE TABLE GynFlowMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE HeightUnitMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE Holidaymaster (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    HOLIDAYDATE datetime NOT NULL DEFAULT GETDATE(),
    HOLIDAY_DESC nvarchar(max) NULL,
    FacilityId bigint NOT NULL DEFAULT 0,
    Description nvarchar(max) NULL,
    LocCode nvarchar(255) NULL
);

CREATE TABLE Hospital (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    AddressId bigint NOT NULL DEFAULT 0,
    ContactId bigint NOT NULL DEFAULT 0,
    ContactPerson nvarchar(255) NULL
);

CREATE TABLE HospitalBed (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    PractitionerId bigint NOT NULL DEFAULT 0,
    RoomClass nvarchar(255) NULL,
    DailyCharge decimal(18,2) NOT NULL DEFAULT 0,
    DepositAtAdmission decimal(18,2) NOT NULL DEFAULT 0,
    Description nvarchar(max) NULL,
    DisplayOrder int NOT NULL DEFAULT 0
);

CREATE TABLE HospitalEncounter (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    VisitId bigint NOT NULL DEFAULT 0,
    HospitalId bigint NOT NULL DEFAULT 0,
    RoomId bigint NOT NULL DEFAULT 0,
    BedId bigint NOT NULL DEFAULT 0,
    InPatientNo nvarchar(255) NULL,
    AdmitDate datetime NOT NULL DEFAULT GETDATE(),
    AdmitNotes nvarchar(max) NULL,
    DischargeDate datetime NULL,
    DischargeNotes nvarchar(max) NULL,
    InsurancePolicy nvarchar(255) NULL,
    PeriodOfStay nvarchar(255) NULL,
    ConsultantPhysician bigint NOT NULL DEFAULT 0,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    UpdateDate datetime NOT NULL DEFAULT GETDATE()
);

CREATE TABLE HospitalEncounterNote (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    HospitalEncounterId bigint NOT NULL DEFAULT 0,
    PhysicianId bigint NOT NULL DEFAULT 0,
    Notes nvarchar(max) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    UpdateDate datetime NOT NULL DEFAULT GETDATE()
);

CREATE TABLE HospitalFloor (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    HospitalId bigint NOT NULL DEFAULT 0,
    Name nvarchar(255) NULL
);

CREATE TABLE HospitalNursingStation (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    StationName nvarchar(255) NULL,
    FloorId bigint NOT NULL DEFAULT 0
);

CREATE TABLE HospitalPhysician (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    HospitalId bigint NOT NULL DEFAULT 0,
    PhysicianId bigint NOT NULL DEFAULT 0,
    PhysicianType nvarchar(255) NULL
);

CREATE TABLE HospitalRoom (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    FloorId bigint NOT NULL DEFAULT 0,
    RoomNo nvarchar(255) NULL,
    ClassId bigint NOT NULL DEFAULT 0,
    HospitalFloorId bigint NOT NULL DEFAULT 0,
    Name nvarchar(255) NULL,
    WardTypeId int NOT NULL DEFAULT 0,
    BedSiteTypeId int NOT NULL DEFAULT 0,
    RoomClassId int NOT NULL DEFAULT 0,
    IsCritical bit NOT NULL DEFAULT 0,
    IsIsolate bit NOT NULL DEFAULT 0,
    IsVisible bit NOT NULL DEFAULT 0,
    HasTablet bit NOT NULL DEFAULT 0,
    WardCode nvarchar(255) NULL,
    PatientNames nvarchar(255) NULL
);

CREATE TABLE HospitalRoomBed (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    RoomId bigint NOT NULL DEFAULT 0,
    BedNo nvarchar(255) NULL
);

CREATE TABLE HospitalRoomClass (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    HospitalId bigint NOT NULL DEFAULT 0,
    NoOfBeds int NOT NULL DEFAULT 0,
    Description nvarchar(max) NULL,
    ClassName nvarchar(255) NULL,
    PricePerDay decimal(18,2) NOT NULL DEFAULT 0,
    PricePerHour decimal(18,2) NOT NULL DEFAULT 0,
    DisplayOrder int NOT NULL DEFAULT 0,
    Deposit decimal(18,2) NOT NULL DEFAULT 0
);

CREATE TABLE Hospitalsetting (
    hospital_id int NOT NULL,
    hospital_name nvarchar(255) NULL,
    hospital_add1 nvarchar(255) NULL,
    hospital_add2 nvarchar(255) NULL,
    hospital_add3 nvarchar(255) NULL,
    hospital_location nvarchar(255) NULL,
    hospital_pincode nvarchar(255) NULL,
    hospital_city int NOT NULL DEFAULT 0,
    PersonalSetting_ID nvarchar(255) NULL
);

CREATE TABLE IcterusMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    Sequence int NOT NULL DEFAULT 0
);

CREATE TABLE Imaging (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    ImagingGroupId bigint NULL,
    Rate float NOT NULL DEFAULT 0,
    DisplayOrder int NOT NULL DEFAULT 0,
    IsPair bit NOT NULL DEFAULT 0,
    IMG_RESULTS nvarchar(max) NULL,
    CommonName nvarchar(255) NULL,
    I_O nvarchar(255) NULL
);

CREATE TABLE ImagingGroup (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    MedicalPractitionerId bigint NULL,
    DisplayOrder int NOT NULL DEFAULT 0,
    I_O nvarchar(255) NULL
);

CREATE TABLE InsuranceCompanyMaster (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    AddressId bigint NULL,
    ContactId bigint NULL
);

CREATE TABLE Invoice (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    AmountReceived decimal(18,2) NOT NULL DEFAULT 0,
    AppointmentId bigint NULL,
    TotalAmount decimal(18,2) NOT NULL DEFAULT 0,
    Tax decimal(18,2) NOT NULL DEFAULT 0,
    TaxPerc decimal(18,2) NOT NULL DEFAULT 0,
    NetAmount decimal(18,2) NOT NULL DEFAULT 0,
    Discount decimal(18,2) NOT NULL DEFAULT 0,
    InvoiceStatus nvarchar(255) NULL,
    UpdateDate datetime NOT NULL DEFAULT GETDATE(),
    UpdatedBy bigint NOT NULL DEFAULT 0,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    CreatedBy bigint NOT NULL DEFAULT 0,
    PatientId bigint NOT NULL DEFAULT 0
);

CREATE TABLE InvoiceItem (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    InvoiceId bigint NOT NULL DEFAULT 0,
    Description nvarchar(max) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    UnitPrice decimal(18,2) NOT NULL DEFAULT 0,
    Quantity int NOT NULL DEFAULT 0,
    ItemType nvarchar(255) NULL,
    CreatedBy bigint NOT NULL DEFAULT 0,
    UpdateDate datetime NOT NULL DEFAULT GETDATE(),
    UpdatedBy bigint NOT NULL DEFAULT 0
);

CREATE TABLE Joint (
    joint_name nvarchar(255) NULL,
    joint_type nvarchar(255) NULL,
    joint_movement nvarchar(255) NULL,
    joint_range int NOT NULL DEFAULT 0,
    PRODUCTTYPE nvarchar(255) NULL,
    jname_id nvarchar(255) NULL,
    JOINT_ID nvarchar(255) NOT NULL,
    inpair int NOT NULL DEFAULT 0
);

CREATE TABLE LabTestGroupMaster (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    MedicalPractitionerId int NOT NULL DEFAULT 0,
    DisplayOrder int NOT NULL DEFAULT 0
);

CREATE TABLE LabTestMaster (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    LabtestGroupId bigint NULL,
    Rate float NOT NULL DEFAULT 0,
    DisplayOrder int NOT NULL DEFAULT 0,
    CommonName nvarchar(255) NULL,
    Charnum nvarchar(255) NULL,
    RangeFrom float NOT NULL DEFAULT 0,
    RangeTo float NOT NULL DEFAULT 0,
    Unit nvarchar(255) NULL,
    CommonId int NOT NULL DEFAULT 0,
    Method nvarchar(255) NULL,
    Result nvarchar(max) NULL,
    Formula nvarchar(max) NULL
);

CREATE TABLE LabTestReport (
    rptid nvarchar(255) NOT NULL,
    ReportName nvarchar(255) NULL,
    DocType nvarchar(255) NULL,
    DocName nvarchar(255) NULL,
    LabtestId bigint NULL,
    FormField nvarchar(255) NULL,
    Profile_Name nvarchar(255) NULL
);

CREATE TABLE LocalityMaster (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    CityId bigint NULL,
    Locality nvarchar(255) NULL,
    ZIP nvarchar(255) NULL
);

CREATE TABLE LymphadenopathyMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    Sequence int NOT NULL DEFAULT 0
);

CREATE TABLE MaritalStatus (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE MedicalPractioner (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    FirstName nvarchar(255) NULL,
    Speciality nvarchar(255) NULL,
    Lastname nvarchar(255) NULL,
    Middlename nvarchar(255) NULL,
    TitleId int NOT NULL DEFAULT 0,
    medicprac_type nvarchar(255) NULL,
    MEDICALPRAC_CODE nvarchar(255) NULL,
    DEGREES nvarchar(255) NULL,
    ESTABLISHMENT nvarchar(255) NULL,
    sp_code nvarchar(255) NULL,
    isnode int NOT NULL DEFAULT 0,
    Remark nvarchar(max) NULL,
    Ac_Type nvarchar(255) NULL,
    Item_Supply nvarchar(255) NULL,
    medicprac_comm float NOT NULL DEFAULT 0,
    ClinicalAddressId bigint NULL,
    ResidenceAddressId bigint NULL,
    PersonContactID nvarchar(255) NULL
);

CREATE TABLE MuscleGroup (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    MinRange int NOT NULL DEFAULT 0,
    MaxRange int NOT NULL DEFAULT 0
);

CREATE TABLE Muscles (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    MuscleGroupId bigint NULL,
    HasLeft bit NOT NULL DEFAULT 0,
    HasRight bit NOT NULL DEFAULT 0,
    HasAxial bit NOT NULL DEFAULT 0,
    IsMM8 bit NOT NULL DEFAULT 0
);

CREATE TABLE NormalRange (
    labtest_id int NOT NULL DEFAULT 0,
    sex nvarchar(255) NULL,
    normalrange nvarchar(255) NULL,
    rangefrom float NOT NULL DEFAULT 0,
    rangeto float NOT NULL DEFAULT 0,
    agefrom int NOT NULL DEFAULT 0,
    ageto int NOT NULL DEFAULT 0,
    Range_id nvarchar(255) NOT NULL
);

CREATE TABLE Occupation (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    New_Occupation nvarchar(255) NULL,
    Ocp_name nvarchar(255) NULL
);

CREATE TABLE OnsetMaster (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    ONSET nvarchar(255) NULL
);

CREATE TABLE PallorMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE PatientMaster (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    p_Code nvarchar(255) NULL,
    p_title int NOT NULL DEFAULT 0,
    p_firstName nvarchar(255) NULL,
    p_suffix int NOT NULL DEFAULT 0,
    p_lastname nvarchar(255) NULL,
    p_middlename nvarchar(255) NULL,
    p_consultationdate datetime NULL,
    p_dob datetime NULL,
    p_sex nvarchar(255) NULL,
    p_religion int NOT NULL DEFAULT 0,
    p_maritalstatus int NOT NULL DEFAULT 0,
    p_education int NOT NULL DEFAULT 0,
    p_bloodgr int NOT NULL DEFAULT 0,
    p_alcohol int NOT NULL DEFAULT 0,
    p_smoking int NOT NULL DEFAULT 0,
    p_tobacco int NOT NULL DEFAULT 0,
    p_diet int NOT NULL DEFAULT 0,
    p_exercise1 int NOT NULL DEFAULT 0,
    p_exercise2 int NOT NULL DEFAULT 0,
    p_exercise3 int NOT NULL DEFAULT 0,
    p_exercisetype1 int NOT NULL DEFAULT 0,
    p_exercisetype2 int NOT NULL DEFAULT 0,
    p_exercisetype3 int NOT NULL DEFAULT 0,
    p_familyDoctor bigint NULL,
    p_referDocto bigint NULL,
    p_printname nvarchar(255) NULL,
    p_administrativecomment nvarchar(max) NULL,
    p_drugrelatedcomment nvarchar(max) NULL,
    p_diseaserelatedcomment nvarchar(max) NULL,
    p_otheraddiction nvarchar(255) NULL,
    p_expired nvarchar(255) NULL,
    p_expiredreason nvarchar(max) NULL,
    p_expiredate datetime NULL,
    InsuranceMasterId bigint NULL,
    P_INSURPOLICYNO nvarchar(255) NULL,
    TPAMasterId bigint NULL,
    P_TPANO nvarchar(255) NULL,
    isnode int NOT NULL DEFAULT 0,
    p_comid int NOT NULL DEFAULT 0,
    p_ocpid int NOT NULL DEFAULT 0,
    Weight float NOT NULL DEFAULT 0,
    Height float NOT NULL DEFAULT 0,
    Block_Patient bit NOT NULL DEFAULT 0,
    Remark nvarchar(max) NULL,
    CreatedOn datetime NULL,
    ModifiedOn datetime NULL,
    LocationId int NOT NULL DEFAULT 0,
    ResidentialAddressId bigint NULL,
    OfficialAddressId bigint NULL,
    PersonContactId bigint NULL,
    UID nvarchar(255) NULL,
    PAN nvarchar(255) NULL,
    DiceasedDate datetime NULL,
    DeceasedReason nvarchar(max) NULL
);

CREATE TABLE PatientMedia (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    PatientId bigint NULL,
    MediaType int NOT NULL DEFAULT 0,
    Name nvarchar(255) NULL,
    ServerFileName nvarchar(255) NULL,
    Description nvarchar(max) NULL,
    OriginalFileName nvarchar(255) NULL,
    CreateDate datetime NULL,
    CreatedBy int NOT NULL DEFAULT 0,
    UpdateDate datetime NULL,
    UpdatedBy int NOT NULL DEFAULT 0,
    IsPrimary bit NOT NULL DEFAULT 0,
    MediaGroup nvarchar(255) NULL
);

CREATE TABLE PatientReport (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    PatientId bigint NULL,
    VisitId bigint NULL,
    ReportId int NOT NULL DEFAULT 0,
    PatientMediaId bigint NULL,
    CreateDate datetime NULL,
    UpdateDate datetime NULL
);

CREATE TABLE PatientStudy (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    PatientId bigint NOT NULL DEFAULT 0,
    Created datetime NOT NULL DEFAULT GETDATE(),
    Updated datetime NOT NULL DEFAULT GETDATE(),
    StudyID nvarchar(255) NULL,
    StudyName nvarchar(255) NULL
);

CREATE TABLE PatientTest (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    PatientTestClinicId bigint NULL,
    SerialNo int NOT NULL DEFAULT 0,
    TestMasterId bigint NULL,
    ResultText nvarchar(max) NULL,
    ResultNum int NOT NULL DEFAULT 0,
    Remarks nvarchar(max) NULL,
    YesNo int NOT NULL DEFAULT 0,
    R_Remark nvarchar(max) NULL,
    L_Remark nvarchar(max) NULL,
    IsAbnormal bit NOT NULL DEFAULT 0,
    Coult_id nvarchar(255) NULL
);

CREATE TABLE PatientTestClinic (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    PatientId bigint NULL,
    ClinicId bigint NULL,
    TestType int NOT NULL DEFAULT 0,
    TestDate datetime NOT NULL DEFAULT GETDATE(),
    Remarks nvarchar(max) NULL,
    ConsultId bigint NULL,
    CreateDate datetime NULL,
    IsDeleted bit NOT NULL DEFAULT 0
);

CREATE TABLE PaymentReceipt (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    InvoiceId bigint NOT NULL DEFAULT 0,
    Amount decimal(18,2) NOT NULL DEFAULT 0,
    PaymentMode nvarchar(255) NULL,
    BankMasterId int NOT NULL DEFAULT 0,
    ChequeNo nvarchar(255) NULL,
    ChequeStatus nvarchar(255) NULL,
    IsCredit bit NOT NULL DEFAULT 0,
    Remarks nvarchar(max) NULL,
    CreateDate datetime NULL,
    UpdateDate datetime NULL,
    CreatedBy int NOT NULL DEFAULT 0,
    UpdatedBy int NOT NULL DEFAULT 0,
    ReceiptNo int NOT NULL DEFAULT 0,
    IsAdvance bit NOT NULL DEFAULT 0,
    ChequeDate datetime NULL,
    BranchName nvarchar(255) NULL
);

CREATE TABLE PendingQuery (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    VisitId bigint NOT NULL DEFAULT 0,
    QueryDate datetime NOT NULL DEFAULT GETDATE(),
    AnswerDate datetime NULL,
    IsAnswered bit NOT NULL DEFAULT 0,
    IsComplete bit NOT NULL DEFAULT 0,
    CompleteDate datetime NULL,
    Query1 nvarchar(max) NULL,
    Answer1 nvarchar(max) NULL,
    Notes nvarchar(max) NULL
);

CREATE TABLE Person (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    DisplayName nvarchar(255) NULL,
    FirstName nvarchar(255) NULL,
    MiddleName nvarchar(255) NULL,
    LastName nvarchar(255) NULL,
    DateOfBirth datetime NOT NULL DEFAULT GETDATE(),
    Gender nvarchar(255) NULL,
    CreateDate datetime NOT NULL DEFAULT GETDATE(),
    UpdateDate datetime NOT NULL DEFAULT GETDATE()
);

CREATE TABLE PersonContact (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Email1 nvarchar(255) NULL,
    Email2 nvarchar(255) NULL,
    Mobile1 nvarchar(255) NULL,
    Mobile2 nvarchar(255) NULL,
    ResSTDCode nvarchar(255) NULL,
    ResTelephone1 nvarchar(255) NULL,
    ResTelephone2 nvarchar(255) NULL,
    OffStdCode nvarchar(255) NULL,
    OffTelephone1 nvarchar(255) NULL,
    OffTelephone2 nvarchar(255) NULL,
    ResTel1Ext nvarchar(255) NULL,
    ResTel2Ext nvarchar(255) NULL,
    OffTel1Ext nvarchar(255) NULL,
    OffTel2Ext nvarchar(255) NULL,
    WebSite nvarchar(255) NULL,
    p_code nvarchar(255) NULL
);

CREATE TABLE Physician (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Degree nvarchar(255) NULL,
    Speciality nvarchar(255) NULL,
    PersonId bigint NOT NULL DEFAULT 0,
    UserId bigint NULL,
    CouncilRegistation nvarchar(255) NULL,
    SigningPhysicianId bigint NOT NULL DEFAULT 0
);

CREATE TABLE Recommendations (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Description nvarchar(max) NULL,
    DisplayOrder int NOT NULL DEFAULT 0,
    RecommendationGroupId bigint NULL
);

CREATE TABLE RecommendGrp (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Description nvarchar(max) NULL
);

CREATE TABLE RelationMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE religion (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE ReligionMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE RemarkMaster (
    other_Id int NOT NULL,
    Other_Type nvarchar(255) NOT NULL,
    Addendum nvarchar(max) NULL
);

CREATE TABLE RoomClass (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE Routemaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE ScoreASDASCRP (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    VisitId bigint NOT NULL DEFAULT 0,
    CReactiveProtien decimal(18,2) NOT NULL DEFAULT 0,
    Pain int NOT NULL DEFAULT 0,
    Stiffness int NOT NULL DEFAULT 0,
    Spondylitis int NOT NULL DEFAULT 0,
    Swelling int NOT NULL DEFAULT 0,
    PatientId bigint NOT NULL DEFAULT 0,
    CRP decimal(18,2) NOT NULL DEFAULT 0
);

CREATE TABLE ScoreASDASCRPQuestion (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Question nvarchar(255) NULL,
    DisplayOrder int NOT NULL DEFAULT 0,
    ScoreType nvarchar(255) NULL,
    Left nvarchar(255) NULL,
    Right nvarchar(255) NULL
);

CREATE TABLE ScoreASDASESR (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    VisitId bigint NOT NULL DEFAULT 0,
    ErythrocyteSedimentationRate decimal(18,2) NOT NULL DEFAULT 0,
    Pain int NOT NULL DEFAULT 0,
    Spondylitis int NOT NULL DEFAULT 0,
    Stiffness int NOT NULL DEFAULT 0,
    Swelling int NOT NULL DEFAULT 0,
    PatientId bigint NOT NULL DEFAULT 0,
    ESR decimal(18,2) NOT NULL DEFAULT 0
);

CREATE TABLE ScoreASDASESRQuestion (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Question nvarchar(255) NULL,
    DisplayOrder int NOT NULL DEFAULT 0,
    ScoreType nvarchar(255) NULL,
    Left nvarchar(255) NULL,
    Right nvarchar(255) NULL
);

CREATE TABLE ScoreBASDAI (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    EncounterId bigint NOT NULL DEFAULT 0,
    QuestionId int NOT NULL DEFAULT 0,
    Score int NOT NULL DEFAULT 0
);

CREATE TABLE ScoreBASDAIQuestion (
    Id int IDENTITY(1,1) PRIMARY KEY,
    DisplayOrder int NOT NULL DEFAULT 0,
    ScoreType nvarchar(255) NULL,
    Question nvarchar(255) NULL,
    Header nvarchar(255) NULL,
    WTG int NOT NULL DEFAULT 0
);

CREATE TABLE ScoreBVAS (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    PatientId bigint NOT NULL DEFAULT 0,
    VisitId bigint NOT NULL DEFAULT 0,
    DateCompleted datetime NULL,
    CurrentDiseaseStatus int NOT NULL DEFAULT 0,
    PGA int NOT NULL DEFAULT 0,
    PersistentMajor int NOT NULL DEFAULT 0,
    PersistentMinor int NOT NULL DEFAULT 0,
    NewMajor int NOT NULL DEFAULT 0,
    NewMinor int NOT NULL DEFAULT 0
);

CREATE TABLE ScoreBVASItemDetails (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    ScoreBVASId bigint NOT NULL DEFAULT 0,
    ScoreBVASSectionItemId bigint NOT NULL DEFAULT 0,
    IsPersistent bit NOT NULL DEFAULT 0,
    IsNew bit NOT NULL DEFAULT 0
);

CREATE TABLE ScoreBVASOtherDetail (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    ScoreBVASId bigint NOT NULL DEFAULT 0,
    OtherIndex int NOT NULL DEFAULT 0,
    OtherText nvarchar(max) NULL,
    IsPersistent bit NOT NULL DEFAULT 0,
    IsNew bit NOT NULL DEFAULT 0,
    IsMajor bit NOT NULL DEFAULT 0
);

CREATE TABLE ScoreBVASSectionItems (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    SectionId bigint NOT NULL DEFAULT 0,
    Name nvarchar(255) NULL,
    IsMajor bit NOT NULL DEFAULT 0,
    Sequence int NOT NULL DEFAULT 0
);

CREATE TABLE ScoreBVASSectionMaster (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE ScoreDAPSA (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    PatientId bigint NOT NULL DEFAULT 0,
    VisitId bigint NOT NULL DEFAULT 0,
    swollen_joint_value int NOT NULL DEFAULT 0,
    tender_joint_value int NOT NULL DEFAULT 0,
    crp_value decimal(18,2) NOT NULL DEFAULT 0,
    rheumatic_disease_average decimal(18,2) NOT NULL DEFAULT 0,
    joint_pain int NOT NULL DEFAULT 0,
    final_dapsa_score decimal(18,2) NOT NULL DEFAULT 0
);

CREATE TABLE ScoreDAPSAQuestion (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Question nvarchar(255) NULL,
    Left nvarchar(255) NULL,
    Right nvarchar(255) NULL,
    DisplayOrder int NOT NULL DEFAULT 0,
    ScoreType nvarchar(255) NULL
);

CREATE TABLE ScoreDAPSASwollenJoint (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    PatientId bigint NOT NULL DEFAULT 0,
    VisitId bigint NOT NULL DEFAULT 0,
    left_ear int NOT NULL DEFAULT 0,
    right_ear int NOT NULL DEFAULT 0,
    right_shoulder1 int NOT NULL DEFAULT 0,
    right_shoulder2 int NOT NULL DEFAULT 0,
    left_shoulder1 int NOT NULL DEFAULT 0,
    left_shoulder2 int NOT NULL DEFAULT 0,
    right_neck int NOT NULL DEFAULT 0,
    left_neck int NOT NULL DEFAULT 0,
    left_elbow int NOT NULL DEFAULT 0,
    right_elbow int NOT NULL DEFAULT 0,
    left_wrist int NOT NULL DEFAULT 0,
    right_wrist int NOT NULL DEFAULT 0,
    left_knee int NOT NULL DEFAULT 0,
    right_knee int NOT NULL DEFAULT 0,
    left_thumb_base int NOT NULL DEFAULT 0,
    left_thumb_top int NOT NULL DEFAULT 0,
    left_firstfinger_base int NOT NULL DEFAULT 0,
    left_firstfinger_middle int NOT NULL DEFAULT 0,
    left_firstfinger_top int NOT NULL DEFAULT 0,
    left_secondfinger_base int NOT NULL DEFAULT 0,
    left_secondfinger_middle int NOT NULL DEFAULT 0,
    left_secondfinger_top int NOT NULL DEFAULT 0,
    left_thirdfinger_base int NOT NULL DEFAULT 0,
    left_thirdfinger_middle int NOT NULL DEFAULT 0,
    left_thirdfinger_top int NOT NULL DEFAULT 0,
    left_fourthfinger_base int NOT NULL DEFAULT 0,
    left_fourthfinger_middle int NOT NULL DEFAULT 0,
    left_fourthfinger_top int NOT NULL DEFAULT 0,
    right_thumb_base int NOT NULL DEFAULT 0,
    right_thumb_top int NOT NULL DEFAULT 0,
    right_firstfinger_base int NOT NULL DEFAULT 0,
    right_firstfinger_middle int NOT NULL DEFAULT 0,
    right_firstfinger_top int NOT NULL DEFAULT 0,
    right_secondfinger_base int NOT NULL DEFAULT 0,
    right_secondfinger_middle int NOT NULL DEFAULT 0,
    right_secondfinger_top int NOT NULL DEFAULT 0,
    right_thirdfinger_base int NOT NULL DEFAULT 0,
    right_thirdfinger_middle int NOT NULL DEFAULT 0,
    right_thirdfinger_top int NOT NULL DEFAULT 0,
    right_fourthfinger_base int NOT NULL DEFAULT 0,
    right_fourthfinger_middle int NOT NULL DEFAULT 0,
    right_fourthfinger_top int NOT NULL DEFAULT 0,
    left_ankle int NOT NULL DEFAULT 0,
    right_ankle int NOT NULL DEFAULT 0,
    left_foot int NOT NULL DEFAULT 0,
    right_foot int NOT NULL DEFAULT 0,
    left_leg_thumb_base int NOT NULL DEFAULT 0,
    left_leg_thumb_top int NOT NULL DEFAULT 0,
    left_leg_firstfinger_base int NOT NULL DEFAULT 0,
    left_leg_firstfinger_top int NOT NULL DEFAULT 0,
    left_leg_secondfinger_base int NOT NULL DEFAULT 0,
    left_leg_secondfinger_top int NOT NULL DEFAULT 0,
    left_leg_thirdfinger_base int NOT NULL DEFAULT 0,
    left_leg_thirdfinger_top int NOT NULL DEFAULT 0,
    left_leg_fourthfinger_base int NOT NULL DEFAULT 0,
    left_leg_fourthfinger_top int NOT NULL DEFAULT 0,
    right_leg_thumb_base int NOT NULL DEFAULT 0,
    right_leg_thumb_top int NOT NULL DEFAULT 0,
    right_leg_firstfinger_base int NOT NULL DEFAULT 0,
    right_leg_firstfinger_top int NOT NULL DEFAULT 0,
    right_leg_secondfinger_base int NOT NULL DEFAULT 0,
    right_leg_secondfinger_top int NOT NULL DEFAULT 0,
    right_leg_thirdfinger_base int NOT NULL DEFAULT 0,
    right_leg_thirdfinger_top int NOT NULL DEFAULT 0,
    right_leg_fourthfinger_base int NOT NULL DEFAULT 0,
    right_leg_fourthfinger_top int NOT NULL DEFAULT 0
);

CREATE TABLE ScoreDAPSATenderJoint (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    PatientId bigint NOT NULL DEFAULT 0,
    VisitId bigint NOT NULL DEFAULT 0,
    left_ear int NOT NULL DEFAULT 0,
    right_ear int NOT NULL DEFAULT 0,
    right_shoulder1 int NOT NULL DEFAULT 0,
    right_shoulder2 int NOT NULL DEFAULT 0,
    left_shoulder1 int NOT NULL DEFAULT 0,
    left_shoulder2 int NOT NULL DEFAULT 0,
    right_neck int NOT NULL DEFAULT 0,
    left_neck int NOT NULL DEFAULT 0,
    left_elbow int NOT NULL DEFAULT 0,
    right_elbow int NOT NULL DEFAULT 0,
    left_knee int NOT NULL DEFAULT 0,
    right_knee int NOT NULL DEFAULT 0,
    left_wrist int NOT NULL DEFAULT 0,
    right_wrist int NOT NULL DEFAULT 0,
    left_waist int NOT NULL DEFAULT 0,
    right_waist int NOT NULL DEFAULT 0,
    left_thumb_base int NOT NULL DEFAULT 0,
    left_thumb_top int NOT NULL DEFAULT 0,
    left_firstfinger_base int NOT NULL DEFAULT 0,
    left_firstfinger_middle int NOT NULL DEFAULT 0,
    left_firstfinger_top int NOT NULL DEFAULT 0,
    left_secondfinger_base int NOT NULL DEFAULT 0,
    left_secondfinger_middle int NOT NULL DEFAULT 0,
    left_secondfinger_top int NOT NULL DEFAULT 0,
    left_thirdfinger_base int NOT NULL DEFAULT 0,
    left_thirdfinger_middle int NOT NULL DEFAULT 0,
    left_thirdfinger_top int NOT NULL DEFAULT 0,
    left_fourthfinger_base int NOT NULL DEFAULT 0,
    left_fourthfinger_middle int NOT NULL DEFAULT 0,
    left_fourthfinger_top int NOT NULL DEFAULT 0,
    right_thumb_base int NOT NULL DEFAULT 0,
    right_thumb_top int NOT NULL DEFAULT 0,
    right_firstfinger_base int NOT NULL DEFAULT 0,
    right_firstfinger_middle int NOT NULL DEFAULT 0,
    right_firstfinger_top int NOT NULL DEFAULT 0,
    right_secondfinger_base int NOT NULL DEFAULT 0,
    right_secondfinger_middle int NOT NULL DEFAULT 0,
    right_secondfinger_top int NOT NULL DEFAULT 0,
    right_thirdfinger_base int NOT NULL DEFAULT 0,
    right_thirdfinger_middle int NOT NULL DEFAULT 0,
    right_thirdfinger_top int NOT NULL DEFAULT 0,
    right_fourthfinger_base int NOT NULL DEFAULT 0,
    right_fourthfinger_middle int NOT NULL DEFAULT 0,
    right_fourthfinger_top int NOT NULL DEFAULT 0,
    left_ankle int NOT NULL DEFAULT 0,
    right_ankle int NOT NULL DEFAULT 0,
    left_foot int NOT NULL DEFAULT 0,
    right_foot int NOT NULL DEFAULT 0,
    left_leg_thumb_base int NOT NULL DEFAULT 0,
    left_leg_thumb_top int NOT NULL DEFAULT 0,
    left_leg_firstfinger_base int NOT NULL DEFAULT 0,
    left_leg_firstfinger_top int NOT NULL DEFAULT 0,
    left_leg_secondfinger_base int NOT NULL DEFAULT 0,
    left_leg_secondfinger_top int NOT NULL DEFAULT 0,
    left_leg_thirdfinger_base int NOT NULL DEFAULT 0,
    left_leg_thirdfinger_top int NOT NULL DEFAULT 0,
    left_leg_fourthfinger_base int NOT NULL DEFAULT 0,
    left_leg_fourthfinger_top int NOT NULL DEFAULT 0,
    right_leg_thumb_base int NOT NULL DEFAULT 0,
    right_leg_thumb_top int NOT NULL DEFAULT 0,
    right_leg_firstfinger_base int NOT NULL DEFAULT 0,
    right_leg_firstfinger_top int NOT NULL DEFAULT 0,
    right_leg_secondfinger_base int NOT NULL DEFAULT 0,
    right_leg_secondfinger_top int NOT NULL DEFAULT 0,
    right_leg_thirdfinger_base int NOT NULL DEFAULT 0,
    right_leg_thirdfinger_top int NOT NULL DEFAULT 0,
    right_leg_fourthfinger_base int NOT NULL DEFAULT 0,
    right_leg_fourthfinger_top int NOT NULL DEFAULT 0
);

CREATE TABLE ScoreDAS28 (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    VisitId bigint NOT NULL DEFAULT 0,
    TotalScore decimal(18,2) NOT NULL DEFAULT 0,
    ESR int NOT NULL DEFAULT 0,
    VAS int NOT NULL DEFAULT 0
);

CREATE TABLE ScoreDas28Details (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    ScoreDAS28MasterId int NOT NULL DEFAULT 0,
    VisitId bigint NOT NULL DEFAULT 0,
    LeftSwollen bit NOT NULL DEFAULT 0,
    LeftTender bit NOT NULL DEFAULT 0,
    RightSwollen bit NOT NULL DEFAULT 0,
    RightTender bit NOT NULL DEFAULT 0
);

CREATE TABLE ScoreDas28Master (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    DisplayOrder int NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 0
);

CREATE TABLE ScoreDiagnosis (
    Id int IDENTITY(1,1) PRIMARY KEY,
    ScoreId int NOT NULL DEFAULT 0,
    DiagnosisId bigint NOT NULL DEFAULT 0
);

CREATE TABLE ScoreEncounterDetail (
    Id int IDENTITY(1,1) PRIMARY KEY,
    VisitId bigint NOT NULL DEFAULT 0,
    SectionItemId int NOT NULL DEFAULT 0,
    Score1 float NOT NULL DEFAULT 0,
    Score2 float NOT NULL DEFAULT 0
);

CREATE TABLE ScoreMain (
    Id int IDENTITY(1,1) PRIMARY KEY,
    ScoreType nvarchar(255) NULL,
    LabTestId bigint NULL
);

CREATE TABLE ScoreMMT (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    PatientId bigint NOT NULL DEFAULT 0,
    VisitId bigint NOT NULL DEFAULT 0,
    score_mmt8 int NOT NULL DEFAULT 0,
    score_mmt24 int NOT NULL DEFAULT 0,
    ax_neck_flx int NOT NULL DEFAULT 0,
    ax_neck_ext int NOT NULL DEFAULT 0,
    px_sldr_elev_left int NOT NULL DEFAULT 0,
    px_sldr_elev_right int NOT NULL DEFAULT 0,
    px_sldr_abd_left int NOT NULL DEFAULT 0,
    px_sldr_abd_right int NOT NULL DEFAULT 0,
    px_elb_flx_left int NOT NULL DEFAULT 0,
    px_elb_flx_right int NOT NULL DEFAULT 0,
    px_hip_ext_left int NOT NULL DEFAULT 0,
    px_hip_ext_right int NOT NULL DEFAULT 0,
    px_hip_abdctr_left int NOT NULL DEFAULT 0,
    px_hip_abdctr_right int NOT NULL DEFAULT 0,
    px_hip_flx_left int NOT NULL DEFAULT 0,
    px_hip_flx_right int NOT NULL DEFAULT 0,
    px_knee_flx_left int NOT NULL DEFAULT 0,
    px_knee_flx_right int NOT NULL DEFAULT 0,
    px_knee_ext_left int NOT NULL DEFAULT 0,
    px_knee_ext_right int NOT NULL DEFAULT 0,
    dist_wrist_ext_left int NOT NULL DEFAULT 0,
    dist_wrist_ext_right int NOT NULL DEFAULT 0,
    dist_wrist_flx_left int NOT NULL DEFAULT 0,
    dist_wrist_flx_right int NOT NULL DEFAULT 0,
    dist_ankle_dorsiflx_left int NOT NULL DEFAULT 0,
    dist_ankle_dorsiflx_right int NOT NULL DEFAULT 0,
    dist_ankle_plantar_flx_left int NOT NULL DEFAULT 0,
    dist_ankle_plantar_flx_right int NOT NULL DEFAULT 0
);

CREATE TABLE ScoreMyositis (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    PatientId bigint NOT NULL DEFAULT 0,
    VisitId bigint NOT NULL DEFAULT 0,
    IMACS nvarchar(255) NULL,
    Assessor nvarchar(255) NULL,
    AssessmentDate datetime NOT NULL DEFAULT GETDATE(),
    AssessmentNumber nvarchar(255) NULL
);

CREATE TABLE ScoreMyositisDetail (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    ScoreMyositisId bigint NOT NULL DEFAULT 0,
    MuscleId bigint NOT NULL DEFAULT 0,
    LeftValue int NOT NULL DEFAULT 0,
    RightValue int NOT NULL DEFAULT 0,
    AxialValue int NOT NULL DEFAULT 0
);

CREATE TABLE ScorePASI (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    PatientId bigint NOT NULL DEFAULT 0,
    VisitId bigint NOT NULL DEFAULT 0,
    erythema_head int NOT NULL DEFAULT 0,
    erythema_upper_limb int NOT NULL DEFAULT 0,
    erythema_trunk int NOT NULL DEFAULT 0,
    erythema_lower_limb int NOT NULL DEFAULT 0,
    induration_head int NOT NULL DEFAULT 0,
    induration_upper_limb int NOT NULL DEFAULT 0,
    induration_trunk int NOT NULL DEFAULT 0,
    induration_lower_limb int NOT NULL DEFAULT 0,
    scaling_head int NOT NULL DEFAULT 0,
    scaling_upper_limb int NOT NULL DEFAULT 0,
    scaling_trunk int NOT NULL DEFAULT 0,
    scaling_lower_limb int NOT NULL DEFAULT 0,
    lesion_sum_score_head int NOT NULL DEFAULT 0,
    lesion_sum_score_upper_limb int NOT NULL DEFAULT 0,
    lesion_sum_score_trunk int NOT NULL DEFAULT 0,
    lesion_sum_score_lower_limb int NOT NULL DEFAULT 0,
    area_score_head int NOT NULL DEFAULT 0,
    area_score_upper_limb int NOT NULL DEFAULT 0,
    area_score_trunk int NOT NULL DEFAULT 0,
    area_score_lower_limb int NOT NULL DEFAULT 0,
    sub_total_c_head int NOT NULL DEFAULT 0,
    sub_total_c_upper_limb int NOT NULL DEFAULT 0,
    sub_total_c_trunk int NOT NULL DEFAULT 0,
    sub_total_c_lower_limb int NOT NULL DEFAULT 0,
    total_d_x_zero_one float NOT NULL DEFAULT 0,
    total_d_x_zero_two float NOT NULL DEFAULT 0,
    total_d_x_zero_three float NOT NULL DEFAULT 0,
    total_d_x_zero_four float NOT NULL DEFAULT 0,
    final_pasi_score float NOT NULL DEFAULT 0
);

CREATE TABLE ScoreSclerosis (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    VisitId bigint NOT NULL DEFAULT 0,
    PatientId bigint NOT NULL DEFAULT 0,
    AssessmentDate datetime NOT NULL DEFAULT GETDATE()
);

CREATE TABLE ScoreSclerosisDetails (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    ScoreSclerosisId bigint NOT NULL DEFAULT 0,
    SclerosisId bigint NOT NULL DEFAULT 0,
    LeftValue int NOT NULL DEFAULT 0,
    RightValue int NOT NULL DEFAULT 0
);

CREATE TABLE ScoreSclerosisMaster (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    IsLeft bit NOT NULL DEFAULT 0,
    IsRight bit NOT NULL DEFAULT 0,
    Sequence int NOT NULL DEFAULT 0
);

CREATE TABLE ScoreSection (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    ScoreType nvarchar(255) NULL,
    MaxScore1 int NOT NULL DEFAULT 0,
    MaxScore2 int NOT NULL DEFAULT 0,
    Sequence int NOT NULL DEFAULT 0
);

CREATE TABLE ScoreSectionEncounter (
    Id int IDENTITY(1,1) PRIMARY KEY,
    VisitId bigint NOT NULL DEFAULT 0,
    ScoreType nvarchar(255) NULL,
    Score float NOT NULL DEFAULT 0
);

CREATE TABLE ScoreSectionItem (
    Id int IDENTITY(1,1) PRIMARY KEY,
    SectionId int NOT NULL DEFAULT 0,
    Name nvarchar(255) NULL,
    Score1 int NOT NULL DEFAULT 0,
    Score2 int NOT NULL DEFAULT 0,
    Sequence int NOT NULL DEFAULT 0
);

CREATE TABLE ScoreSledaiDetails (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    ScoreSledaiFileId bigint NOT NULL DEFAULT 0,
    ScoreSledaiMasterId bigint NOT NULL DEFAULT 0
);

CREATE TABLE ScoreSledaiFile (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    PatientId bigint NOT NULL DEFAULT 0,
    VisitId bigint NOT NULL DEFAULT 0,
    GlobalAssessment int NOT NULL DEFAULT 0,
    Score decimal(18,2) NOT NULL DEFAULT 0
);

CREATE TABLE ScoreSledaiMaster (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    ScoreType nvarchar(255) NULL,
    Weightage decimal(18,2) NOT NULL DEFAULT 0,
    Descriptor nvarchar(max) NULL,
    Definition nvarchar(max) NULL,
    Sequence int NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 0
);

CREATE TABLE SelfAssmt (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    ConsultId bigint NOT NULL DEFAULT 0,
    Global int NULL,
    Pain int NULL,
    Fatigue int NULL,
    Sleep int NULL,
    Anxiety int NULL,
    Depression int NULL,
    IsSelf bit NULL
);

CREATE TABLE sitemaster (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE SkeletalMain (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    ConsultId bigint NOT NULL DEFAULT 0,
    JointId bigint NOT NULL DEFAULT 0,
    Rpain bit NOT NULL DEFAULT 0,
    Lpain bit NOT NULL DEFAULT 0,
    Rswell bit NOT NULL DEFAULT 0,
    Lswell bit NOT NULL DEFAULT 0,
    Rrestrict nvarchar(255) NULL,
    Lrestrict nvarchar(255) NULL,
    Rdeformity nvarchar(255) NULL,
    Ldeformity nvarchar(255) NULL,
    Rremark nvarchar(max) NULL,
    LTender nvarchar(255) NULL,
    Rtender nvarchar(255) NULL,
    lastrecord tinyint NULL,
    Lremark nvarchar(max) NULL
);

CREATE TABLE SkeletalSub (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    ConsultId bigint NULL,
    JointId bigint NULL,
    movement nvarchar(255) NULL,
    Rrange int NOT NULL DEFAULT 0,
    Lrange int NOT NULL DEFAULT 0
);

CREATE TABLE Smoking (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE SMSLog (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    AppointmentId bigint NULL,
    PatientId bigint NULL,
    Message nvarchar(max) NULL,
    ResponseId nvarchar(255) NULL,
    SentBy int NULL,
    SentOn datetime NULL,
    IsDelivered bit NULL,
    Count int NULL
);

CREATE TABLE Speciality (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    type nvarchar(255) NULL,
    Code bigint NULL
);

CREATE TABLE State (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    Country_Code int NOT NULL DEFAULT 0
);

CREATE TABLE STATUS (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE Suffix (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    Gender nvarchar(255) NULL
);

CREATE TABLE Surgery (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    SurgerySubSubGroupId int NOT NULL DEFAULT 0,
    DisplayOrder int NOT NULL DEFAULT 0
);

CREATE TABLE SurgeryGroup (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    DisplayOrder int NOT NULL DEFAULT 0
);

CREATE TABLE SurgerySubGroup (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    SurgeryGroupId int NOT NULL DEFAULT 0,
    DisplayOrder int NOT NULL DEFAULT 0
);

CREATE TABLE SurgerySubSubGroup (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    SurgerySubGroupId int NOT NULL DEFAULT 0,
    DisplayOrder int NOT NULL DEFAULT 0
);

CREATE TABLE Symptom (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    sympt_code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    symptgr_ID int NULL,
    DisplayOrder int NULL,
    PROBABLE_RESULTS nvarchar(max) NULL
);

CREATE TABLE SymptomGroup (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    symptgr_code nvarchar(255) NULL,
    Name nvarchar(255) NULL,
    DisplayOrder int NULL
);

CREATE TABLE SyreToConfiguration (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    Value nvarchar(max) NULL
);

CREATE TABLE SyreToReport (
    Id int PRIMARY KEY,
    Name nvarchar(255) NULL,
    Sequence int NOT NULL DEFAULT 0,
    IsActive bit NOT NULL DEFAULT 0
);

CREATE TABLE SyreToReportData (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    consultid bigint NOT NULL DEFAULT 0,
    practioner_id nvarchar(255) NULL,
    reportid nvarchar(255) NULL,
    report_date datetime NOT NULL DEFAULT GETDATE(),
    receiver_name nvarchar(255) NULL,
    Updated datetime NOT NULL DEFAULT GETDATE(),
    report_text nvarchar(max) NULL
);

CREATE TABLE SyreToReportPreference (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    PhysicianUserId bigint NOT NULL DEFAULT 0,
    FacilityId bigint NOT NULL DEFAULT 0,
    ReportId int NOT NULL DEFAULT 0,
    Name nvarchar(255) NULL,
    Value nvarchar(max) NULL
);

CREATE TABLE SyreToRole (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Role nvarchar(255) NULL
);

CREATE TABLE SyreToUser (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    Username nvarchar(255) NULL,
    Password nvarchar(255) NULL,
    USER_LEVEL nvarchar(255) NULL,
    USER_PHOTO nvarchar(max) NULL,
    USER_MENU nvarchar(max) NULL,
    IsDisabled bit NOT NULL DEFAULT 0
);

CREATE TABLE SyreToUserPreference (
    Id int IDENTITY(1,1) PRIMARY KEY,
    UserId int NOT NULL DEFAULT 0,
    Name nvarchar(255) NULL,
    Value nvarchar(max) NULL
);

CREATE TABLE Templates (
    Sr_NO int IDENTITY(1,1) PRIMARY KEY,
    Template_Type nvarchar(255) NULL,
    Image_Name nvarchar(255) NULL
);

CREATE TABLE Titlemaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    title nvarchar(255) NULL,
    Gender nvarchar(255) NULL
);

CREATE TABLE Tobacco (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE TODO (
    chkyn bit NULL,
    TODOText nvarchar(max) NULL,
    tododate datetime NULL,
    T_ID bigint IDENTITY(1,1) PRIMARY KEY,
    Task_Type nvarchar(255) NULL,
    DueDate datetime NULL,
    P_ID bigint NULL,
    ToDoTime nvarchar(255) NULL,
    Task_For nvarchar(255) NULL
);

CREATE TABLE TPAMaster (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    CODE nvarchar(255) NULL,
    NAME nvarchar(255) NULL,
    AddressId bigint NULL,
    PersonContactId bigint NULL
);

CREATE TABLE Treatment (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    TreatmentGroupId bigint NOT NULL DEFAULT 0,
    Name nvarchar(255) NULL,
    Result nvarchar(max) NULL,
    PRINTORD int NULL,
    DisplayOrder int NOT NULL DEFAULT 0
);

CREATE TABLE TreatmentGroup (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL,
    Ispair bit NOT NULL DEFAULT 0,
    ProductType nvarchar(255) NULL,
    PRINTORD int NULL,
    DisplayOrder int NOT NULL DEFAULT 0
);

CREATE TABLE UserRole (
    Id int IDENTITY(1,1) PRIMARY KEY,
    UserId bigint NOT NULL DEFAULT 0,
    RoleId int NOT NULL DEFAULT 0
);

CREATE TABLE VisitConcepts (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Consult_id bigint NOT NULL DEFAULT 0,
    Other_id bigint NOT NULL DEFAULT 0,
    Other_type nvarchar(255) NULL,
    Other_no int NULL,
    Other_remark nvarchar(max) NULL,
    Other_date datetime NULL,
    Other_Todate datetime NULL,
    Other_Period nvarchar(255) NULL,
    Other_Field1 nvarchar(max) NULL,
    Other_Field2 nvarchar(max) NULL,
    Other_Field3 nvarchar(max) NULL,
    Other_Field4 nvarchar(max) NULL,
    Other_Rate decimal(18,2) NULL,
    LastRecord tinyint NULL,
    IsApproved bit NOT NULL DEFAULT 0,
    followup_comment nvarchar(max) NULL
);

CREATE TABLE WardType (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Name nvarchar(255) NULL
);

CREATE TABLE WordTranslation (
    Id bigint IDENTITY(1,1) PRIMARY KEY,
    Word nvarchar(255) NULL,
    Translation nvarchar(255) NULL,
    Language nvarchar(255) NULL
);
