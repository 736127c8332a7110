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

-- a facility always has its Address and PersonContact rows (FacilityManagementCtr)
SET IDENTITY_INSERT Address ON;
INSERT INTO Address (Id, Address1, CityId, StateId, CountryId, ZIP, IsMailingAddress) VALUES (1, '1 Station Road', 1, 1, 1, '400001', 1);
SET IDENTITY_INSERT Address OFF;
SET IDENTITY_INSERT PersonContact ON;
INSERT INTO PersonContact (Id, Email1, OffStdCode, OffTelephone1) VALUES (1, 'mainclinic@example.com', '022', '22001234');
SET IDENTITY_INSERT PersonContact OFF;
SET IDENTITY_INSERT FacilityMaster ON;
INSERT INTO FacilityMaster (Id, Name, AddressId, ContactId, AppStartHour, AppStartMinute, AppEndHour, AppEndMinute, SlotSize, WeeklyDayOff,
    BreakStartHour, BreakStartMinute, BreakDuration, TimeFormat, Active, ReceiptAddress)
VALUES (1, 'Main Clinic', 1, 1, 9, 0, 18, 0, 15, 0, 13, 0, 60, 'h:mm tt', 1, 'Main Clinic, 1 Station Road, Mumbai 400001');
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

-- sections and items of the section scores (BVASMain, VDIMain, HAQMain, SliccMain, HAQ2Main read them by ScoreType).
-- BVAS v3: Score1 = persistent, Score2 = new/worse weight, MaxScore1/2 the section caps (0 = no persistent box).
-- VDI: 1 per item, no cap. SLICC/ACR damage index: Score1 = points, Score2 = points when repeated, MaxScore1 = organ cap.
-- HAQ disability index (and HAQ2, the same eight categories): answers 0-3, so items carry no weights.
SET IDENTITY_INSERT ScoreSection ON;
INSERT INTO ScoreSection (Id, ScoreType, Sequence, MaxScore1, MaxScore2, Name) VALUES
    (1, 'BVAS', 1, 2, 3, 'General'), (2, 'BVAS', 2, 3, 6, 'Cutaneous'), (3, 'BVAS', 3, 3, 6, 'Mucous membranes / eyes'),
    (4, 'BVAS', 4, 3, 6, 'ENT'), (5, 'BVAS', 5, 3, 6, 'Chest'), (6, 'BVAS', 6, 3, 6, 'Cardiovascular'),
    (7, 'BVAS', 7, 4, 9, 'Abdominal'), (8, 'BVAS', 8, 6, 12, 'Renal'), (9, 'BVAS', 9, 6, 9, 'Nervous system'),
    (10, 'VDI', 1, 0, 0, 'Musculoskeletal'), (11, 'VDI', 2, 0, 0, 'Skin / mucous membranes'), (12, 'VDI', 3, 0, 0, 'Ocular'),
    (13, 'VDI', 4, 0, 0, 'ENT'), (14, 'VDI', 5, 0, 0, 'Pulmonary'), (15, 'VDI', 6, 0, 0, 'Cardiovascular'),
    (16, 'VDI', 7, 0, 0, 'Peripheral vascular disease'), (17, 'VDI', 8, 0, 0, 'Gastrointestinal'), (18, 'VDI', 9, 0, 0, 'Renal'),
    (19, 'VDI', 10, 0, 0, 'Neuropsychiatric'), (20, 'VDI', 11, 0, 0, 'Other'),
    (21, 'SLICC', 1, 2, 0, 'Ocular'), (22, 'SLICC', 2, 6, 0, 'Neuropsychiatric'), (23, 'SLICC', 3, 3, 0, 'Renal'),
    (24, 'SLICC', 4, 5, 0, 'Pulmonary'), (25, 'SLICC', 5, 6, 0, 'Cardiovascular'), (26, 'SLICC', 6, 5, 0, 'Peripheral vascular'),
    (27, 'SLICC', 7, 6, 0, 'Gastrointestinal'), (28, 'SLICC', 8, 7, 0, 'Musculoskeletal'), (29, 'SLICC', 9, 3, 0, 'Skin'),
    (30, 'SLICC', 10, 1, 0, 'Premature gonadal failure'), (31, 'SLICC', 11, 1, 0, 'Diabetes'), (32, 'SLICC', 12, 2, 0, 'Malignancy'),
    (33, 'HAQ', 1, 0, 0, 'Dressing and Grooming'), (34, 'HAQ', 2, 0, 0, 'Arising'), (35, 'HAQ', 3, 0, 0, 'Eating'),
    (36, 'HAQ', 4, 0, 0, 'Walking'), (37, 'HAQ', 5, 0, 0, 'Hygiene'), (38, 'HAQ', 6, 0, 0, 'Reach'),
    (39, 'HAQ', 7, 0, 0, 'Grip'), (40, 'HAQ', 8, 0, 0, 'Activities');
