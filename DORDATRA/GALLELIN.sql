-- Die Firmen und die Konstantentabelle der Firma Firma1 (MariaDB).
CREATE TABLE IF NOT EXISTS Firmen (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  TabellenPraefix VARCHAR(50) NOT NULL UNIQUE,
  Adresstabelle VARCHAR(100) NOT NULL,
  Artikeltabelle VARCHAR(100) NOT NULL,
  Konstantentabelle VARCHAR(100) NOT NULL,
  Textbausteintabelle VARCHAR(100) NOT NULL
);

INSERT IGNORE INTO Firmen (TabellenPraefix, Adresstabelle, Artikeltabelle, Konstantentabelle, Textbausteintabelle)
VALUES ('Firma1', 'Firma1Adressen', 'Firma1Artikel', 'Firma1Konstanten', 'Firma1Textbausteine');

CREATE TABLE IF NOT EXISTS Firma1Konstanten (
  ID CHAR(36) PRIMARY KEY,
  Kennung VARCHAR(50) NOT NULL,
  Bezeichnung VARCHAR(100),
  Wert VARCHAR(255),
  Nummer INT NOT NULL,
  Steuerkonstante BIT NOT NULL
);
