SELECT COUNT(*) AS iCount FROM OrderBills WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO OrderBills (iItemId, iLineId, iOrderId, iRoomId, iBillId, iWhoPays, cAmount, cOnHotel, iLineStatus, dtRepl)
VALUES (@iItemId, @iLineId, @iOrderId, @iRoomId, @iBillId, @iWhoPays, @cAmount, @cOnHotel, @iLineStatus, '@dtRepl')
~
UPDATE OrderBills SET iOrderId = @iOrderId, iRoomId = @iRoomId, iBillId = @iBillId, iWhoPays = @iWhoPays, cAmount = @cAmount, cOnHotel = @cOnHotel, iLineStatus = @iLineStatus, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
