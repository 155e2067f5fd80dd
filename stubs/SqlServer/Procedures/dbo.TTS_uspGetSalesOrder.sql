-- Stands in for SQL Server's dbo.TTS_uspGetSalesOrder: the sales order with its customer, bill-to and (default) ship-to addresses, the
-- customer's primary contact, its last shipment date and tracking number. Model and NoRevision come from the
-- order's lines, which are not in the model: they stay NULL.
SELECT cus.CUS_CustomerID, cus.CUS_CorpName, cus.CUS_PrimaryContact, cus.CUS_CorpPhone, cus.CUS_CorpPhoneExt,
       so.SOM_RecordID, sa.CSA_ShipToID,
       (SELECT st.ST_TrackingNumber FROM ShipmentTrackings st WHERE st.ST_SalesOrderID = so.SOM_SalesOrderID ORDER BY st.ST_CreateDate DESC LIMIT 1) AS ST_TrackingNumber,
       (SELECT MAX(sh.SH_ShipDate) FROM Shipments sh WHERE sh.SH_SOM_RecordID = so.SOM_RecordID) AS SH_ShipDate,
       concat_ws(', ', b.CBA_Name, b.CBA_Address, b.CBA_City, b.CBA_State, b.CBA_PostalCode, b.CBA_Country) AS BillTo,
       concat_ws(', ', sa.CSA_Name, sa.CSA_Address, sa.CSA_City, sa.CSA_State, sa.CSA_PostalCode, sa.CSA_Country) AS ShipTo,
       concat_ws(' ', c.conFirstName, c.conLastName) AS Contact, c.conEmail AS Email, c.conPhone AS Phone,
       NULL AS Model, NULL AS NoRevision
FROM SalesOrders so
JOIN CUS cus ON cus.CUS_RecordID = so.SOM_CUS_RecordID
LEFT JOIN CustomerBillToes b ON b.CBA_RecordID = so.SOM_BillToID
LEFT JOIN CustomerShipToes sa ON sa.CSA_RecordID = so.SOM_DefaultCSA_RecordID
LEFT JOIN Contacts c ON c.conRecordID = cus.CUS_PrimaryContact
WHERE so.SOM_SalesOrderID = @SalesOrderId
