-- Stands in for SQL Server's TTS.uspUpdateTicket: dbo.uspUpdateTicket, then the ticket's @TicketDetailsData rows (a known
-- TicketDetailsId updates that row's value, 0 adds a row) and the @ActivitiesData rows.
CREATE TEMP TABLE IF NOT EXISTS TicketDetailsData (TicketDetailsId, TicketTopicID, FieldTypeID, Value, CreatedBy, UpdatedBy);
EXEC [dbo].[uspUpdateTicket];

UPDATE TicketDetails SET
    Value = (SELECT d.Value FROM temp.TicketDetailsData d WHERE d.TicketDetailsId = TicketDetails.TicketDetailsId),
    UpdatedBy = (SELECT d.UpdatedBy FROM temp.TicketDetailsData d WHERE d.TicketDetailsId = TicketDetails.TicketDetailsId),
    UpdatedDate = datetime('now', 'localtime')
WHERE TicketDetailsId IN (SELECT TicketDetailsId FROM temp.TicketDetailsData)
  AND TicketID IN (SELECT TicketID FROM temp.Before);

INSERT INTO TicketDetails (TicketID, TicketFieldTypeID, Value, CreatedDate, CreatedBy, UpdatedBy)
SELECT b.TicketID, d.FieldTypeID, d.Value, datetime('now', 'localtime'), IFNULL(d.CreatedBy, @ActivityBy), d.UpdatedBy
FROM temp.TicketDetailsData d, temp.Before b
WHERE IFNULL(d.TicketDetailsId, 0) = 0;

EXEC [dbo].[ispInsertMultipleActivityLog];
