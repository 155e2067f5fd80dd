-- Stands in for SQL Server's dbo.uspUpdateCustomerContactDetails: the contact @RecordID (a NULL parameter keeps the value).
UPDATE CustomerContacts SET
    CustomerID = IFNULL(@CustomerID, CustomerID),
    CompanyName = IFNULL(@CompanyName, CompanyName),
    ContactFirstName = IFNULL(@ContactFirstName, ContactFirstName),
    ContactLastName = IFNULL(@ContactLastName, ContactLastName),
    PhoneNumber = IFNULL(@Phone, PhoneNumber),
    Email = IFNULL(@Email, Email),
    ExternalCustomerID = IFNULL(@ExternalCustomerID, ExternalCustomerID),
    UpdatedBy = @UpdatedBy,
    UpdatedDate = datetime('now', 'localtime')
WHERE CustomerContactID = @RecordID;
