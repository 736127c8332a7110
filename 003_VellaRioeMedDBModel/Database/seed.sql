-- eMed first-start rows: roles, the administrator, one facility and the lookup lists the screens offer.
-- Run once on an empty database created by schema.sql. Ids that the code relies on are given explicitly.

-- Role enum (003 Enums.cs): Admin = SysAdmin = Administrator = 1, Doctor = 2, Receptionist = 3
SET IDENTITY_INSERT SyreToRole ON;
INSERT INTO SyreToRole (Id, Role) VALUES (1, 'Admin'), (2, 'Doctor'), (3, 'Receptionist');
SET IDENTITY_INSERT SyreToRole OFF;

-- user names are stored lowercase (manageusersCtr); password 'admin'
SET IDENTITY_INSERT SyreToUser ON;
INSERT INTO SyreToUser (Id, Name, Username, Password, IsDisabled) VALUES (1, 'Administrator', 'admin', 'admin', 0);
SET IDENTITY_INSERT SyreToUser OFF;
INSERT INTO UserRole (UserId, RoleId) VALUES (1, 1), (1, 2);

SET IDENTITY_INSERT FacilityMaster ON;
INSERT INTO FacilityMaster (Id, Name, AppStartHour, AppStartMinute, AppEndHour, AppEndMinute, SlotSize, WeeklyDayOff,
    BreakStartHour, BreakStartMinute, BreakDuration, TimeFormat, Active, ReceiptAddress)
VALUES (1, 'Main Clinic', 9, 0, 18, 0, 15, 0, 13, 0, 60, 'h:mm tt', 1, 'Main Clinic, 1 Station Road, Mumbai 400001');
SET IDENTITY_INSERT FacilityMaster OFF;
INSERT INTO FacilityPhysician (FacilityId, PhysicianUserId) VALUES (1, 1);

-- SyreTo_Configuration rows no screen writes: the SMS gateway of SmsHelper (it posts to SMS_SERVER_URL + '/api/sms/message'),
-- here the server stand-in as tools/start.sh runs it
INSERT INTO SyreToConfiguration (Name, Value) VALUES ('SMS_SERVER_URL', 'http://127.0.0.1:18090'), ('SMS_USER_NAME', 'clinic');

-- ConsultMainCtr: "personal" and "hospital" (case-insensitive); any other name is a message visit
SET IDENTITY_INSERT ConsultTypeMaster ON;
INSERT INTO ConsultTypeMaster (Id, Name, Sequence) VALUES (1, 'Personal', 1), (2, 'Hospital', 2), (3, 'Message', 3);
SET IDENTITY_INSERT ConsultTypeMaster OFF;

-- AppointmetStatus enum: NotArrived = 1, Arrived, Transfer, ConsultDone, VisitDone = 5
SET IDENTITY_INSERT AptStatusMaster ON;
INSERT INTO AptStatusMaster (Id, Name, Sequence) VALUES (1, 'Not Arrived', 1), (2, 'Arrived', 2), (3, 'Transfer', 3), (4, 'Consult Done', 4), (5, 'Visit Done', 5);
SET IDENTITY_INSERT AptStatusMaster OFF;

-- Apptype 'N' new / 'F' follow-up (AppointmentTypeMaster); Id 1 is the default for automatic appointments (VisitFollowup)
SET IDENTITY_INSERT APPOINTTYPEMAST ON;
INSERT INTO APPOINTTYPEMAST (Id, APPOINT_TYPE_DESC, DURATION_IN_MIN, FEES, Apptype, TaxAmt) VALUES
    (1, 'New Consultation', 15, 500, 'N', 0), (2, 'Follow-up', 10, 300, 'F', 0);
SET IDENTITY_INSERT APPOINTTYPEMAST OFF;

SET IDENTITY_INSERT Country ON;
INSERT INTO Country (Id, Name) VALUES (1, 'India'), (2, 'United States'), (3, 'United Kingdom');
SET IDENTITY_INSERT Country OFF;
SET IDENTITY_INSERT State ON;
INSERT INTO State (Id, Name, Country_Code) VALUES (1, 'Maharashtra', 1), (2, 'Karnataka', 1), (3, 'Gujarat', 1), (4, 'Delhi', 1);
SET IDENTITY_INSERT State OFF;
SET IDENTITY_INSERT CityMaster ON;
INSERT INTO CityMaster (Id, Name, StateId, Pincode, STDCode) VALUES
    (1, 'Mumbai', 1, '400001', '022'), (2, 'Pune', 1, '411001', '020'), (3, 'Bengaluru', 2, '560001', '080'),
    (4, 'Ahmedabad', 3, '380001', '079'), (5, 'New Delhi', 4, '110001', '011');
