-- Stands in for SQL Server's dbo.uspInsertTicketDetails: an empty detail row for each field type of the topic that the ticket lacks.
INSERT INTO TicketDetails (TicketID, TicketFieldTypeID, Value, CreatedDate, CreatedBy)
SELECT t.TicketID, f.TicketFieldTypeID, NULL, datetime('now', 'localtime'), t.CreatedBy
FROM Tickets t JOIN TicketFieldTypes f ON f.TicketTopicID = @TicketTopicID
WHERE t.TicketID = @TicketID
  AND NOT EXISTS (SELECT 1 FROM TicketDetails d WHERE d.TicketID = t.TicketID AND d.TicketFieldTypeID = f.TicketFieldTypeID);
