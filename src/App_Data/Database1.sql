-- The hospital directory's schema (SQLite). The start command creates App_Data/Database1.db from it.
CREATE TABLE Hospitals (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    name TEXT, city TEXT, district TEXT, country TEXT, timing TEXT, website TEXT, phone TEXT,
    HPicture TEXT, SPicture TEXT, IPicture TEXT
);
CREATE TABLE Doctors (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    HospitalId INTEGER REFERENCES Hospitals(Id),
    name TEXT, specialization TEXT, gender TEXT, age INTEGER, timing TEXT, city TEXT, district TEXT,
    country TEXT, appointment TEXT, email TEXT, phone TEXT, DPicture TEXT
);
CREATE TABLE Patients (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    HospitalId INTEGER REFERENCES Hospitals(Id),
    DoctorID INTEGER REFERENCES Doctors(Id),
    name TEXT, gender TEXT, age INTEGER, disease TEXT, city TEXT, district TEXT, country TEXT,
    email TEXT, phone TEXT, PPicture TEXT
);
CREATE TABLE Users (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    name TEXT, password TEXT, CPassword TEXT, UPicture TEXT
);
CREATE TABLE Admins (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    name TEXT, password TEXT
);
CREATE TABLE Messages (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    message1 TEXT
);
