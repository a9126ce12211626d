CREATE TABLE Ms_BusinessPartner (
    Code NVARCHAR(50) NOT NULL PRIMARY KEY,
    Name NVARCHAR(100),
    Description NVARCHAR(255),
    ContactNo NVARCHAR(50),
    Email NVARCHAR(100),
    CreatedBy NVARCHAR(50),
    CreatedDate DATETIME
);
