-- Stands in for SQL Server's dbo.TTS_uspGetIntuitiveCustomerContactDetails: the customers' contacts updated since @LastRunDate.
EXEC [dbo].[TTS_uspGetIntuitiveCustomerContact_Init];
