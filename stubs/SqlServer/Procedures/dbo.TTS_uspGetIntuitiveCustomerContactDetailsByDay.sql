-- Stands in for SQL Server's dbo.TTS_uspGetIntuitiveCustomerContactDetailsByDay: the customers' contacts updated in the last @LastRunDay days.
EXEC [dbo].[TTS_uspGetIntuitiveCustomerContact_Init];
