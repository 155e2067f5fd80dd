-- Stands in for SQL Server's dbo.uspGetIntuitiveCustomerContactDetails: the contacts synced from Intuitive (those with a UniqueContactID).
SELECT CustomerContactID, UniqueContactID, CustomerID, CompanyName, ContactFirstName, ContactLastName, PhoneNumber, Email
FROM CustomerContacts
WHERE UniqueContactID IS NOT NULL
