-- Stands in for SQL Server's dbo.TTS_uspAddNewCustomer: a customer (CUS) numbered from the count of customers (CUS000001), with its
-- payment term found by description, and its primary contact (Contacts), related to the customer by a
-- ContactRelation of the first relation type; returns the new customerid and contactid.
-- New GUIDs are written as text, as the stand-in binds a Guid parameter.
CREATE TEMP TABLE NewCustomer AS
SELECT substr(a, 1, 8) || '-' || substr(a, 9, 4) || '-' || substr(a, 13, 4) || '-' || substr(a, 17, 4) || '-' || substr(a, 21) AS CustomerRecordID,
       substr(b, 1, 8) || '-' || substr(b, 9, 4) || '-' || substr(b, 13, 4) || '-' || substr(b, 17, 4) || '-' || substr(b, 21) AS ContactID,
       substr(c, 1, 8) || '-' || substr(c, 9, 4) || '-' || substr(c, 13, 4) || '-' || substr(c, 17, 4) || '-' || substr(c, 21) AS RelationID,
       'CUS' || printf('%06d', (SELECT COUNT(*) FROM CUS) + 1) AS CustomerID
FROM (SELECT hex(randomblob(16)) AS a, hex(randomblob(16)) AS b, hex(randomblob(16)) AS c);

INSERT INTO Contacts (conRecordID, conFirstName, conLastName, conEmail, conPhone, conCompanyName, conAddr1, conCity, conProvince, conPostal, conCountry,
                      con_ActiveFlag, conDateCreated, conCreator, conDateLastUpdated, con_LastUpdateUSR, con_ViewSecurity, con_UsePrimaryRelAddress)
SELECT ContactID, @CSA_FirstName, @CSA_LastName, @CSA_EMail, @CSA_Phone, @CUS_CorpName, @CUS_CorpAddress, @CUS_CorpCity, @CUS_CorpState, @CUS_CorpPostalCode,
       IFNULL(@CUS_CorpCountry, @CUS_Country), 1, datetime('now', 'localtime'), '00000000-0000-0000-0000-000000000000', datetime('now', 'localtime'), '00000000-0000-0000-0000-000000000000', 0, 1
FROM temp.NewCustomer;

INSERT INTO CUS (CUS_RecordID, CUS_CustomerID, CUS_CorpName, CUS_CorpAddress, CUS_CorpCity, CUS_CorpState, CUS_CorpPostalCode, CUS_CorpCountry,
                 CUS_CorpPhone, CUS_CorpPhoneExt, CUS_CorpFax, CUS_CorpEMail, CUS_CustomerType, CUS_PrimaryContact, CUS_PMT_RecordID, CUS_CreatedDate,
                 CUS_CreditLimitAmt, CUS_DiscountPercent, CUS_PrintAckFlag, CUS_CreditHold, CUS_ActiveFlag, CUS_ATPAvailableForWeb, CUS_QuoteProspect,
                 CUS_WebCatalogEnabled, CUS_InvoiceBillTo, CUS_InvoiceSoldTo, CUS_InvoiceShipTo, CUS_LeadTimeDaysMarkup)
SELECT CustomerRecordID, CustomerID, @CUS_CorpName, @CUS_CorpAddress, @CUS_CorpCity, @CUS_CorpState, @CUS_CorpPostalCode, IFNULL(@CUS_CorpCountry, @CUS_Country),
       @CUS_CorpPhone, @CUS_CorpPhoneExt, @CUS_CorpFax, @CUS_CorpEMail, @CUS_CustomerType, ContactID,
       (SELECT PMT_RecordID FROM PaymentTerms WHERE PMT_Description = @CUS_PMT_Description), datetime('now', 'localtime'),
       0, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0
FROM temp.NewCustomer;

INSERT INTO ContactRelations (CR_RecordID, CR_conRecordID, CR_EntityRecordID, CR_CRT_RelationID, CR_Active)
SELECT RelationID, ContactID, CustomerRecordID, (SELECT IFNULL(MIN(CRT_RelationTypeID), 0) FROM ContactRelationTypes), 1
FROM temp.NewCustomer;

SELECT CustomerID AS customerid, ContactID AS contactid FROM temp.NewCustomer
