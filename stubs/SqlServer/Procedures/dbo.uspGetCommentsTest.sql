-- dbo.uspGetCommentsTest: as dbo.uspGetComments.
EXEC [dbo].[uspGetComments];
