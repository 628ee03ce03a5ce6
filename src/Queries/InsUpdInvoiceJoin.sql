SELECT COUNT(*) AS iCount FROM InvoiceJoin WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO InvoiceJoin (iItemId, iLineId, iLineStatus, iBaseInvInternalKey, iInvInternalKey, cInvAmount, dtRepl)
VALUES (@iItemId, @iLineId, @iLineStatus, @iBaseInvInternalKey, @iInvInternalKey, @cInvAmount, '@dtRepl')
~
UPDATE InvoiceJoin SET iLineStatus = @iLineStatus, iBaseInvInternalKey = @iBaseInvInternalKey, iInvInternalKey = @iInvInternalKey, cInvAmount = @cInvAmount, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
