SELECT count(*) FROM Orders WHERE iItemId = @iItemId
~
SELECT count(*) FROM Reservations WHERE iItemId = @iItemId
~
SELECT count(*) FROM Clients
~
SELECT count(*) FROM Users WHERE iItemId = @iItemId
~
SELECT ifnull(max(dtRepl), '') FROM Orders WHERE iItemId = @iItemId
