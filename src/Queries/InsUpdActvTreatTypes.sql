SELECT COUNT(*) AS iCount FROM ActvTreatTypes WHERE iItemId = @iItemId AND iTreatId = @iTreatId
~
INSERT INTO ActvTreatTypes (iItemId, iTreatId, dtRepl)
VALUES (@iItemId, @iTreatId, '@dtRepl')
~
UPDATE ActvTreatTypes SET dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iTreatId = @iTreatId
