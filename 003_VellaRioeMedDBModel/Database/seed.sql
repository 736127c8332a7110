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
