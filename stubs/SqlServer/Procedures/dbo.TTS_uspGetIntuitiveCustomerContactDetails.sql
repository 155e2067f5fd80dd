-- dbo.TTS_uspGetIntuitiveCustomerContactDetails: the customers' contacts updated since @LastRunDate.
EXEC [dbo].[TTS_uspGetIntuitiveCustomerContact_Init];
