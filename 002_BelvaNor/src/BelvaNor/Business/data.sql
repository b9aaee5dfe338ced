-- Lookup rows every case form needs. Applied once, after schema.sql, to a new database file.
INSERT INTO tbl_user_types (UserTypeID, UserTypeName) VALUES (1, 'ADMIN'), (2, 'USER');

INSERT INTO tbl_countries (CountryID, CountryName) VALUES
    (1, 'Malaysia'), (2, 'Qatar'), (3, 'Saudi Arabia'), (4, 'United Arab Emirates'), (5, 'Kuwait'),
    (6, 'Bahrain'), (7, 'Oman'), (8, 'South Korea'), (9, 'Japan'), (10, 'India'), (11, 'Nepal');

INSERT INTO tbl_districts (DistrictID, DistrictName) VALUES
    (1, 'Kathmandu'), (2, 'Jhapa'), (3, 'Morang'), (4, 'Sunsari'), (5, 'Dhanusha'),
    (6, 'Rupandehi'), (7, 'Kailali'), (8, 'Sindhupalchok');

INSERT INTO tbl_vdcs (VDCID, VDCName, DistrictID) VALUES
    (1, 'Kirtipur', 1), (2, 'Tokha', 1), (3, 'Damak', 2), (4, 'Birtamod', 2), (5, 'Urlabari', 3),
    (6, 'Belbari', 3), (7, 'Inaruwa', 4), (8, 'Dharan', 4), (9, 'Janakpur', 5), (10, 'Mithila', 5),
    (11, 'Butwal', 6), (12, 'Tilottama', 6), (13, 'Tikapur', 7), (14, 'Ghodaghodi', 7),
    (15, 'Melamchi', 8), (16, 'Chautara', 8);

INSERT INTO tbl_ethnicity (EthnicityID, EthnicityName) VALUES
    (1, 'Dalit'), (2, 'Janajati'), (3, 'Newar'), (4, 'Brahmin'), (5, 'Chhetri'), (6, 'Thakuri'), (7, 'Other');

INSERT INTO tbl_geo_based_ethnicity (GeoBasedEthnicityID, GeoBasedEthnicityDesc) VALUES
    (1, 'Mountain'), (2, 'Hill'), (3, 'Madhesh/Terai'), (4, 'Discriminated'), (5, 'Non-discriminated');

INSERT INTO tbl_ethnicity_valid_regions (EthnicityID, GeoBasedEthnicityID) VALUES
    (1, 2), (1, 3), (2, 1), (2, 2), (2, 3), (3, 4), (3, 5), (4, 2), (4, 3), (5, 2), (5, 3), (6, 2), (7, 3);

INSERT INTO tbl_educational_status (EducationalStatusID, EducationalStatusDesc) VALUES
    (1, 'Illiterate'), (2, 'Literate'), (3, 'Primary'), (4, 'Secondary'), (5, 'SLC'), (6, 'Intermediate'), (7, 'Bachelor and above');

INSERT INTO tbl_marital_status (MaritalStatusID, MaritalStatusDesc) VALUES
    (1, 'Unmarried'), (2, 'Married'), (3, 'Divorced'), (4, 'Widowed'), (5, 'Separated');

INSERT INTO tbl_predeparture_cost_ranges (PreDepartureCostRangeID, PreDepartureCostRangeDesc) VALUES
    (1, 'Below 50,000'), (2, '50,000 - 100,000'), (3, '100,000 - 150,000'), (4, '150,000 - 200,000'), (5, 'Above 200,000');

INSERT INTO tbl_departure_routes (DepartureRouteID, DepartureRouteName) VALUES
    (1, 'Tribhuvan International Airport'), (2, 'Via India'), (3, 'Other');

INSERT INTO tbl_contract_received_locations (ContractReceivedLocationID, ContractReceivedLocationDesc) VALUES
    (1, 'Nepal'), (2, 'Destination country'), (3, 'Not received');

INSERT INTO tbl_evidence_types (EvidenceTypeID, EvidenceTypeDesc, Status) VALUES
    (1, 'Passport', 1), (2, 'Contract', 1), (3, 'Visa', 1), (4, 'Medical report', 1), (5, 'Receipt', 1);

INSERT INTO tbl_family_members (FamilyMemberID, FamilyMemberName) VALUES
    (1, 'Father'), (2, 'Mother'), (3, 'Spouse'), (4, 'Son'), (5, 'Daughter'), (6, 'Brother'), (7, 'Sister');
