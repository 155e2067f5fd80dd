-- TTS.uspInsertMultipleActivityLog: as dbo.ispInsertMultipleActivityLog.
EXEC [dbo].[ispInsertMultipleActivityLog];
