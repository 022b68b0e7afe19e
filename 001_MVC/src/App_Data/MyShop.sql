-- The shop's database (MyEntities): its tables and seed rows. The start script makes MyShop.db from it.
CREATE TABLE Customer (Id INTEGER PRIMARY KEY, Name nvarchar, Email nvarchar, Password nvarchar, Address nvarchar,
  Country nvarchar, Gender nvarchar, Year integer, Note nvarchar, Type nvarchar);
CREATE TABLE Categories (Id INTEGER PRIMARY KEY, Name nvarchar);
CREATE TABLE Sub_Categories (Id INTEGER PRIMARY KEY, Name nvarchar, Cat_Id integer);
CREATE TABLE Brand (Id INTEGER PRIMARY KEY, Name nvarchar, Sub_Cat_Id integer);
CREATE TABLE Product (Id INTEGER PRIMARY KEY, Name nvarchar, Description nvarchar, Color_Id integer, Price integer,
  Size_Id integer, Status nvarchar, Brand_Id integer);
CREATE TABLE Cart (Id INTEGER PRIMARY KEY, CustId integer,
  ItemId integer, Type nvarchar);

-- Passwords are stored as salted hashes (System.Web.Helpers.Crypto); these two are 'admin' and 'anna'.
INSERT INTO Customer (Name, Email, Password, Address, Country, Gender, Year, Note, Type) VALUES
  ('Admin', 'admin@shop.test', 'ABTusC6oL4Apz00p1abOpauGvfn4mHB4HGbao0huKyNJ4U24Bg08CBBOAWxRM4121w==', 'Main Street 1', 'Poland', 'Male', 1980, 'shop admin', 'Admin'),
  ('Anna', 'anna@shop.test', 'AA8nfi2BWFATASGSrLVvxc9j3Z8oV6jfKl+Owc6bNExugH+1Q30MPfELVlJBYnFykw==', 'Side Street 2', 'Poland', 'Female', 1990, 'regular customer', 'Customer');
INSERT INTO Categories (Name) VALUES ('Clothes'), ('Electronics');
INSERT INTO Sub_Categories (Name, Cat_Id) VALUES ('Shirts', 1), ('Shoes', 1), ('Phones', 2);
INSERT INTO Brand (Name, Sub_Cat_Id) VALUES ('Polo', 1), ('Runner', 2), ('Nokla', 3);
INSERT INTO Product (Name, Description, Color_Id, Price, Size_Id, Status, Brand_Id) VALUES
  ('Blue Shirt', 'cotton shirt', 2, 120, 2, 'available', 1),
  ('Trail Shoe', 'running shoe', 2, 350, 2, 'available', 2),
  ('Phone X', 'smart phone', 2, 999, 2, 'available', 3);
