-- dbo.uspInsertTicketDetailsTest: as dbo.uspInsertTicketDetails.
EXEC [dbo].[uspInsertTicketDetails];
