-- Schema of the program's database (MariaDB stands in for the original SQL Server).
CREATE TABLE Contribuyente (
  ruc VARCHAR(20) NOT NULL PRIMARY KEY,
  nombres VARCHAR(150),
  apellido_paterno VARCHAR(100),
  apellido_materno VARCHAR(100)
);
