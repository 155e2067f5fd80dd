-- Stands in for SQL Server's dbo.uspInsertTicketDetailsTest: as dbo.uspInsertTicketDetails.
EXEC [dbo].[uspInsertTicketDetails];