INSERT INTO ScoreSection (Id, ScoreType, Sequence, MaxScore1, MaxScore2, Name)
    SELECT Id + 8, 'HAQ2', Sequence, 0, 0, Name FROM ScoreSection WHERE ScoreType = 'HAQ';
SET IDENTITY_INSERT ScoreSection OFF;
INSERT INTO ScoreSectionItem (SectionId, Sequence, Score1, Score2, Name) VALUES
    (1, 1, 1, 1, 'Myalgia'), (1, 2, 1, 1, 'Arthralgia or arthritis'), (1, 3, 2, 2, 'Fever >= 38.0 C'), (1, 4, 2, 2, 'Weight loss >= 2 kg'),
    (2, 1, 1, 2, 'Infarct'), (2, 2, 1, 2, 'Purpura'), (2, 3, 1, 4, 'Ulcer'), (2, 4, 2, 6, 'Gangrene'), (2, 5, 1, 2, 'Other skin vasculitis'),
    (3, 1, 1, 2, 'Mouth ulcers / granulomata'), (3, 2, 1, 1, 'Genital ulcers'), (3, 3, 2, 4, 'Adnexal inflammation'),
    (3, 4, 2, 4, 'Significant proptosis'), (3, 5, 1, 2, 'Scleritis / episcleritis'), (3, 6, 1, 1, 'Conjunctivitis / blepharitis / keratitis'),
    (3, 7, 2, 3, 'Blurred vision'), (3, 8, 0, 6, 'Sudden visual loss'), (3, 9, 2, 6, 'Uveitis'),
    (3, 10, 2, 6, 'Retinal changes (vasculitis / thrombosis / exudate / haemorrhage)'),
    (4, 1, 2, 4, 'Bloody nasal discharge / crusts / ulcers and/or granulomata'), (4, 2, 1, 2, 'Paranasal sinus involvement'),
    (4, 3, 3, 6, 'Subglottic stenosis'), (4, 4, 1, 3, 'Conductive hearing loss'), (4, 5, 2, 6, 'Sensorineural hearing loss'),
    (5, 1, 1, 2, 'Wheeze'), (5, 2, 2, 3, 'Nodules or cavities'), (5, 3, 2, 4, 'Pleural effusion / pleurisy'), (5, 4, 2, 4, 'Infiltrate'),
    (5, 5, 2, 4, 'Endobronchial involvement'), (5, 6, 4, 6, 'Massive haemoptysis / alveolar haemorrhage'), (5, 7, 4, 6, 'Respiratory failure'),
    (6, 1, 1, 4, 'Loss of pulses'), (6, 2, 2, 4, 'Valvular heart disease'), (6, 3, 1, 3, 'Pericarditis'), (6, 4, 2, 4, 'Ischaemic cardiac pain'),
    (6, 5, 3, 6, 'Cardiomyopathy'), (6, 6, 3, 6, 'Congestive cardiac failure'),
    (7, 1, 3, 9, 'Peritonitis'), (7, 2, 3, 9, 'Bloody diarrhoea'), (7, 3, 2, 6, 'Ischaemic abdominal pain'),
    (8, 1, 1, 4, 'Hypertension'), (8, 2, 2, 4, 'Proteinuria > 1+'), (8, 3, 3, 6, 'Haematuria >= 10 RBCs/hpf'),
    (8, 4, 2, 4, 'Serum creatinine 125-249 umol/L'), (8, 5, 3, 6, 'Serum creatinine 250-499 umol/L'), (8, 6, 4, 8, 'Serum creatinine >= 500 umol/L'),
    (8, 7, 0, 6, 'Rise in serum creatinine > 30% or fall in creatinine clearance > 25%'),
    (9, 1, 1, 1, 'Headache'), (9, 2, 1, 3, 'Meningitis'), (9, 3, 1, 3, 'Organic confusion'), (9, 4, 3, 9, 'Seizures (not hypertensive)'),
    (9, 5, 3, 9, 'Cerebrovascular accident'), (9, 6, 3, 9, 'Spinal cord lesion'), (9, 7, 3, 6, 'Cranial nerve palsy'),
    (9, 8, 3, 6, 'Sensory peripheral neuropathy'), (9, 9, 3, 9, 'Mononeuritis multiplex'),
    (10, 1, 1, 0, 'Significant muscle atrophy or weakness'), (10, 2, 1, 0, 'Deforming / erosive arthritis'),
    (10, 3, 1, 0, 'Osteoporosis / vertebral collapse'), (10, 4, 1, 0, 'Avascular necrosis'), (10, 5, 1, 0, 'Osteomyelitis'),
    (11, 1, 1, 0, 'Alopecia'), (11, 2, 1, 0, 'Cutaneous ulcers'), (11, 3, 1, 0, 'Mouth ulcers'),
    (12, 1, 1, 0, 'Cataract'), (12, 2, 1, 0, 'Retinal change'), (12, 3, 1, 0, 'Optic atrophy'), (12, 4, 1, 0, 'Visual impairment / diplopia'),
    (12, 5, 1, 0, 'Blindness in one eye'), (12, 6, 1, 0, 'Blindness in second eye'), (12, 7, 1, 0, 'Orbital wall destruction'),
    (13, 1, 1, 0, 'Hearing loss'), (13, 2, 1, 0, 'Nasal blockage / chronic discharge / crusting'),
    (13, 3, 1, 0, 'Nasal bridge collapse / septal perforation'), (13, 4, 1, 0, 'Chronic sinusitis / radiological damage'),
    (13, 5, 1, 0, 'Subglottic stenosis (no surgery)'), (13, 6, 1, 0, 'Subglottic stenosis (with surgery)'),
    (14, 1, 1, 0, 'Pulmonary hypertension'), (14, 2, 1, 0, 'Pulmonary fibrosis'), (14, 3, 1, 0, 'Pulmonary infarction'),
    (14, 4, 1, 0, 'Pleural fibrosis'), (14, 5, 1, 0, 'Chronic asthma'), (14, 6, 1, 0, 'Chronic breathlessness'), (14, 7, 1, 0, 'Impaired lung function'),
    (15, 1, 1, 0, 'Angina / angioplasty'), (15, 2, 1, 0, 'Myocardial infarction'), (15, 3, 1, 0, 'Subsequent myocardial infarction'),
    (15, 4, 1, 0, 'Cardiomyopathy'), (15, 5, 1, 0, 'Valvular disease'), (15, 6, 1, 0, 'Pericarditis >= 3 months or pericardectomy'),
    (15, 7, 1, 0, 'Diastolic BP >= 95 or requiring antihypertensives'),
    (16, 1, 1, 0, 'Absent pulses in one limb'), (16, 2, 1, 0, 'Second episode of absent pulses in one limb'),
    (16, 3, 1, 0, 'Major vessel stenosis'), (16, 4, 1, 0, 'Claudication > 3 months'), (16, 5, 1, 0, 'Minor tissue loss'),
    (16, 6, 1, 0, 'Major tissue loss'), (16, 7, 1, 0, 'Subsequent major tissue loss'), (16, 8, 1, 0, 'Complicated venous thrombosis'),
    (17, 1, 1, 0, 'Gut infarction / resection'), (17, 2, 1, 0, 'Mesenteric insufficiency / pancreatitis'),
    (17, 3, 1, 0, 'Chronic peritonitis'), (17, 4, 1, 0, 'Oesophageal stricture / surgery'),
    (18, 1, 1, 0, 'Estimated / measured GFR <= 50%'), (18, 2, 1, 0, 'Proteinuria >= 0.5 g/24 h'), (18, 3, 1, 0, 'End stage renal disease'),
    (19, 1, 1, 0, 'Cognitive impairment'), (19, 2, 1, 0, 'Major psychosis'), (19, 3, 1, 0, 'Seizures'), (19, 4, 1, 0, 'Cerebrovascular accident'),
    (19, 5, 1, 0, 'Second cerebrovascular accident'), (19, 6, 1, 0, 'Cranial nerve lesion'), (19, 7, 1, 0, 'Peripheral neuropathy'),
    (19, 8, 1, 0, 'Transverse myelitis'),
    (20, 1, 1, 0, 'Gonadal failure'), (20, 2, 1, 0, 'Marrow failure'), (20, 3, 1, 0, 'Diabetes'), (20, 4, 1, 0, 'Chemical cystitis'),
    (20, 5, 1, 0, 'Malignancy'), (20, 6, 1, 0, 'Other'),
    (21, 1, 1, 0, 'Any cataract ever'), (21, 2, 1, 0, 'Retinal change or optic atrophy'),
    (22, 1, 1, 0, 'Cognitive impairment or major psychosis'), (22, 2, 1, 0, 'Seizures requiring therapy for 6 months'),
    (22, 3, 1, 2, 'Cerebrovascular accident ever (2 if more than one)'), (22, 4, 1, 0, 'Cranial or peripheral neuropathy (excluding optic)'),
    (22, 5, 1, 0, 'Transverse myelitis'),
    (23, 1, 1, 0, 'Estimated or measured GFR < 50%'), (23, 2, 1, 0, 'Proteinuria >= 3.5 g/24 h'),
    (23, 3, 3, 0, 'End-stage renal disease (regardless of dialysis or transplantation)'),
    (24, 1, 1, 0, 'Pulmonary hypertension'), (24, 2, 1, 0, 'Pulmonary fibrosis'), (24, 3, 1, 0, 'Shrinking lung'),
    (24, 4, 1, 0, 'Pleural fibrosis'), (24, 5, 1, 0, 'Pulmonary infarction'),
    (25, 1, 1, 0, 'Angina or coronary artery bypass'), (25, 2, 1, 2, 'Myocardial infarction ever (2 if more than one)'),
    (25, 3, 1, 0, 'Cardiomyopathy'), (25, 4, 1, 0, 'Valvular disease'), (25, 5, 1, 0, 'Pericarditis for 6 months, or pericardiectomy'),
    (26, 1, 1, 0, 'Claudication for 6 months'), (26, 2, 1, 0, 'Minor tissue loss (pulp space)'),
    (26, 3, 1, 2, 'Significant tissue loss ever (2 if more than one site)'),
    (26, 4, 1, 0, 'Venous thrombosis with swelling, ulceration or venous stasis'),
    (27, 1, 1, 2, 'Infarction or resection of bowel below duodenum, spleen, liver or gall bladder ever (2 if more than one site)'),
    (27, 2, 1, 0, 'Mesenteric insufficiency'), (27, 3, 1, 0, 'Chronic peritonitis'),
    (27, 4, 1, 0, 'Stricture or upper gastrointestinal tract surgery ever'),
    (27, 5, 1, 0, 'Pancreatic insufficiency requiring enzyme replacement or with pseudocyst'),
    (28, 1, 1, 0, 'Muscle atrophy or weakness'), (28, 2, 1, 0, 'Deforming or erosive arthritis'),
    (28, 3, 1, 0, 'Osteoporosis with fracture or vertebral collapse'), (28, 4, 1, 2, 'Avascular necrosis (2 if more than one)'),
    (28, 5, 1, 0, 'Osteomyelitis'), (28, 6, 1, 0, 'Tendon rupture'),
    (29, 1, 1, 0, 'Scarring chronic alopecia'), (29, 2, 1, 0, 'Extensive scarring or panniculum other than scalp and pulp space'),
    (29, 3, 1, 0, 'Skin ulceration (excluding thrombosis) for more than 6 months'),
    (30, 1, 1, 0, 'Premature gonadal failure'), (31, 1, 1, 0, 'Diabetes (regardless of treatment)'),
    (32, 1, 1, 2, 'Malignancy, excluding dysplasia (2 if more than one site)'),
    (33, 1, 0, 0, 'Dress yourself, including tying shoelaces and doing buttons'), (33, 2, 0, 0, 'Shampoo your hair'),
    (34, 1, 0, 0, 'Stand up from a straight chair'), (34, 2, 0, 0, 'Get in and out of bed'),
    (35, 1, 0, 0, 'Cut your own meat'), (35, 2, 0, 0, 'Lift a full cup or glass to your mouth'), (35, 3, 0, 0, 'Open a new milk carton'),
    (36, 1, 0, 0, 'Walk outdoors on flat ground'), (36, 2, 0, 0, 'Climb up five steps'),
    (37, 1, 0, 0, 'Wash and dry your body'), (37, 2, 0, 0, 'Take a tub bath'), (37, 3, 0, 0, 'Get on and off the toilet'),
    (38, 1, 0, 0, 'Reach and get down a 5-pound object (such as a bag of sugar) from just above your head'),
    (38, 2, 0, 0, 'Bend down to pick up clothing from the floor'),
    (39, 1, 0, 0, 'Open car doors'), (39, 2, 0, 0, 'Open jars which have been previously opened'), (39, 3, 0, 0, 'Turn faucets on and off'),
    (40, 1, 0, 0, 'Run errands and shop'), (40, 2, 0, 0, 'Get in and out of a car'), (40, 3, 0, 0, 'Do chores such as vacuuming or yardwork');
