-- Stands in for SQL Server's dbo.uspUpdateTicketDetails: moves the ticket to the topic and renews its detail rows: those of other
-- topics' field types go, an empty row comes for each field type of the topic that it lacks.
UPDATE Tickets SET TicketTopicID = @TicketTopicID WHERE TicketID = @TicketID;

DELETE FROM TicketDetails
WHERE TicketID = @TicketID
  AND TicketFieldTypeID NOT IN (SELECT TicketFieldTypeID FROM TicketFieldTypes WHERE TicketTopicID = @TicketTopicID);

EXEC [dbo].[uspInsertTicketDetails];
