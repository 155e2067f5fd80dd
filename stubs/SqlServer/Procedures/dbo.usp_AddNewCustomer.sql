-- Stands in for SQL Server's dbo.usp_AddNewCustomer: as dbo.uspAddNewCustomer.
EXEC [dbo].[uspAddNewCustomer];
