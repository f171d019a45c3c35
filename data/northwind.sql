-- northwind: the Employees table that WinForm1 shows and adds to.
CREATE TABLE Employees (
  EmployeeID INTEGER PRIMARY KEY AUTOINCREMENT,
  LastName NVARCHAR(20) NOT NULL,
  FirstName NVARCHAR(10) NOT NULL,
  Address NVARCHAR(60),
  HomePhone NVARCHAR(24)
);
INSERT INTO Employees (LastName, FirstName, Address, HomePhone) VALUES ('Davolio', 'Nancy', '507 - 20th Ave. E. Apt. 2A', '(206) 555-9857');
INSERT INTO Employees (LastName, FirstName, Address, HomePhone) VALUES ('Fuller', 'Andrew', '908 W. Capital Way', '(206) 555-9482');
INSERT INTO Employees (LastName, FirstName, Address, HomePhone) VALUES ('Leverling', 'Janet', '722 Moss Bay Blvd.', '(206) 555-3412');
