-- AData.db: made from this script with  sqlite3 AData.db < AData.sql
-- One account named admin; its password is kept upper-case, as the program compares it.
CREATE TABLE account (aID INTEGER PRIMARY KEY AUTOINCREMENT, aName TEXT NOT NULL UNIQUE, aPW TEXT NOT NULL);
CREATE TABLE Location (loID INTEGER PRIMARY KEY AUTOINCREMENT, loName TEXT NOT NULL);
INSERT INTO account (aName, aPW) VALUES ('admin', 'ADMIN1');