SET IDENTITY_INSERT CityMaster OFF;
INSERT INTO LocalityMaster (CityId, Locality, ZIP) VALUES (1, 'Andheri', '400053'), (1, 'Dadar', '400014'), (2, 'Kothrud', '411038');

-- Gender codes: M, F, A (any) as in TitleMasterForm / SuffixMasterForm
INSERT INTO Titlemaster (title, Gender) VALUES ('Mr.', 'M'), ('Mrs.', 'F'), ('Ms.', 'F'), ('Miss', 'F'), ('Master', 'M'), ('Dr.', 'A'), ('Baby', 'A');
INSERT INTO Suffix (Name, Gender) VALUES ('Jr.', 'M'), ('Sr.', 'M');

INSERT INTO MaritalStatus (Name) VALUES ('Single'), ('Married'), ('Divorced'), ('Widowed');
INSERT INTO BloodGroup (Name) VALUES ('A+'), ('A-'), ('B+'), ('B-'), ('AB+'), ('AB-'), ('O+'), ('O-');
INSERT INTO ReligionMaster (Name) VALUES ('Hindu'), ('Muslim'), ('Christian'), ('Sikh'), ('Buddhist'), ('Jain'), ('Other');
INSERT INTO religion (Name) VALUES ('Hindu'), ('Muslim'), ('Christian'), ('Sikh'), ('Buddhist'), ('Jain'), ('Other');
INSERT INTO RelationMaster (Name) VALUES ('Father'), ('Mother'), ('Brother'), ('Sister'), ('Spouse'), ('Son'), ('Daughter');
INSERT INTO Occupation (Name) VALUES ('Service'), ('Business'), ('Student'), ('Homemaker'), ('Retired');
INSERT INTO Education (Name) VALUES ('Primary'), ('Secondary'), ('Graduate'), ('Post Graduate');
INSERT INTO Community (Name) VALUES ('General'), ('Other');
INSERT INTO AgeMaster (Name) VALUES ('Below 20'), ('20 - 40'), ('40 - 60'), ('Above 60');
INSERT INTO Alcohol (Name) VALUES ('Never'), ('Occasional'), ('Regular'), ('Quit');
INSERT INTO Smoking (Name) VALUES ('Never'), ('Occasional'), ('Regular'), ('Quit');
INSERT INTO Tobacco (Name) VALUES ('Never'), ('Occasional'), ('Regular'), ('Quit');
INSERT INTO Diet (Name) VALUES ('Vegetarian'), ('Non-Vegetarian'), ('Eggetarian'), ('Vegan');
INSERT INTO Exercise (Name) VALUES ('None'), ('Walking'), ('Running'), ('Yoga'), ('Gym');
INSERT INTO Exercisetype (Name) VALUES ('Daily'), ('Weekly'), ('Occasional');
INSERT INTO Speciality (Name, type) VALUES ('General Medicine', 'PrimaryCare'), ('Rheumatology', 'Specialist'), ('Orthopaedics', 'Specialist');
INSERT INTO BankMaster (Code, Name, CityId) VALUES ('SBI', 'State Bank of India', 1), ('HDFC', 'HDFC Bank', 1);

-- examination lists (ExaminationDropDownHelper); "inch" in a height unit name switches BMI to inches
INSERT INTO HeightUnitMaster (Name) VALUES ('cm'), ('inch');
INSERT INTO BodyTempratureMaster (Name) VALUES ('Normal'), ('Mild fever'), ('High fever');
INSERT INTO PallorMaster (Name) VALUES ('Absent'), ('Mild'), ('Moderate'), ('Severe');
INSERT INTO IcterusMaster (Name, Sequence) VALUES ('Absent', 1), ('Present', 2);
INSERT INTO EdemaMaster (Name, Sequence) VALUES ('Absent', 1), ('Pitting', 2), ('Non-pitting', 3);
INSERT INTO ClubbingMaster (Name, Sequence) VALUES ('Absent', 1), ('Present', 2);
INSERT INTO CyanosisMaster (Name, Sequence) VALUES ('Absent', 1), ('Central', 2), ('Peripheral', 3);
INSERT INTO LymphadenopathyMaster (Name, Sequence) VALUES ('Absent', 1), ('Localised', 2), ('Generalised', 3);

