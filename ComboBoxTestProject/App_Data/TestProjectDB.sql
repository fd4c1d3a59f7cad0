CREATE TABLE TabCustomers (
    CustomerID INTEGER PRIMARY KEY,
    Name NCHAR(10) NOT NULL,
    Salutation NCHAR(10) NOT NULL
);
INSERT INTO TabCustomers (CustomerID, Name, Salutation) VALUES
    (1, 'Smith', 'Mr.'),
    (2, 'Miller', 'Mrs.'),
    (3, 'Jones', 'Mr.');
