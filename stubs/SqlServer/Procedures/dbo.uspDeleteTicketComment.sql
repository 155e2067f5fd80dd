-- Stands in for SQL Server's dbo.uspDeleteTicketComment: the comment is kept, no longer active.
UPDATE TicketComments SET IsActive = 0, UpdatedBy = @UpdatedBy, UpdatedDate = datetime('now', 'localtime')
WHERE TicketCommentsID = @TicketCommentsID;
