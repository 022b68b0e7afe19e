-- The Northwind customers that Demo_4 reads (made-up rows). The start script makes Northwind.db from it.
CREATE TABLE Customers (CustomerID nvarchar PRIMARY KEY, CompanyName nvarchar, ContactName nvarchar,
  ContactTitle nvarchar, Address nvarchar, City nvarchar, Region nvarchar, PostalCode nvarchar,
  Country nvarchar, Phone nvarchar, Fax nvarchar);
INSERT INTO Customers (CustomerID, CompanyName, ContactName, ContactTitle, Address, City, Region, PostalCode, Country, Phone, Fax) VALUES
  ('ALPHA', 'Alpha Foods', 'Ada Novak', 'Owner', 'Market St. 1', 'Berlin', NULL, '10115', 'Germany', '030-1000', NULL),
  ('BETAS', 'Beta Supplies', 'Ben Ortiz', 'Sales Manager', 'Harbour Rd. 7', 'Madrid', NULL, '28001', 'Spain', '91-2000', '91-2001'),
  ('GAMMA', 'Gamma Trading', 'Gina Rossi', 'Buyer', 'Via Roma 12', 'Torino', 'TO', '10121', 'Italy', '011-3000', NULL);
