-- Stands in for SQL Server's dbo.ispInsertActivityLog: one ActivityLog row.
INSERT INTO ActivityLogs (ActivityReferenceID, ActivityDate, ActivityTypeID, OldValue, NewValue, ActivityBy, ActivityField, IsNotificationSent)
VALUES (@ActivityReferenceID, datetime('now', 'localtime'), @ActivityTypeID, @OldValue, @NewValue, @ActivityBy, @ActivityField, 0);
