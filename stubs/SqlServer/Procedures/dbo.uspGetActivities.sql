-- Stands in for SQL Server's dbo.uspGetActivities: the ticket's activity, oldest first (ActivityReferenceID is the ticket's TicketID).
SELECT a.ActivityLogID, a.ActivityDate, ty.Name AS ActivityType, a.ActivityField, a.OldValue, a.NewValue, a.ActivityBy
FROM ActivityLogs a
JOIN Tickets t ON t.TicketID = a.ActivityReferenceID
LEFT JOIN ActivityTypes ty ON ty.ActivityTypeID = a.ActivityTypeID
WHERE t.TicketNumber = @TicketNumber
ORDER BY a.ActivityDate, a.ActivityLogID
