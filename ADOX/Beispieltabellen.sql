-- The sample tables that the ADOX form expects in c:\testdb.mdb: Raeume, Personen (whose RaumID names a room) and
-- Mitarbeiter (whose column Gehalt has a Description). Load them into a database made by "Datenbank erstellen",
-- from the form's working folder:  sqlite3 'c:\testdb.mdb' < ADOX/Beispieltabellen.sql
CREATE TABLE Raeume (Id INTEGER PRIMARY KEY, Bezeichnung VARCHAR(50));
CREATE TABLE Personen (Id INTEGER PRIMARY KEY, Name VARCHAR(50), RaumID INTEGER);
CREATE TABLE Mitarbeiter (Id INTEGER PRIMARY KEY, Name VARCHAR(50), Gehalt CURRENCY);
INSERT INTO JetStandIn (Kind, Object, Name, Value) VALUES ('Column', 'Mitarbeiter.Gehalt', 'Description', 'Monatliches Bruttogehalt in Euro');
INSERT INTO Raeume (Id, Bezeichnung) VALUES (1, 'Büro 101'), (2, 'Labor 2');
INSERT INTO Personen (Id, Name, RaumID) VALUES (1, 'Meier', 1), (2, 'Schulz', 1), (3, 'Krause', 2);
INSERT INTO Mitarbeiter (Id, Name, Gehalt) VALUES (1, 'Meier', 3500), (2, 'Schulz', 4200);
