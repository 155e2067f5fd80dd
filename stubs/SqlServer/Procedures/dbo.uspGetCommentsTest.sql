-- Stands in for SQL Server's dbo.uspGetCommentsTest: as dbo.uspGetComments.
EXEC [dbo].[uspGetComments];
