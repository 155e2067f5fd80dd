-- dbo.usp_AddNewCustomer: as dbo.uspAddNewCustomer.
EXEC [dbo].[uspAddNewCustomer];
