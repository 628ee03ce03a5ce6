/* RptOrderInvoices [1]: what the order has paid (its receipts); OneRoomOnly: one room line's receipts. */

~
SELECT ifnull(sum(IH.cAmount), 0) FROM InvoiceHeader AS IH
WHERE IH.iResItemId = @iItemId AND IH.iOrderId = @iOrderId AND IH.iInvoiceType = 2 /*OneRoomOnly AND IH.iReservationsLineId = @iReservationsLineId OneRoomOnly*/
