-- Monitor1710C database (SQLite). IDs are GUIDs in braces, compared without case.
CREATE TABLE Places (
    ID TEXT COLLATE NOCASE PRIMARY KEY,
    ParentID TEXT COLLATE NOCASE,
    Name TEXT,
    Comment TEXT
);

CREATE TABLE Pult (
    ID TEXT COLLATE NOCASE PRIMARY KEY,
    Name TEXT
);

CREATE TABLE Users (
    ID TEXT COLLATE NOCASE PRIMARY KEY,
    Name TEXT,
    PhoneNum TEXT
);

CREATE TABLE Pagers (
    ID TEXT COLLATE NOCASE PRIMARY KEY,
    PlaceID TEXT COLLATE NOCASE,
    PultID TEXT COLLATE NOCASE,
    UserID TEXT COLLATE NOCASE,
    Name TEXT,
    Type BIT
);

CREATE TABLE Events (
    dt DATETIME,
    PagerID TEXT COLLATE NOCASE,
    PagerName TEXT,
    EventName TEXT,
    ValueG REAL,
    ValueN REAL
);
