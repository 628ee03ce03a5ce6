/* RptExpensesGroupByRoom [1]: expenses (tblExpenses) of @dtStart..@dtEnd by room and expense type, with the
   owner's part (ExpensesTypes.cPropOwner percent of the amount without VAT). @iSubItemId 0 and @iHPIndex -1
   take all. The room's owner is J3_POwner (tblJoins type 4). */

~
SELECT E.iItemId, E.iSubItemId, E.iRoomId, RN.sRoomName, ifnull(J3_POwner.iLeftId, 0) AS iPropertyOwnerId, E.iExpenseId, ET.sDesc,
 count(E.iLineId) AS iExpenses, sum(ifnull(E.cAmount, 0)) AS cAmount, sum(ifnull(E.cAmountNoVat, 0)) AS cAmountNoVat,
 sum(ifnull(E.cAmountNoVat, 0) * ifnull(ET.cPropOwner, 100) / 100) AS cPropOwner
FROM tblExpenses AS E LEFT JOIN tblJoins AS J3_POwner ON J3_POwner.iItemId = E.iItemId AND J3_POwner.iJoinType = 4 AND J3_POwner.iRightId = E.iRoomId AND J3_POwner.bActive = 1
 LEFT JOIN ExpensesTypes AS ET ON ET.iItemId = E.iItemId AND ET.iExpenseId = E.iExpenseId
 LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = E.iItemId AND RN.iRoomId = E.iRoomId
WHERE (@bHeadOffice = 1 OR E.iItemId = @iItemId) AND (@iSubItemId = 0 OR E.iSubItemId = @iSubItemId) AND (@iHPIndex = -1 OR E.iHPIndex = @iHPIndex)
 AND E.dtValue BETWEEN '@dtStart' AND '@dtEnd'
GROUP BY E.iItemId, E.iSubItemId, E.iRoomId, RN.sRoomName, J3_POwner.iLeftId, E.iExpenseId, ET.sDesc
ORDER BY E.iItemId, E.iRoomId, E.iExpenseId
