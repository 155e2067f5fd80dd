-- Stands in for SQL Server's dbo.uspUpdateUserEnabledColumns: the listed columns (comma-separated) become the user's active ones; the
-- user's other default columns become inactive.
UPDATE UserEnabledColumns SET IsActive = ColumnName IN (SELECT Item FROM [dbo].[Split](@columnNames)), ModifiedDate = datetime('now', 'localtime')
WHERE UserName = @userName;

INSERT INTO UserEnabledColumns (UserName, ColumnName, IsActive, CreatedDate)
SELECT @userName, d.ColumnName, d.ColumnName IN (SELECT Item FROM [dbo].[Split](@columnNames)), datetime('now', 'localtime')
FROM UserDefaultColumns d
WHERE d.IsActive = 1 AND NOT EXISTS (SELECT 1 FROM UserEnabledColumns e WHERE e.UserName = @userName AND e.ColumnName = d.ColumnName);
