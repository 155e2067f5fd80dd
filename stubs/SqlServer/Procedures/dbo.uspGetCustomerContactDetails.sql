-- Stands in for SQL Server's dbo.uspGetCustomerContactDetails: the contacts matching every filter given (a filter matches a column
-- that contains it; a NULL or empty filter is not applied).
SELECT CustomerContactID, CustomerID, ExternalCustomerID, CompanyName, ContactFirstName, ContactLastName, PhoneNumber, Email
FROM CustomerContacts
WHERE IFNULL(CustomerID, '') LIKE '%' || IFNULL(@CustomerID, '') || '%'
  AND IFNULL(CompanyName, '') LIKE '%' || IFNULL(@CompanyName, '') || '%'
  AND IFNULL(ContactFirstName, '') LIKE '%' || IFNULL(@ContactFirstName, '') || '%'
  AND IFNULL(ContactLastName, '') LIKE '%' || IFNULL(@ContactLastName, '') || '%'
  AND IFNULL(PhoneNumber, '') LIKE '%' || IFNULL(@Phone, '') || '%'
  AND IFNULL(Email, '') LIKE '%' || IFNULL(@Email, '') || '%'
  AND IFNULL(ExternalCustomerID, '') LIKE '%' || IFNULL(@ExternalCustomerID, '') || '%'
ORDER BY CompanyName, ContactLastName, ContactFirstName, CustomerContactID
