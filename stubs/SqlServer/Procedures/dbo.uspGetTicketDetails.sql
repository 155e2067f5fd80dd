-- Stands in for SQL Server's dbo.uspGetTicketDetails: the ticket, as dbo.uspGetTicketDetailsTest (its rows do not reach the caller).
EXEC [dbo].[uspGetTicketDetailsTest];
