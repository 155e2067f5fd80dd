-- Stands in for SQL Server's dbo.uspGetTickets: a row per active ticket, newest first: contact, type, topic, status, priority, owner
-- (EscalateTo, else CreatedBy), age in days, who follows it, and its detail values by field KeyName.
SELECT h.TicketHeaderID AS TicketHeaderId, date(t.CreatedDate) AS Date, t.TicketNumber,
       c.CompanyName, c.ContactFirstName, c.ContactLastName, c.PhoneNumber AS Phone,
       ty.Name AS TicketType, tp.Name AS TicketTopic, s.Name AS Status, p.Name AS Priority,
       IFNULL(t.EscalateTo, t.CreatedBy) AS Owner,
       CAST(julianday('now', 'localtime') - julianday(t.CreatedDate) AS INTEGER) AS Age,
       (SELECT group_concat(f.FollowedBy, ', ') FROM Followings f WHERE f.TicketNumber = t.TicketNumber AND f.IsActive = 1) AS Followings,
       t.DueDate, h.ContactModeID, m.Name AS CustomerContactMode, h.TicketTypeID, t.CreatedDate,
       t.DueDate AS DueDateOffset, t.CreatedDate AS CreatedDateOffset,
       v.Model, v.QCIssue, v.Issue, v.SerialNumber, v.Warranty, t.Notes, v.OriginalOrderNumber, v.OriginalShipDate,
       t.Resolution, t.CreatedBy
FROM Tickets t
JOIN TicketHeaders h ON h.TicketHeaderID = t.TicketHeaderID
LEFT JOIN CustomerContacts c ON c.CustomerContactID = h.CustomerContactID
LEFT JOIN TicketTypes ty ON ty.TicketTypeID = h.TicketTypeID
LEFT JOIN TicketTopics tp ON tp.TicketTopicID = t.TicketTopicID
LEFT JOIN TicketStatus s ON s.TicketStatusID = t.TicketStatusID
LEFT JOIN TicketPriorities p ON p.TicketPriorityID = t.TicketPriorityID
LEFT JOIN ContactModes m ON m.ContactModeID = h.ContactModeID
LEFT JOIN (
    SELECT d.TicketID,
           MAX(CASE ft.KeyName WHEN 'Model' THEN d.Value END) AS Model,
           MAX(CASE ft.KeyName WHEN 'QCIssue' THEN d.Value END) AS QCIssue,
           MAX(CASE ft.KeyName WHEN 'Issue' THEN d.Value END) AS Issue,
           MAX(CASE ft.KeyName WHEN 'SerialNumber' THEN d.Value END) AS SerialNumber,
           MAX(CASE ft.KeyName WHEN 'Warranty' THEN d.Value END) AS Warranty,
           MAX(CASE ft.KeyName WHEN 'OriginalOrderNumber' THEN d.Value END) AS OriginalOrderNumber,
           MAX(CASE ft.KeyName WHEN 'OriginalShipDate' THEN d.Value END) AS OriginalShipDate
    FROM TicketDetails d JOIN TicketFieldTypes ft ON ft.TicketFieldTypeID = d.TicketFieldTypeID
    GROUP BY d.TicketID
) v ON v.TicketID = t.TicketID
WHERE t.IsActive = 1
ORDER BY t.CreatedDate DESC, t.TicketID DESC
