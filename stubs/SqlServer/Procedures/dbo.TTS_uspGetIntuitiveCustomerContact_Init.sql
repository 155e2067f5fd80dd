-- Stands in for SQL Server's dbo.TTS_uspGetIntuitiveCustomerContact_Init: every customer's contacts (related to the customer by an active
-- ContactRelation), in the columns of the CustomerContactTest rows that the ticketing sync takes. The
-- procedures that EXEC it give @LastRunDate (contacts updated since then) or @LastRunDay (in that many days).
SELECT c.conRecordID AS UniqueContactID, cus.CUS_CustomerID AS CustomerID, cus.CUS_CorpName AS CompanyName,
       c.conFirstName AS FirstName, c.conLastName AS LastName, c.conPhone AS Phone, c.conEmail AS Email,
       c.conCity AS City, c.conProvince AS State, c.conPostal AS PostalCode, c.conCountry AS Country,
       c.conAltPhone1 AS Phone2, c.conPhoneExt AS PhoneExt, c.conAltPhone1Ext AS PhoneExt2
FROM Contacts c
JOIN ContactRelations r ON r.CR_conRecordID = c.conRecordID AND r.CR_Active = 1
JOIN CUS cus ON cus.CUS_RecordID = r.CR_EntityRecordID
WHERE (@LastRunDate IS NULL OR c.conDateLastUpdated >= datetime(@LastRunDate))
  AND (@LastRunDay IS NULL OR c.conDateLastUpdated >= datetime('now', 'localtime', '-' || @LastRunDay || ' days'))
ORDER BY cus.CUS_CustomerID, c.conLastName, c.conFirstName