-- gynaecology lists
INSERT INTO GynFlowMaster (Name) VALUES ('Light'), ('Moderate'), ('Heavy');
INSERT INTO GyncAmountMaster (Name) VALUES ('Scanty'), ('Normal'), ('Heavy');
INSERT INTO GyncRegularityMaster (Name) VALUES ('Regular'), ('Irregular');
INSERT INTO GyncCycleLengthMaster (Name) VALUES ('Less than 21 days'), ('21 - 35 days'), ('More than 35 days');
INSERT INTO GyncDysmenorrheaMaster (Name) VALUES ('None'), ('Mild'), ('Moderate'), ('Severe');
INSERT INTO GyncAmenorrheaMaster (Name) VALUES ('None'), ('Primary'), ('Secondary');

-- prescription lists
INSERT INTO FormulationMaster (Name) VALUES ('Tablet'), ('Capsule'), ('Syrup'), ('Injection'), ('Ointment');
INSERT INTO Routemaster (Name) VALUES ('Oral'), ('Intravenous'), ('Intramuscular'), ('Subcutaneous'), ('Topical');
INSERT INTO FrequencyMaster (Name) VALUES ('OD'), ('BD'), ('TDS'), ('QID'), ('HS'), ('SOS');

-- hospital room lists (HospitalRoomCtr stores the list position, so the order by Id is fixed)
INSERT INTO WardType (Name) VALUES ('General'), ('Semi-Private'), ('Private'), ('ICU');
INSERT INTO BedSiteType (Name) VALUES ('Window'), ('Middle'), ('Door');
INSERT INTO RoomClass (Name) VALUES ('Economy'), ('Standard'), ('Deluxe');

-- score questions the score tabs are built from (no master screen edits them). BASDAI is the weighted mean
-- (questions 1-4 weigh 2, 5-6 weigh 1, i.e. (Q1+Q2+Q3+Q4+(Q5+Q6)/2)/5); BASFI and BASMI are plain means.
INSERT INTO ScoreBASDAIQuestion (DisplayOrder, ScoreType, Header, Question, WTG) VALUES
    (1, 'BASDAI', 'Fatigue', 'Overall level of fatigue / tiredness you have experienced', 2),
    (2, 'BASDAI', 'Spinal pain', 'Overall level of neck, back or hip pain you have had', 2),
    (3, 'BASDAI', 'Peripheral joints', 'Overall level of pain / swelling in joints other than neck, back or hips', 2),
    (4, 'BASDAI', 'Enthesitis', 'Overall level of discomfort from any areas tender to touch or pressure', 2),
    (5, 'BASDAI', 'Morning stiffness', 'Overall level of morning stiffness you have had from the time you wake up', 1),
    (6, 'BASDAI', 'Morning stiffness duration', 'How long does your morning stiffness last from the time you wake up (0 = none, 10 = 2 hours or more)', 1),
    (1, 'BASFI', 'Socks', 'Putting on your socks or tights without help or aids', 1),
    (2, 'BASFI', 'Bending', 'Bending forward from the waist to pick up a pen from the floor without an aid', 1),
    (3, 'BASFI', 'Reaching', 'Reaching up to a high shelf without help or aids', 1),
    (4, 'BASFI', 'Chair', 'Getting up out of an armless dining room chair without using your hands or any other help', 1),
    (5, 'BASFI', 'Floor', 'Getting up off the floor without help from lying on your back', 1),
    (6, 'BASFI', 'Standing', 'Standing unsupported for 10 minutes without discomfort', 1),
    (7, 'BASFI', 'Steps', 'Climbing 12-15 steps without using a handrail or walking aid', 1),
    (8, 'BASFI', 'Looking over shoulder', 'Looking over your shoulder without turning your body', 1),
    (9, 'BASFI', 'Demanding activities', 'Doing physically demanding activities (e.g. physiotherapy exercises, gardening or sports)', 1),
    (10, 'BASFI', 'Full day', 'Doing a full day''s activities, whether at home or at work', 1),
    (1, 'BASMI', 'Tragus to wall', 'Tragus to wall distance (0-10)', 1),
    (2, 'BASMI', 'Lumbar side flexion', 'Lumbar side flexion (0-10)', 1),
    (3, 'BASMI', 'Lumbar flexion', 'Lumbar flexion, modified Schober (0-10)', 1),
    (4, 'BASMI', 'Intermalleolar distance', 'Maximal intermalleolar distance (0-10)', 1),
    (5, 'BASMI', 'Cervical rotation', 'Cervical rotation (0-10)', 1);

