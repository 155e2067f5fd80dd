-- Stands in for SQL Server's dbo.uspGetTicketDetailsTest: the ticket with its contact, type, topic, status, priority and survey link.
SELECT c.CustomerID, c.ExternalCustomerID, c.CompanyName, t.TicketID, t.TicketNumber,
       t.TicketStatusID, s.Name AS TicketStatus, t.TicketPriorityID, p.Name AS TicketPriority,
       t.Notes, t.Resolution, t.CreatedDate, t.CreatedBy, t.UpdatedDate, t.UpdatedBy, t.EscalateDate, t.EscalateTo,
       tp.Name AS TicketTopic, IFNULL(h.CustomerContactID, 0) AS CustomerContactID, h.ContactModeID, h.TicketTypeID,
       ty.Name AS TicketTypeName, tp.KeyName AS TopicKeyName, c.ContactFirstName, c.ContactLastName, c.Email, c.PhoneNumber,
       t.TicketHeaderID, t.DueDate, t.TicketTopicID,
       (SELECT sv.SurveyLink FROM Surveys sv WHERE sv.TicketNumber = t.TicketNumber) AS SurveyLink, h.isVerifiedContact
FROM Tickets t
JOIN TicketHeaders h ON h.TicketHeaderID = t.TicketHeaderID
LEFT JOIN CustomerContacts c ON c.CustomerContactID = h.CustomerContactID
LEFT JOIN TicketTypes ty ON ty.TicketTypeID = h.TicketTypeID
LEFT JOIN TicketTopics tp ON tp.TicketTopicID = t.TicketTopicID
LEFT JOIN TicketStatus s ON s.TicketStatusID = t.TicketStatusID
LEFT JOIN TicketPriorities p ON p.TicketPriorityID = t.TicketPriorityID
WHERE t.TicketNumber = @TicketNumber
