-- dbo.uspGetTicketInfo: the ticket, as dbo.uspGetTicketDetailsTest.
EXEC [dbo].[uspGetTicketDetailsTest];
