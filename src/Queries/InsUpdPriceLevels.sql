SELECT COUNT(*) AS iCount FROM PriceLevels WHERE iItemId = @iItemId AND iPriceLevel = @iPriceLevel
~
INSERT INTO PriceLevels (iItemId, iPriceLevel, bVirtual, sParams, bBreakFastInclude, bLunchInclude, bDinnerInclude, dtRepl)
VALUES (@iItemId, @iPriceLevel, @bVirtual, '@sParams', @bBreakFastInclude, @bLunchInclude, @bDinnerInclude, '@dtRepl')
~
UPDATE PriceLevels SET bVirtual = @bVirtual, sParams = '@sParams', bBreakFastInclude = @bBreakFastInclude, bLunchInclude = @bLunchInclude, bDinnerInclude = @bDinnerInclude, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iPriceLevel = @iPriceLevel
