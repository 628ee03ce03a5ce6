
~

~

~

~

~

~

~

~

~

~
SELECT CL.iItemId, CL.iLineId, CL.iRefType, CL.bManualSched, CL.iRoomId, RN.sRoomName, CL.iRefLineId, CL.dtDate, CL.iCleanId, CT.sDesc AS sCleanDesc, CL.iServiceWorker, W.sName AS sWorkerName, CL.iLineStatus
FROM CleaningsLines AS CL LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = CL.iItemId AND RN.iRoomId = CL.iRoomId
LEFT JOIN CleanTypes AS CT ON CT.iItemId = CL.iItemId AND CT.iCleanId = CL.iCleanId
LEFT JOIN ServiceWorkers AS W ON W.iItemId = CL.iItemId AND W.iWorkerId = CL.iServiceWorker
WHERE CL.iItemId = @iItemId AND CL.iLineStatus = 1 AND CL.dtDate = substr('@dtNow', 1, 10)
ORDER BY RN.iSort, CL.iRoomId
