-- Stands in for SQL Server's dbo.ispInsertMultipleActivityLog: an ActivityLog row per @ActivitiesData row, for @ActivityReferenceID by
-- @ActivityBy. Called as a function import it has no rows.
CREATE TEMP TABLE IF NOT EXISTS ActivitiesData (ActivityTypeID, OldValue, NewValue, ActivityField);

INSERT INTO ActivityLogs (ActivityReferenceID, ActivityDate, ActivityTypeID, OldValue, NewValue, ActivityBy, ActivityField, IsNotificationSent)
SELECT @ActivityReferenceID, datetime('now', 'localtime'), ActivityTypeID, OldValue, NewValue, @ActivityBy, ActivityField, 0
FROM temp.ActivitiesData;
