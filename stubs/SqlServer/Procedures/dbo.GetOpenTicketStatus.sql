-- Stands in for SQL Server's dbo.GetOpenTicketStatus: per listed user (comma-separated): the open tickets they created (active, status
-- not named Closed) and how many of those are past their due date.
SELECT u.Item AS Name,
       COUNT(CASE WHEN t.DueDate < datetime('now', 'localtime') THEN 1 END) AS Overdue,
       COUNT(t.TicketID) AS Totalcount
FROM [dbo].[Split](@userIds) u
LEFT JOIN (SELECT t.* FROM Tickets t JOIN TicketStatus s ON s.TicketStatusID = t.TicketStatusID WHERE t.IsActive = 1 AND s.Name <> 'Closed') t
       ON t.CreatedBy = u.Item
GROUP BY u.Item
ORDER BY u.Item
