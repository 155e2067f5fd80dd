-- Stands in for SQL Server's dbo.uspSyncCustomerContactDetails: records a contact sync run in CustomerContactSyncLog.
INSERT INTO CustomerContactSyncLogs (LastRunDate) VALUES (datetime('now', 'localtime'));
