-- Stands in for SQL Server's dbo.uspInsertORUpdateCustomerContactDetails: merges the @CustomerContactToSync rows into CustomerContacts by
-- UniqueContactID: a known contact is updated, a new one inserted. Called as a function import it has no rows.
CREATE TEMP TABLE IF NOT EXISTS CustomerContactToSync (UniqueContactID, CustomerID, CompanyName, FirstName, LastName, Phone, Email, City, State, PostalCode, Country, Phone2, PhoneExt, PhoneExt2);

UPDATE CustomerContacts SET (CustomerID, CompanyName, ContactFirstName, ContactLastName, PhoneNumber, Email, City, State, PostalCode, Country, Phone2, PhoneExt, PhoneExt2, UpdatedBy, UpdatedDate) =
    (SELECT s.CustomerID, s.CompanyName, s.FirstName, s.LastName, s.Phone, s.Email, s.City, s.State, s.PostalCode, s.Country, s.Phone2, s.PhoneExt, s.PhoneExt2, 'sync', datetime('now', 'localtime')
     FROM temp.CustomerContactToSync s WHERE s.UniqueContactID = CustomerContacts.UniqueContactID)
WHERE UniqueContactID IN (SELECT UniqueContactID FROM temp.CustomerContactToSync);

INSERT INTO CustomerContacts (UniqueContactID, CustomerID, CompanyName, ContactFirstName, ContactLastName, PhoneNumber, Email, City, State, PostalCode, Country, Phone2, PhoneExt, PhoneExt2)
SELECT s.UniqueContactID, s.CustomerID, s.CompanyName, s.FirstName, s.LastName, s.Phone, s.Email, s.City, s.State, s.PostalCode, s.Country, s.Phone2, s.PhoneExt, s.PhoneExt2
FROM temp.CustomerContactToSync s
WHERE NOT EXISTS (SELECT 1 FROM CustomerContacts c WHERE c.UniqueContactID = s.UniqueContactID);
