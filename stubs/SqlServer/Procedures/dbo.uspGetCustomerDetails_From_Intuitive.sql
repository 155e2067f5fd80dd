-- Stands in for SQL Server's dbo.uspGetCustomerDetails_From_Intuitive: as dbo.uspGetCustomerDetails.
EXEC [dbo].[uspGetCustomerDetails];
