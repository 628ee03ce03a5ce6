SELECT COUNT(*) AS iCount FROM MealsPlan WHERE iItemId = @iItemId AND iReservationsLineId = @iReservationsLineId AND iIndex = @iIndex
~
INSERT INTO MealsPlan (iItemId, iReservationsLineId, iIndex, iMeals, bActive, dtRepl)
VALUES (@iItemId, @iReservationsLineId, @iIndex, @iMeals, @bActive, '@dtRepl')
~
UPDATE MealsPlan SET iMeals = @iMeals, bActive = @bActive, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iReservationsLineId = @iReservationsLineId AND iIndex = @iIndex