INSERT INTO ScoreSectionItem (SectionId, Sequence, Score1, Score2, Name)
    SELECT SectionId + 8, Sequence, 0, 0, Name FROM ScoreSectionItem WHERE SectionId BETWEEN 33 AND 40;

-- SLEDAI-2K descriptors, their definitions and weights (SledaiCtl shows the active ones by Sequence; maximum 105)
INSERT INTO ScoreSledaiMaster (ScoreType, Sequence, Weightage, IsActive, Descriptor, Definition) VALUES
    ('SLEDAI', 1, 8, 1, 'Seizure', 'Recent onset, excluding metabolic, infectious or drug causes'),
    ('SLEDAI', 2, 8, 1, 'Psychosis', 'Altered ability to function in normal activity due to severe disturbance in the perception of reality (hallucinations, incoherence, marked loose associations, impoverished or illogical thinking, bizarre, disorganized or catatonic behaviour); excluding uraemia and drug causes'),
    ('SLEDAI', 3, 8, 1, 'Organic brain syndrome', 'Altered mental function with impaired orientation, memory or other intellectual function, with rapid onset and fluctuating clinical features; excluding metabolic, infectious or drug causes'),
    ('SLEDAI', 4, 8, 1, 'Visual disturbance', 'Retinal changes of SLE (cytoid bodies, retinal haemorrhages, serous exudate or haemorrhages in the choroid, or optic neuritis); excluding hypertension, infection or drug causes'),
    ('SLEDAI', 5, 8, 1, 'Cranial nerve disorder', 'New onset of sensory or motor neuropathy involving cranial nerves'),
    ('SLEDAI', 6, 8, 1, 'Lupus headache', 'Severe, persistent headache; may be migrainous, but must be nonresponsive to narcotic analgesia'),
    ('SLEDAI', 7, 8, 1, 'CVA', 'New onset of cerebrovascular accident(s); excluding arteriosclerosis'),
    ('SLEDAI', 8, 8, 1, 'Vasculitis', 'Ulceration, gangrene, tender finger nodules, periungual infarction, splinter haemorrhages, or biopsy or angiogram proof of vasculitis'),
    ('SLEDAI', 9, 4, 1, 'Arthritis', 'More than 2 joints with pain and signs of inflammation (tenderness, swelling or effusion)'),
    ('SLEDAI', 10, 4, 1, 'Myositis', 'Proximal muscle aching or weakness, with elevated CPK or aldolase, electromyogram changes or a biopsy showing myositis'),
    ('SLEDAI', 11, 4, 1, 'Urinary casts', 'Heme-granular or red blood cell casts'),
    ('SLEDAI', 12, 4, 1, 'Haematuria', 'More than 5 red blood cells per high power field; excluding stone, infection or other cause'),
    ('SLEDAI', 13, 4, 1, 'Proteinuria', 'More than 0.5 g/24 hours'),
    ('SLEDAI', 14, 4, 1, 'Pyuria', 'More than 5 white blood cells per high power field; excluding infection'),
    ('SLEDAI', 15, 2, 1, 'Rash', 'Inflammatory type rash'),
    ('SLEDAI', 16, 2, 1, 'Alopecia', 'Abnormal, patchy or diffuse loss of hair'),
    ('SLEDAI', 17, 2, 1, 'Mucosal ulcers', 'Oral or nasal ulcerations'),
    ('SLEDAI', 18, 2, 1, 'Pleurisy', 'Pleuritic chest pain with pleural rub or effusion, or pleural thickening'),
    ('SLEDAI', 19, 2, 1, 'Pericarditis', 'Pericardial pain with at least one of rub, effusion, or electrocardiogram or echocardiogram confirmation'),
    ('SLEDAI', 20, 2, 1, 'Low complement', 'Decrease in CH50, C3 or C4 below the lower limit of normal for the testing laboratory'),
    ('SLEDAI', 21, 2, 1, 'Increased DNA binding', 'DNA binding above the normal range for the testing laboratory'),
    ('SLEDAI', 22, 1, 1, 'Fever', 'More than 38 C; excluding infectious cause'),
    ('SLEDAI', 23, 1, 1, 'Thrombocytopenia', 'Less than 100 x 10^9 platelets/L; excluding drug causes'),
    ('SLEDAI', 24, 1, 1, 'Leukopenia', 'Less than 3 x 10^9 white blood cells/L; excluding drug causes');

-- modified Rodnan skin score: 17 areas graded 0-3 (maximum 51); face, chest and abdomen have one grade (the left column)
INSERT INTO ScoreSclerosisMaster (Sequence, IsLeft, IsRight, Name) VALUES
    (1, 1, 1, 'Fingers'), (2, 1, 1, 'Dorsum of hand'), (3, 1, 1, 'Forearm'), (4, 1, 1, 'Upper arm'), (5, 1, 0, 'Face'),
    (6, 1, 0, 'Anterior chest'), (7, 1, 0, 'Abdomen'), (8, 1, 1, 'Thigh'), (9, 1, 1, 'Lower leg'), (10, 1, 1, 'Dorsum of foot');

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
