SELECT COUNT(*) AS iCount FROM RoomingList WHERE iItemId = @iItemId AND iReservationsLineId = @iReservationsLineId
~
INSERT INTO RoomingList (iItemId, iReservationsLineId, sClientName, bStaff, iNoVat, dtRepl)
VALUES (@iItemId, @iReservationsLineId, '@sClientName', @bStaff, @iNoVat, '@dtRepl')
~
UPDATE RoomingList SET sClientName = '@sClientName', bStaff = @bStaff, iNoVat = @iNoVat, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iReservationsLineId = @iReservationsLineId
