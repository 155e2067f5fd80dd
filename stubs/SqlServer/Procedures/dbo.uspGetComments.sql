-- Stands in for SQL Server's dbo.uspGetComments: the ticket's active comments, oldest first.
SELECT c.TicketCommentsID, c.Comment, c.CreatedDate, c.CreatedBy, c.UpdatedDate, c.UpdatedBy
FROM TicketComments c JOIN Tickets t ON t.TicketID = c.TicketID
WHERE t.TicketNumber = @ticketNumber AND c.IsActive = 1
ORDER BY c.CreatedDate, c.TicketCommentsID
