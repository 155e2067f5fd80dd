-- Stands in for SQL Server's dbo.uspGetContacts: the contacts whose phone (or second phone) is the caller id: the last ten digits of
-- each, whatever the punctuation ("+1 (555) 010-0100" is "555.010.0100").
WITH caller(Digits) AS (
    SELECT substr(replace(replace(replace(replace(replace(replace(@callerId, ' ', ''), '-', ''), '(', ''), ')', ''), '.', ''), '+', ''), -10)
)
SELECT c.CustomerContactID, c.CustomerID, c.ExternalCustomerID, c.CompanyName, c.ContactFirstName, c.ContactLastName, c.PhoneNumber, c.Email
FROM CustomerContacts c, caller
WHERE caller.Digits <> ''
  AND caller.Digits IN (substr(replace(replace(replace(replace(replace(replace(c.PhoneNumber, ' ', ''), '-', ''), '(', ''), ')', ''), '.', ''), '+', ''), -10),
                        substr(replace(replace(replace(replace(replace(replace(c.Phone2, ' ', ''), '-', ''), '(', ''), ')', ''), '.', ''), '+', ''), -10))
ORDER BY c.CustomerContactID
