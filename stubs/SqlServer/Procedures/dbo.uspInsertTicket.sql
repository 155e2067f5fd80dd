-- Stands in for SQL Server's dbo.uspInsertTicket: a ticket header and its first ticket (the type's first topic, the first status and
-- priority), numbered from its id (TKT000001); a Following row for CreatedBy when @Following.
INSERT INTO TicketHeaders (TicketTypeID, ContactModeID, CustomerContactID, CreatedDate, CreatedBy, IsActive, isVerifiedContact)
VALUES (@TicketTypeID, @TicketContactModeID, @TicketContactId, datetime('now', 'localtime'), @CreatedBy, 1, 0);

INSERT INTO Tickets (TicketHeaderID, TicketTopicID, TicketStatusID, TicketPriorityID, CreatedDate, CreatedBy, IsActive)
SELECT last_insert_rowid(),
       (SELECT MIN(TicketTopicID) FROM TicketTopics WHERE TicketTypeID = @TicketTypeID),
       (SELECT MIN(TicketStatusID) FROM TicketStatus),
       (SELECT MIN(TicketPriorityID) FROM TicketPriorities),
       datetime('now', 'localtime'), @CreatedBy, 1;

UPDATE Tickets SET TicketNumber = 'TKT' || printf('%06d', TicketID) WHERE TicketID = last_insert_rowid();

INSERT INTO Followings (TicketNumber, FollowedBy, IsActive)
SELECT TicketNumber, @CreatedBy, 1 FROM Tickets WHERE TicketID = last_insert_rowid() AND @Following = 1;
