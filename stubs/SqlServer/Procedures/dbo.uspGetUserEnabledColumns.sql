-- Stands in for SQL Server's dbo.uspGetUserEnabledColumns: the active default grid columns, each active as the user saved it, else as
-- its default.
SELECT d.ColumnName, d.ColumnDesc, d.IsDefault, IFNULL(e.IsActive, d.IsDefault) AS IsActive
FROM UserDefaultColumns d
LEFT JOIN UserEnabledColumns e ON e.ColumnName = d.ColumnName AND e.UserName = @username
WHERE d.IsActive = 1
ORDER BY d.DefaultColumnId
