-- Stands in for SQL Server's dbo.uspInsertORUpdateCustomerContactDetails1: as dbo.uspInsertORUpdateCustomerContactDetails.
EXEC [dbo].[uspInsertORUpdateCustomerContactDetails];
