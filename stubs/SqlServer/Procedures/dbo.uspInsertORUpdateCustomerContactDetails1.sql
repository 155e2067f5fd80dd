-- dbo.uspInsertORUpdateCustomerContactDetails1: as dbo.uspInsertORUpdateCustomerContactDetails.
EXEC [dbo].[uspInsertORUpdateCustomerContactDetails];
