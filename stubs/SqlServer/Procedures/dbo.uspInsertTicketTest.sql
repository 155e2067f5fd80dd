-- Stands in for SQL Server's dbo.uspInsertTicketTest: a ticket header and one ticket per @TicketData row, numbered from its id
-- (TKT000001), with the @TicketDetailsData rows of its topic as its details and a survey for a SurveyLink.
-- Called as a function import it has no rows: the header alone.
CREATE TEMP TABLE IF NOT EXISTS TicketData (TicketTopicID, TicketPriorityID, TicketStatusID, Notes, Resolution, EscalateTo, DueDate, SurveyLink);
CREATE TEMP TABLE IF NOT EXISTS TicketDetailsData (TicketTopicID, FieldTypeID, Value, CreatedBy, UpdatedBy);

INSERT INTO TicketHeaders (TicketTypeID, ContactModeID, CustomerContactID, CreatedDate, CreatedBy, IsActive, isVerifiedContact)
VALUES (@TicketTypeID, @TicketContactModeID, @TicketContactId, datetime('now', 'localtime'), @CreatedBy, 1, IFNULL(@IsVerifiedContact, 0));
CREATE TEMP TABLE NewHeader AS SELECT last_insert_rowid() AS TicketHeaderID;

INSERT INTO Tickets (TicketHeaderID, TicketTopicID, TicketStatusID, TicketPriorityID, Notes, Resolution, EscalateTo, EscalateDate, DueDate, CreatedDate, CreatedBy, IsActive)
SELECT h.TicketHeaderID, d.TicketTopicID, d.TicketStatusID, d.TicketPriorityID, d.Notes, d.Resolution, d.EscalateTo,
       CASE WHEN d.EscalateTo IS NOT NULL THEN datetime('now', 'localtime') END, d.DueDate, datetime('now', 'localtime'), @CreatedBy, 1
FROM temp.TicketData d, temp.NewHeader h;

UPDATE Tickets SET TicketNumber = 'TKT' || printf('%06d', TicketID)
WHERE TicketHeaderID = (SELECT TicketHeaderID FROM temp.NewHeader);

INSERT INTO TicketDetails (TicketID, TicketFieldTypeID, Value, CreatedDate, CreatedBy, UpdatedBy)
SELECT t.TicketID, d.FieldTypeID, d.Value, datetime('now', 'localtime'), IFNULL(d.CreatedBy, @CreatedBy), d.UpdatedBy
FROM Tickets t JOIN temp.TicketDetailsData d ON d.TicketTopicID = t.TicketTopicID
WHERE t.TicketHeaderID = (SELECT TicketHeaderID FROM temp.NewHeader);

INSERT INTO Surveys (SurveyLink, TicketNumber, CreatedDate, isOpen)
SELECT d.SurveyLink, t.TicketNumber, datetime('now', 'localtime'), 1
FROM Tickets t JOIN temp.TicketData d ON d.TicketTopicID = t.TicketTopicID
WHERE t.TicketHeaderID = (SELECT TicketHeaderID FROM temp.NewHeader) AND IFNULL(d.SurveyLink, '') <> '';
