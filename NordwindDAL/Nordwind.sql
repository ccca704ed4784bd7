-- The Nordwind database that CKundenDAL works on, in its plainest form: the customers (Kunden) and their orders
-- (Bestellungen), whose KundenCode refers to a customer, so that a customer with orders cannot be deleted.
-- Nordwind.mdb is made from this file with Debian's sqlite3:  sqlite3 NordwindDAL/Nordwind.mdb < NordwindDAL/Nordwind.sql
CREATE TABLE Kunden (KundenCode VARCHAR(5) PRIMARY KEY, Firma VARCHAR(40) NOT NULL, Kontaktperson VARCHAR(30), Funktion VARCHAR(30));
CREATE TABLE Bestellungen (BestellNr INTEGER PRIMARY KEY, KundenCode VARCHAR(5) REFERENCES Kunden (KundenCode), Bestelldatum DATETIME);
INSERT INTO Kunden (KundenCode, Firma, Kontaktperson, Funktion) VALUES
    ('ALFKI', 'Alfreds Futterkiste', 'Maria Anders', 'Vertriebsmitarbeiterin'),
    ('BLAUS', 'Blauer See Delikatessen', 'Hanna Moos', 'Vertriebsmitarbeiterin'),
    ('DRACD', 'Drachenblut Delikatessen', 'Sven Ottlieb', 'Einkaufsleiter'),
    ('KOENE', 'Königlich Essen', 'Philip Cramer', 'Verkaufsassistent');
INSERT INTO Bestellungen (BestellNr, KundenCode, Bestelldatum) VALUES
    (10643, 'ALFKI', '1997-08-25'),
    (10501, 'BLAUS', '1997-04-09');
