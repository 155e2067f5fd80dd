-- Stands in for SQL Server's TTS.uspInsertMultipleActivityLog: as dbo.ispInsertMultipleActivityLog.
EXEC [dbo].[ispInsertMultipleActivityLog];
