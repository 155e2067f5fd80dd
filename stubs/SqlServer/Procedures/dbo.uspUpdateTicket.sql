-- Stands in for SQL Server's dbo.uspUpdateTicket: updates the ticket found by @TicketNumber and its header (a NULL parameter keeps the
-- value), sets EscalateDate when EscalateTo changes, writes an ActivityLog row per changed field (of the first
-- activity type, for @ActivityReferenceID by @ActivityBy), keeps the survey link, and turns @ActivityBy's
-- Following of the ticket on or off. An unknown ticket number changes nothing.
CREATE TEMP TABLE Before AS
SELECT t.TicketID, t.TicketHeaderID, t.TicketStatusID, t.TicketPriorityID, t.Notes, t.Resolution, t.EscalateTo, t.DueDate,
       h.CustomerContactID, h.ContactModeID, h.TicketTypeID
FROM Tickets t JOIN TicketHeaders h ON h.TicketHeaderID = t.TicketHeaderID
WHERE t.TicketNumber = @TicketNumber;

UPDATE Tickets SET
    TicketStatusID = IFNULL(@TicketStatusID, TicketStatusID),
    TicketPriorityID = IFNULL(@TicketPriorityID, TicketPriorityID),
    Notes = IFNULL(@Notes, Notes),
    Resolution = IFNULL(@Resolution, Resolution),
    EscalateDate = CASE WHEN IFNULL(@EscalateTo, EscalateTo) IS NOT EscalateTo THEN datetime('now', 'localtime') ELSE EscalateDate END,
    EscalateTo = IFNULL(@EscalateTo, EscalateTo),
    DueDate = IFNULL(@DueDate, DueDate),
    UpdatedDate = IFNULL(@UpdatedDate, datetime('now', 'localtime')),
    UpdatedBy = IFNULL(@ActivityBy, @CreatedBy)
WHERE TicketID IN (SELECT TicketID FROM temp.Before);

UPDATE TicketHeaders SET
    CustomerContactID = IFNULL(@TicketContactId, CustomerContactID),
    ContactModeID = IFNULL(@TicketContactModeID, ContactModeID),
    TicketTypeID = IFNULL(@TicketTypeID, TicketTypeID),
    isVerifiedContact = IFNULL(@IsVerifiedContact, isVerifiedContact)
WHERE TicketHeaderID IN (SELECT TicketHeaderID FROM temp.Before);

INSERT INTO ActivityLogs (ActivityReferenceID, ActivityDate, ActivityTypeID, OldValue, NewValue, ActivityBy, ActivityField, IsNotificationSent)
SELECT @ActivityReferenceID, datetime('now', 'localtime'), (SELECT IFNULL(MIN(ActivityTypeID), 0) FROM ActivityTypes),
       c.OldValue, c.NewValue, @ActivityBy, c.Field, 0
FROM (
    SELECT 'TicketStatusID' AS Field, b.TicketStatusID AS OldValue, t.TicketStatusID AS NewValue, 1 AS Position FROM temp.Before b JOIN Tickets t ON t.TicketID = b.TicketID
    UNION ALL SELECT 'TicketPriorityID', b.TicketPriorityID, t.TicketPriorityID, 2 FROM temp.Before b JOIN Tickets t ON t.TicketID = b.TicketID
    UNION ALL SELECT 'Notes', b.Notes, t.Notes, 3 FROM temp.Before b JOIN Tickets t ON t.TicketID = b.TicketID
    UNION ALL SELECT 'Resolution', b.Resolution, t.Resolution, 4 FROM temp.Before b JOIN Tickets t ON t.TicketID = b.TicketID
    UNION ALL SELECT 'EscalateTo', b.EscalateTo, t.EscalateTo, 5 FROM temp.Before b JOIN Tickets t ON t.TicketID = b.TicketID
    UNION ALL SELECT 'DueDate', b.DueDate, t.DueDate, 6 FROM temp.Before b JOIN Tickets t ON t.TicketID = b.TicketID
    UNION ALL SELECT 'CustomerContactID', b.CustomerContactID, h.CustomerContactID, 7 FROM temp.Before b JOIN TicketHeaders h ON h.TicketHeaderID = b.TicketHeaderID
    UNION ALL SELECT 'ContactModeID', b.ContactModeID, h.ContactModeID, 8 FROM temp.Before b JOIN TicketHeaders h ON h.TicketHeaderID = b.TicketHeaderID
    UNION ALL SELECT 'TicketTypeID', b.TicketTypeID, h.TicketTypeID, 9 FROM temp.Before b JOIN TicketHeaders h ON h.TicketHeaderID = b.TicketHeaderID
) c
WHERE c.OldValue IS NOT c.NewValue
ORDER BY c.Position;

UPDATE Surveys SET SurveyLink = @SurveyLink, UpdatedDate = datetime('now', 'localtime')
WHERE @SurveyLink IS NOT NULL AND TicketNumber IN (SELECT @TicketNumber FROM temp.Before);
INSERT INTO Surveys (SurveyLink, TicketNumber, CreatedDate, isOpen)
SELECT @SurveyLink, @TicketNumber, datetime('now', 'localtime'), 1 FROM temp.Before
WHERE @SurveyLink IS NOT NULL AND NOT EXISTS (SELECT 1 FROM Surveys WHERE TicketNumber = @TicketNumber);

UPDATE Followings SET IsActive = @Following
WHERE @Following IS NOT NULL AND TicketNumber = @TicketNumber AND FollowedBy = @ActivityBy;
INSERT INTO Followings (TicketNumber, FollowedBy, IsActive)
SELECT @TicketNumber, @ActivityBy, 1 FROM temp.Before
WHERE @Following = 1 AND NOT EXISTS (SELECT 1 FROM Followings WHERE TicketNumber = @TicketNumber AND FollowedBy = @ActivityBy);
