-- Schema and master data of the SQLite database that SQLiteDataAccess reads and writes.
-- The build runs this script into <DatabaseName>.data when that file is missing.

CREATE TABLE OfficeMaster (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name VARCHAR(100) NOT NULL,
    RegionCode VARCHAR(10),
    OfficeCode VARCHAR(10),
    OfficeType VARCHAR(50),
    IsActive BIT NOT NULL DEFAULT 1,
    LastUpdatedDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE GenderMaster (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name VARCHAR(50) NOT NULL,
    Code VARCHAR(5),
    IsActive BIT NOT NULL DEFAULT 1,
    LastUpdatedDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE MaritalStatusMaster (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name VARCHAR(50) NOT NULL,
    Code VARCHAR(5),
    IsActive BIT NOT NULL DEFAULT 1,
    LastUpdatedDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE RelieveReasonMaster (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name VARCHAR(50) NOT NULL,
    Code VARCHAR(5),
    IsActive BIT NOT NULL DEFAULT 1,
    LastUpdatedDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE CalculationMethodMaster (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name VARCHAR(100) NOT NULL,
    IsActive BIT NOT NULL DEFAULT 1,
    LastUpdatedDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE Contribution (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name VARCHAR(100) NOT NULL,
    EmployeeEPFShare NUMERIC,
    EmployerEPFShare NUMERIC,
    EmployerEPSShare NUMERIC,
    IsDefault BIT NOT NULL DEFAULT 0,
    WageCieling NUMERIC,
    DisabledWageCieling NUMERIC,
    EDLIContribution NUMERIC,
    EPFAdmnCharges NUMERIC,
    EDLIAdmnCharges NUMERIC,
    MinEPFAdmnCharges NUMERIC,
    MinEDLIAdmnCharges NUMERIC,
    RoundOffDigit INTEGER,
    IsActive BIT NOT NULL DEFAULT 1,
    LastUpdatedDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE Company (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Name VARCHAR(200) NOT NULL,
    Address1 VARCHAR(200),
    Address2 VARCHAR(200),
    District VARCHAR(100),
    City VARCHAR(100),
    State VARCHAR(100),
    Address VARCHAR(500),
    RegionCode VARCHAR(10),
    OfficeCode VARCHAR(10),
    CompanyCode VARCHAR(10),
    Extension VARCHAR(5),
    EPFCode VARCHAR(50),
    ContributionId INTEGER,
    CalculationMethodId INTEGER,
    DateOfCoverage DATETIME,
    ApplicableDateForPension DATETIME,
    IsActive BIT NOT NULL DEFAULT 1,
    LastUpdatedDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE Employee (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyId INTEGER NOT NULL,
    Name VARCHAR(200) NOT NULL,
    Code VARCHAR(20),
    FatherOrHusbandName VARCHAR(200),
    FatherOrHusbandFlag VARCHAR(1),
    Age INTEGER,
    DateOfBirth DATETIME,
    GenderId INTEGER,
    MaritalStatusId INTEGER,
    Salary NUMERIC,
    EffectiveStartDate DATETIME,
    EffectiveEndDate DATETIME,
    RelieveReasonId INTEGER,
    IsPhysicallyDisabled BIT NOT NULL DEFAULT 0,
    IsActive BIT NOT NULL DEFAULT 1,
    LastUpdatedDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE EmployeeMonthlySalary (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    EmployeeId INTEGER NOT NULL,
    Month INTEGER NOT NULL,
    Year INTEGER NOT NULL,
    Salary NUMERIC,
    EmployeeEPFShare NUMERIC,
    EmployerEPFShare NUMERIC,
    EmployerEPSShare NUMERIC,
    IsActive BIT NOT NULL DEFAULT 1,
    LastUpdatedDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE CompanyMonthlyRemittance (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyId INTEGER NOT NULL,
    ContributionId INTEGER,
    CalculationMethodId INTEGER,
    Month INTEGER NOT NULL,
    Year INTEGER NOT NULL,
    ChallanDate DATETIME,
    Total NUMERIC,
    AccountNo1 NUMERIC,
    AccountNo1Employee NUMERIC,
    AccountNo1Employer NUMERIC,
    AccountNo2 NUMERIC,
    AccountNo10 NUMERIC,
    AccountNo21 NUMERIC,
    AccountNo22 NUMERIC,
    ChallanTotal NUMERIC,
    IsActive BIT NOT NULL DEFAULT 1,
    LastUpdatedDate DATETIME DEFAULT CURRENT_TIMESTAMP
);

-- One row per month, giving the yearly forms the months of a year and their labels.
CREATE TABLE DateAttribute (
    [Date] DATE PRIMARY KEY,
    Month INTEGER NOT NULL,
    Year INTEGER NOT NULL,
    MonthName VARCHAR(20),
    CurrentMonthYear VARCHAR(30),
    NextMonthYear VARCHAR(30)
);

INSERT INTO DateAttribute ([Date], Month, Year, MonthName, CurrentMonthYear, NextMonthYear)
WITH RECURSIVE
    D(Day) AS (SELECT '2000-01-01' UNION ALL SELECT DATE(Day, '+1 month') FROM D WHERE Day < '2060-12-01'),
    M(Number, Name) AS (VALUES (1, 'January'), (2, 'February'), (3, 'March'), (4, 'April'), (5, 'May'), (6, 'June'),
        (7, 'July'), (8, 'August'), (9, 'September'), (10, 'October'), (11, 'November'), (12, 'December'))
SELECT D.Day, M.Number, CAST(STRFTIME('%Y', D.Day) AS INTEGER), M.Name,
    M.Name || ' ' || STRFTIME('%Y', D.Day),
    N.Name || ' ' || STRFTIME('%Y', DATE(D.Day, '+1 month'))
FROM D
INNER JOIN M ON M.Number = CAST(STRFTIME('%m', D.Day) AS INTEGER)
INNER JOIN M N ON N.Number = CAST(STRFTIME('%m', DATE(D.Day, '+1 month')) AS INTEGER);

INSERT INTO GenderMaster (Name, Code) VALUES ('Male', 'M'), ('Female', 'F');

INSERT INTO MaritalStatusMaster (Name, Code) VALUES ('Married', 'M'), ('Unmarried', 'U'), ('Widowed', 'W'), ('Divorced', 'D');

INSERT INTO RelieveReasonMaster (Name, Code) VALUES
    ('Resignation', 'C'), ('Retirement', 'R'), ('Superannuation', 'S'), ('Death', 'D'), ('Permanent Disablement', 'P');

-- Ids 1 to 4 are the methods frmWagesEntry switches on.
INSERT INTO CalculationMethodMaster (Id, Name) VALUES
    (1, 'Worker EPF on full wages, employer shares on wages up to ceiling'),
    (2, 'Employer EPF is worker EPF less EPS on wages up to ceiling'),
    (3, 'All shares on wages up to ceiling'),
    (4, 'All shares on full wages, no ceiling');

INSERT INTO OfficeMaster (Name, RegionCode, OfficeCode, OfficeType) VALUES
    ('Bandra (Mumbai-I)', 'MH', 'BAN', 'Regional Office'),
    ('Pune', 'MH', 'PUN', 'Regional Office'),
    ('Delhi (North)', 'DL', 'CPM', 'Regional Office'),
    ('Chennai', 'TN', 'MAS', 'Regional Office'),
    ('Bangalore', 'KN', 'BNG', 'Regional Office');

INSERT INTO Contribution (Name, EmployeeEPFShare, EmployerEPFShare, EmployerEPSShare, IsDefault, WageCieling, DisabledWageCieling,
    EDLIContribution, EPFAdmnCharges, EDLIAdmnCharges, MinEPFAdmnCharges, MinEDLIAdmnCharges, RoundOffDigit)
VALUES ('Standard 12%', 12, 3.67, 8.33, 1, 15000, 25000, 0.5, 0.5, 0, 500, 0, 0);
