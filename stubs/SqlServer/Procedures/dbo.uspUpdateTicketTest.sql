-- dbo.uspUpdateTicketTest: as dbo.uspUpdateTicket, without UpdatedDate, SurveyLink and IsVerifiedContact.
EXEC [dbo].[uspUpdateTicket];
