SELECT COUNT(*) AS iCount FROM ResNightPrice WHERE iItemId = @iItemId AND iReservationsLineId = @iReservationsLineId AND iNightIndex = @iNightIndex
~
INSERT INTO ResNightPrice (iItemId, iReservationsLineId, iNightIndex, cPrice, iAdults, iChilds, iInfants, iBoardBase, sSeats, bActive, dtRepl)
VALUES (@iItemId, @iReservationsLineId, @iNightIndex, @cPrice, @iAdults, @iChilds, @iInfants, @iBoardBase, '@sSeats', @bActive, '@dtRepl')
~
UPDATE ResNightPrice SET cPrice = @cPrice, iAdults = @iAdults, iChilds = @iChilds, iInfants = @iInfants, iBoardBase = @iBoardBase, sSeats = '@sSeats', bActive = @bActive, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iReservationsLineId = @iReservationsLineId AND iNightIndex = @iNightIndex
