-- Stands in for SQL Server's dbo.uspGetCustomerDetails: the contacts of the customers matching every filter given (as in
-- dbo.uspGetCustomerContactDetails).
SELECT CustomerContactID, CustomerID, ExternalCustomerID, CompanyName, ContactFirstName, ContactLastName, PhoneNumber, Email, City, State, Country
FROM CustomerContacts
WHERE IFNULL(CustomerID, '') LIKE '%' || IFNULL(@CustomerID, '') || '%'
  AND IFNULL(CompanyName, '') LIKE '%' || IFNULL(@CompanyName, '') || '%'
  AND IFNULL(City, '') LIKE '%' || IFNULL(@City, '') || '%'
  AND IFNULL(State, '') LIKE '%' || IFNULL(@State, '') || '%'
  AND IFNULL(Country, '') LIKE '%' || IFNULL(@Country, '') || '%'
ORDER BY CompanyName, CustomerContactID
