-- Stands in for SQL Server's dbo.GetOpenTicketsByUser: the count of open tickets (active, status not named Closed) per creator, of the
-- listed users (comma-separated) who have any.
SELECT COUNT(*) AS OpenCount, t.CreatedBy
FROM Tickets t JOIN TicketStatus s ON s.TicketStatusID = t.TicketStatusID
WHERE t.IsActive = 1 AND s.Name <> 'Closed' AND t.CreatedBy IN (SELECT Item FROM [dbo].[Split](@userIds))
GROUP BY t.CreatedBy
ORDER BY t.CreatedBy
