-- Stands in for SQL Server's dbo.uspUpdateTicketComment: the comment's new text.
UPDATE TicketComments SET Comment = @Comment, UpdatedBy = @UpdatedBy, UpdatedDate = datetime('now', 'localtime')
WHERE TicketCommentsID = @TicketCommentsID;
