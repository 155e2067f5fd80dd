-- Stands in for SQL Server's dbo.TTS_uspOrderInfobySerialNo: the shipment and sales order of a serial number, latest shipment first.
-- The ERP's serial-number table is not in the model: this script creates it (SerialNumbers: the serial
-- number and SER_SH_RecordID, the shipment it went out on).
CREATE TABLE IF NOT EXISTS SerialNumbers (SER_SerialNumber nvarchar NOT NULL COLLATE NOCASE, SER_SH_RecordID uniqueidentifier NOT NULL);

SELECT s.SER_SerialNumber, sh.SH_ShipToName, sh.SH_ShipDate, so.SOM_SalesOrderID
FROM SerialNumbers s
JOIN Shipments sh ON sh.SH_RecordID = s.SER_SH_RecordID
LEFT JOIN SalesOrders so ON so.SOM_RecordID = sh.SH_SOM_RecordID
WHERE s.SER_SerialNumber = @vSerialNo
ORDER BY sh.SH_ShipDate DESC
