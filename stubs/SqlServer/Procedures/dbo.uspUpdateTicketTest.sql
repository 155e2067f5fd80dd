-- Stands in for SQL Server's dbo.uspUpdateTicketTest: as dbo.uspUpdateTicket, without UpdatedDate, SurveyLink and IsVerifiedContact.
EXEC [dbo].[uspUpdateTicket];
