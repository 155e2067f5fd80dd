-- Stands in for SQL Server's dbo.uspGetTicketInfo: the ticket, as dbo.uspGetTicketDetailsTest.
EXEC [dbo].[uspGetTicketDetailsTest];
