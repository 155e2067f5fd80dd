-- Stands in for SQL Server's dbo.GetTicketTypeTrends: per ticket type name, the count of @user's tickets in status @ticketStatus
-- created in the @days days before @localDateTime.
SELECT COUNT(*) AS count, ty.Name AS name
FROM Tickets t
JOIN TicketHeaders h ON h.TicketHeaderID = t.TicketHeaderID
JOIN TicketTypes ty ON ty.TicketTypeID = h.TicketTypeID
JOIN TicketStatus s ON s.TicketStatusID = t.TicketStatusID
WHERE t.CreatedBy = @user AND s.Name = @ticketStatus
  AND t.CreatedDate > datetime(@localDateTime, '-' || @days || ' days') AND t.CreatedDate <= datetime(@localDateTime)
GROUP BY ty.Name
ORDER BY ty.Name
