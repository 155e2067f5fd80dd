-- Stands in for SQL Server's dbo.uspAddNewCustomer: the new customer's contact row (its ship-to contact at the corporate name),
-- with a customer id made from the row's id (CUS000001).
INSERT INTO CustomerContacts (CompanyName, ContactFirstName, ContactLastName, PhoneNumber, Email, City, State, PostalCode, Country)
VALUES (@CUS_CorpName, @CSA_FirstName, @CSA_LastName, IFNULL(@CSA_Phone, @CUS_CorpPhone), IFNULL(@CSA_EMail, @CUS_CorpEMail),
        IFNULL(@CSA_City, @CUS_CorpCity), IFNULL(@CSA_State, @CUS_CorpState), IFNULL(@CSA_PostalCode, @CUS_CorpPostalCode), IFNULL(@CSA_Country, @CUS_CorpCountry));

UPDATE CustomerContacts SET CustomerID = 'CUS' || printf('%06d', CustomerContactID) WHERE CustomerContactID = last_insert_rowid();