-- ASDAS questions: the screens store each answer by a keyword of its text (pain, stiffness, spondylitis, swelling)
INSERT INTO ScoreASDASCRPQuestion (Question, DisplayOrder, ScoreType, [Left], [Right]) VALUES
    ('1) How would you describe the overall level of neck, back or hip pain you have had?', 1, 'ASDASCRP', 'NONE', 'VERY SEVERE'),
    ('2) How long does your morning stiffness last from the time you wake up?', 2, 'ASDASCRP', '0 HOURS', '2 OR MORE HOURS'),
    ('3) How active was your spondylitis on average during the last week?', 3, 'ASDASCRP', 'NOT ACTIVE', 'VERY ACTIVE'),
    ('4) How would you describe the overall level of swelling in joints other than neck, back or hips?', 4, 'ASDASCRP', 'NONE', 'VERY SEVERE');
INSERT INTO ScoreASDASESRQuestion (Question, DisplayOrder, ScoreType, [Left], [Right]) VALUES
    ('1) How would you describe the overall level of neck, back or hip pain you have had?', 1, 'ASDASESR', 'NONE', 'VERY SEVERE'),
    ('2) How long does your morning stiffness last from the time you wake up?', 2, 'ASDASESR', '0 HOURS', '2 OR MORE HOURS'),
    ('3) How active was your spondylitis on average during the last week?', 3, 'ASDASESR', 'NOT ACTIVE', 'VERY ACTIVE'),
    ('4) How would you describe the overall level of swelling in joints other than neck, back or hips?', 4, 'ASDASESR', 'NONE', 'VERY SEVERE');

-- lab tests the scores read: ScoreLabHelper looks up codes 'ESRwes' and 'CRP-N' in lab test group 1 (DAPSA, ASDAS),
-- DAS28 / ACR-EULAR read results of lab tests 23 (ESR) and 24 (CRP) by id
SET IDENTITY_INSERT LabTestGroupMaster ON;
INSERT INTO LabTestGroupMaster (Id, Code, Name, DisplayOrder) VALUES (1, 'RTN', 'Routine', 1);
SET IDENTITY_INSERT LabTestGroupMaster OFF;
SET IDENTITY_INSERT LabTestMaster ON;
INSERT INTO LabTestMaster (Id, Code, Name, LabtestGroupId, DisplayOrder, RangeFrom, RangeTo, Unit) VALUES
    (23, 'ESRwes', 'ESR (Westergren)', 1, 1, 0, 20, 'mm/hr'),
    (24, 'CRP-N', 'C-reactive protein', 1, 2, 0, 6, 'mg/L');
SET IDENTITY_INSERT LabTestMaster OFF;

-- muscle groups and muscles of the myositis score (MMT: axial 2, proximal 16, distal 8 values of 0-10); IsMM8 marks the MMT8 set
SET IDENTITY_INSERT MuscleGroup ON;
INSERT INTO MuscleGroup (Id, Name, MinRange, MaxRange) VALUES (1, 'Axial', 0, 20), (2, 'Proximal', 0, 160), (3, 'Distal', 0, 80);
SET IDENTITY_INSERT MuscleGroup OFF;
INSERT INTO Muscles (Name, MuscleGroupId, HasLeft, HasRight, HasAxial, IsMM8) VALUES
    ('Neck flexors', 1, 0, 0, 1, 1), ('Neck extensors', 1, 0, 0, 1, 0),
    ('Trapezius (shoulder elevators)', 2, 1, 1, 0, 0), ('Deltoid (shoulder abductors)', 2, 1, 1, 0, 1),
    ('Biceps (elbow flexors)', 2, 1, 1, 0, 1), ('Gluteus maximus (hip extensors)', 2, 1, 1, 0, 1),
    ('Gluteus medius (hip abductors)', 2, 1, 1, 0, 1), ('Iliopsoas (hip flexors)', 2, 1, 1, 0, 0),
    ('Hamstrings (knee flexors)', 2, 1, 1, 0, 0), ('Quadriceps (knee extensors)', 2, 1, 1, 0, 1),
    ('Wrist extensors', 3, 1, 1, 0, 1), ('Wrist flexors', 3, 1, 1, 0, 0),
    ('Ankle dorsiflexors', 3, 1, 1, 0, 1), ('Ankle plantar flexors', 3, 1, 1, 0, 0);
