-- Stands in for SQL Server's dbo.uspGetCustomerDetails_oLD: the contacts of the customer whose id is the number @CustomerID.
SELECT CustomerContactID, CustomerID, ExternalCustomerID, CompanyName, ContactFirstName, ContactLastName, PhoneNumber, Email
FROM CustomerContacts
WHERE CustomerID = CAST(@CustomerID AS TEXT)
