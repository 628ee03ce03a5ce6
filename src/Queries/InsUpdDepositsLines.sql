SELECT COUNT(*) AS iCount FROM DepositsLines WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO DepositsLines (iItemId, iDepositId, iLineId, iInvoiceTenderLineId, dtRepl)
VALUES (@iItemId, @iDepositId, @iLineId, @iInvoiceTenderLineId, '@dtRepl')
~
UPDATE DepositsLines SET iDepositId = @iDepositId, iInvoiceTenderLineId = @iInvoiceTenderLineId, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
