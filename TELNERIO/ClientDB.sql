-- Schema of the local database ClientDB.mdb (a SQLite file; the program creates it from this file on first use).

-- Contact groups of each account (UserMobile); Groupid is assigned by the program as Max(Groupid)+1.
CREATE TABLE AddressGroup (
    Groupid INTEGER,
    UserMobile TEXT,
    GroupName TEXT,
    GroupN INTEGER
);

-- Contacts; GroupSid is AddressGroup.Groupid, 0 for none.
CREATE TABLE AddressBook (
    ClientID INTEGER PRIMARY KEY AUTOINCREMENT,
    UserMobile TEXT,
    ClientName TEXT,
    ClientPhone TEXT,
    GroupSid INTEGER,
    ClientSex TEXT,
    ClientBirthday TEXT,
    ClientCompty TEXT,
    ClientRemark TEXT,
    ClientEmail TEXT,
    ClinentPin TEXT,
    ClientT TEXT
);

-- Phrase groups; read by position elsewhere: id first, name third, six columns.
CREATE TABLE CommonNoteGroup (
    Noteid INTEGER PRIMARY KEY AUTOINCREMENT,
    Owner TEXT,
    GroupName TEXT,
    GroupN INTEGER DEFAULT 0,
    AddTime TEXT,
    Remark TEXT
);

-- Phrases; CommNoteId is CommonNoteGroup.Noteid.
CREATE TABLE CommonNoteBook (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CommNoteId INTEGER,
    Owner TEXT,
    CONTENT TEXT,
    AddTime TEXT
);
