/*
 * Sends invoice, reservation, locker, exchange-rate, SMS-credit, inventory and disclaimer-file
 * operations to a remote web service. For most calls it uses the _Service proxy when
 * _bOnLineService is set and the _LocalHostService proxy otherwise. Both receive _bLocalHost,
 * _iItemId and a token that CSecretCode.CreateToken builds from the shared _eAppMode, _sUsrName
 * and _sPwd fields plus an operation name. Most methods catch exceptions, log them through CLogger
 * and return a sentinel such as false, 0, -11, null or an empty list, while a few let exceptions
 * reach the caller. Some operations exist only on the online proxy and return a default in local
 * mode.
 */
using System;
using System.Linq;
using EZCommon;
using EZMisc;

namespace LanvoVio
{
	public partial class CWebService
	{

		/// <summary>
		/// Copies a CDBLinkInvoice header, its lines and its tenders into the proxy's CInvoice2
		/// shape, then sends it to be added to an existing invoice. It returns the service's bool,
		/// or false if the mapping or the call throws.
		/// </summary>
		public bool InsInvoice_AddLinesToExistingInvoice(CDBLinkInvoice LikeDBLink_Invoice)
		{
			bool bReturn = true;
			// Any exception below lands in the catch, so a null Header, a null list or a failed
			// call all produce false rather than an exception.
			try
			{
				//4/1/2015
				if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

				// The solribex and localhost proxies declare separate types with the same member
				// names, so the whole mapping is written twice. A field added to one branch must
				// be added to the other, or the two modes will send different data.
				if(_bOnLineService)
				{
					LanvoVio.solribex.CInvoice2 stInv = new LanvoVio.solribex.CInvoice2();

					// The header object has to exist before its fields are assigned, since the
					// proxy does not create it.
					stInv.Header = new LanvoVio.solribex.CInvoiceHeader2();
					
					stInv.Header.bClientNoVat = LikeDBLink_Invoice.Header.bClientNoVat;
					stInv.Header.bLocationHeadOffice = LikeDBLink_Invoice.Header.bLocationHeadOffice;
					stInv.Header.bPriceWithNoVat = LikeDBLink_Invoice.Header.bPriceWithNoVat;
					stInv.Header.bPrint = LikeDBLink_Invoice.Header.bPrint;
					stInv.Header.cAdvance = LikeDBLink_Invoice.Header.cAdvance;
					stInv.Header.cAmount = LikeDBLink_Invoice.Header.cAmount;
					stInv.Header.cDiscount = LikeDBLink_Invoice.Header.cDiscount;
					stInv.Header.cExchangeRate = LikeDBLink_Invoice.Header.cExchangeRate;
					stInv.Header.cNikuyMasBaMakor = LikeDBLink_Invoice.Header.cNikuyMasBaMakor;
					stInv.Header.cVat = LikeDBLink_Invoice.Header.cVat;
					stInv.Header.dtCreated = LikeDBLink_Invoice.Header.dtCreated;
					stInv.Header.dtPayment = LikeDBLink_Invoice.Header.dtPayment;
					stInv.Header.dtValue = LikeDBLink_Invoice.Header.dtValue;
					stInv.Header.iCashRegistrNo = LikeDBLink_Invoice.Header.iCashRegistrNo;
					stInv.Header.iClientId = LikeDBLink_Invoice.Header.iClientId;
					stInv.Header.iCurrency = LikeDBLink_Invoice.Header.iCurrency;
					stInv.Header.iHPIndex = LikeDBLink_Invoice.Header.iHPIndex;
					stInv.Header.iInvoiceId = LikeDBLink_Invoice.Header.iInvoiceId;
					stInv.Header.iInvoiceInternalKey = LikeDBLink_Invoice.Header.iInvoiceInternalKey;
					stInv.Header.iInvoiceType = LikeDBLink_Invoice.Header.iInvoiceType;
					stInv.Header.iItemId = LikeDBLink_Invoice.Header.iItemId;
					stInv.Header.iOrderId = LikeDBLink_Invoice.Header.iOrderId;
					stInv.Header.iReservationsLineId = LikeDBLink_Invoice.Header.iReservationsLineId;
					stInv.Header.iResItemId = LikeDBLink_Invoice.Header.iResItemId;
					stInv.Header.iRoomId = LikeDBLink_Invoice.Header.iRoomId;
					stInv.Header.iTenderCurrency = LikeDBLink_Invoice.Header.iTenderCurrency;
					stInv.Header.iUpdateBy = LikeDBLink_Invoice.Header.iUpdateBy;
					stInv.Header.sInvFixedDetails = LikeDBLink_Invoice.Header.sInvFixedDetails;
					stInv.Header.sRemark = LikeDBLink_Invoice.Header.sRemark;
					stInv.Header.iAttribution = LikeDBLink_Invoice.Header.iAttribution;

					//lines
					stInv.lstLines = new LanvoVio.solribex.CInvoiceLines[LikeDBLink_Invoice.lstLines.Count];
					// Both proxy arrays take the source list counts, so an invoice with no lines
					// or no tenders is sent with empty arrays rather than null ones.
					stInv.lstTender = new LanvoVio.solribex.CInvoiceTender[LikeDBLink_Invoice.lstTender.Count];
					
					//lines
					for(int iLine = 0; iLine < LikeDBLink_Invoice.lstLines.Count; iLine++)
					{
						// Each element is cast to CDBLinkInvoiceLines. An element of another type
						// throws InvalidCastException, which the catch turns into false.
						CDBLinkInvoiceLines oLine = (CDBLinkInvoiceLines) LikeDBLink_Invoice.lstLines[iLine];
						LanvoVio.solribex.CInvoiceLines oSoapLine = new LanvoVio.solribex.CInvoiceLines();

						oSoapLine.cAmount = oLine.cAmount;
						oSoapLine.cDiscount = oLine.cDiscount;
						oSoapLine.cExchangeRate = oLine.cExchangeRate;
						oSoapLine.cUnitPrice = oLine.cUnitPrice;
						oSoapLine.cVat = oLine.cVat;
						oSoapLine.iBaseDocId = oLine.iBaseDocId;
						oSoapLine.iBaseDocType = oLine.iBaseDocType;
						oSoapLine.iCurrency = oLine.iCurrency;
						oSoapLine.iInvoiceInternalKey = oLine.iInvoiceInternalKey;
						oSoapLine.iItemId = oLine.iItemId;
						oSoapLine.iItemInternalKey = oLine.iItemInternalKey;
						oSoapLine.iLineId = oLine.iLineId;
						oSoapLine.iQty = oLine.iQty;
						oSoapLine.iRefId = oLine.iRefId;
						oSoapLine.iRefId2 = oLine.iRefId2;
						oSoapLine.iRefRoomId = oLine.iRefRoomId;
						oSoapLine.iRefType = oLine.iRefType;
						oSoapLine.iResItemId = oLine.iResItemId;
						oSoapLine.iTaxDealType = oLine.iTaxDealType;
						oSoapLine.sDesc = oLine.sDesc;
						
						// Line i of the source goes to slot i, so the order of lines is kept
						// exactly as in lstLines.
						stInv.lstLines.SetValue(oSoapLine, iLine);
					}

					for(int iTender = 0; iTender < LikeDBLink_Invoice.lstTender.Count; iTender++)
					{
						// Same cast rule as for lines: a non-CDBLinkInvoiceTender element aborts
						// the whole call with false.
						CDBLinkInvoiceTender oTender = (CDBLinkInvoiceTender) LikeDBLink_Invoice.lstTender[iTender];
						LanvoVio.solribex.CInvoiceTender oSoapTender = new LanvoVio.solribex.CInvoiceTender();

						oSoapTender.cAmount = oTender.cAmount;
						oSoapTender.cExchangeRate = oTender.cExchangeRate;
						oSoapTender.iCurrency = oTender.iCurrency;
						oSoapTender.iInvoiceInternalKey = oTender.iInvoiceInternalKey;
						oSoapTender.iItemId = oTender.iItemId;
						oSoapTender.iLineId = oTender.iLineId;
						oSoapTender.iTenderId = oTender.iTenderId;
						oSoapTender.sDetails = oTender.sDetails;

						stInv.lstTender.SetValue(oSoapTender, iTender);
					}

					// The header's iResItemId is sent both inside stInv and as its own argument,
					// so both carry the same value.
					bReturn = _Service.InsInvoice_AddLinesToExistingInvoice(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsInvoice_AddLinesToExistingInvoice"), stInv.Header.iResItemId, stInv);	
				}
				else
				{
					// Local-mode copy of the mapping above, built from the localhost proxy types.
					LanvoVio.localhost.CInvoice2 stInv = new LanvoVio.localhost.CInvoice2();

					stInv.Header = new LanvoVio.localhost.CInvoiceHeader2();
					
					stInv.Header.bClientNoVat = LikeDBLink_Invoice.Header.bClientNoVat;
					stInv.Header.bLocationHeadOffice = LikeDBLink_Invoice.Header.bLocationHeadOffice;
					stInv.Header.bPriceWithNoVat = LikeDBLink_Invoice.Header.bPriceWithNoVat;
					stInv.Header.bPrint = LikeDBLink_Invoice.Header.bPrint;
					stInv.Header.cAdvance = LikeDBLink_Invoice.Header.cAdvance;
					stInv.Header.cAmount = LikeDBLink_Invoice.Header.cAmount;
					stInv.Header.cDiscount = LikeDBLink_Invoice.Header.cDiscount;
					stInv.Header.cExchangeRate = LikeDBLink_Invoice.Header.cExchangeRate;
					stInv.Header.cNikuyMasBaMakor = LikeDBLink_Invoice.Header.cNikuyMasBaMakor;
					stInv.Header.cVat = LikeDBLink_Invoice.Header.cVat;
					stInv.Header.dtCreated = LikeDBLink_Invoice.Header.dtCreated;
					stInv.Header.dtPayment = LikeDBLink_Invoice.Header.dtPayment;
					stInv.Header.dtValue = LikeDBLink_Invoice.Header.dtValue;
					stInv.Header.iCashRegistrNo = LikeDBLink_Invoice.Header.iCashRegistrNo;
					stInv.Header.iClientId = LikeDBLink_Invoice.Header.iClientId;
					stInv.Header.iCurrency = LikeDBLink_Invoice.Header.iCurrency;
					stInv.Header.iHPIndex = LikeDBLink_Invoice.Header.iHPIndex;
					stInv.Header.iInvoiceId = LikeDBLink_Invoice.Header.iInvoiceId;
					stInv.Header.iInvoiceInternalKey = LikeDBLink_Invoice.Header.iInvoiceInternalKey;
					stInv.Header.iInvoiceType = LikeDBLink_Invoice.Header.iInvoiceType;
					stInv.Header.iItemId = LikeDBLink_Invoice.Header.iItemId;
					stInv.Header.iOrderId = LikeDBLink_Invoice.Header.iOrderId;
					stInv.Header.iReservationsLineId = LikeDBLink_Invoice.Header.iReservationsLineId;
					stInv.Header.iResItemId = LikeDBLink_Invoice.Header.iResItemId;
					stInv.Header.iRoomId = LikeDBLink_Invoice.Header.iRoomId;
					stInv.Header.iTenderCurrency = LikeDBLink_Invoice.Header.iTenderCurrency;
					stInv.Header.iUpdateBy = LikeDBLink_Invoice.Header.iUpdateBy;
					stInv.Header.sInvFixedDetails = LikeDBLink_Invoice.Header.sInvFixedDetails;
					stInv.Header.sRemark = LikeDBLink_Invoice.Header.sRemark;
					stInv.Header.iAttribution = LikeDBLink_Invoice.Header.iAttribution;

					//lines
					stInv.lstLines = new LanvoVio.localhost.CInvoiceLines[LikeDBLink_Invoice.lstLines.Count];
					stInv.lstTender = new LanvoVio.localhost.CInvoiceTender[LikeDBLink_Invoice.lstTender.Count];
					
					//lines
					for(int iLine = 0; iLine < LikeDBLink_Invoice.lstLines.Count; iLine++)
					{
						CDBLinkInvoiceLines oLine = (CDBLinkInvoiceLines) LikeDBLink_Invoice.lstLines[iLine];
						LanvoVio.localhost.CInvoiceLines oSoapLine = new LanvoVio.localhost.CInvoiceLines();

						oSoapLine.cAmount = oLine.cAmount;
						oSoapLine.cDiscount = oLine.cDiscount;
						oSoapLine.cExchangeRate = oLine.cExchangeRate;
						oSoapLine.cUnitPrice = oLine.cUnitPrice;
						oSoapLine.cVat = oLine.cVat;
						oSoapLine.iBaseDocId = oLine.iBaseDocId;
						oSoapLine.iBaseDocType = oLine.iBaseDocType;
						oSoapLine.iCurrency = oLine.iCurrency;
						oSoapLine.iInvoiceInternalKey = oLine.iInvoiceInternalKey;
						oSoapLine.iItemId = oLine.iItemId;
						oSoapLine.iItemInternalKey = oLine.iItemInternalKey;
						oSoapLine.iLineId = oLine.iLineId;
						oSoapLine.iQty = oLine.iQty;
						oSoapLine.iRefId = oLine.iRefId;
						oSoapLine.iRefId2 = oLine.iRefId2;
						oSoapLine.iRefRoomId = oLine.iRefRoomId;
						oSoapLine.iRefType = oLine.iRefType;
						oSoapLine.iResItemId = oLine.iResItemId;
						oSoapLine.iTaxDealType = oLine.iTaxDealType;
						oSoapLine.sDesc = oLine.sDesc;
						
						stInv.lstLines.SetValue(oSoapLine, iLine);
					}

					for(int iTender = 0; iTender < LikeDBLink_Invoice.lstTender.Count; iTender++)
					{
						CDBLinkInvoiceTender oTender = (CDBLinkInvoiceTender) LikeDBLink_Invoice.lstTender[iTender];
						LanvoVio.localhost.CInvoiceTender oSoapTender = new LanvoVio.localhost.CInvoiceTender();

						oSoapTender.cAmount = oTender.cAmount;
						oSoapTender.cExchangeRate = oTender.cExchangeRate;
						oSoapTender.iCurrency = oTender.iCurrency;
						oSoapTender.iInvoiceInternalKey = oTender.iInvoiceInternalKey;
						oSoapTender.iItemId = oTender.iItemId;
						oSoapTender.iLineId = oTender.iLineId;
						oSoapTender.iTenderId = oTender.iTenderId;
						oSoapTender.sDetails = oTender.sDetails;

						stInv.lstTender.SetValue(oSoapTender, iTender);
					}

					// Same call shape as the online branch, but sent through _LocalHostService.
					bReturn = _LocalHostService.InsInvoice_AddLinesToExistingInvoice(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsInvoice_AddLinesToExistingInvoice"), stInv.Header.iResItemId, stInv);
				}
			}
			catch (Exception e)
			{
				CLogger.LogErr("Service Failed: InsInvoice_AddLinesToExistingInvoice", e);
				// The failure is logged with its exception, and false is the only signal the
				// caller gets.
				bReturn = false;
			}

			return bReturn;
		}

		/// <summary>
		/// Inserts or updates a reservation by copying it into the proxy's
		/// wsCalrarexClientReservation_2 through CopyResStruct.Copy. It calls
		/// InsUpdRes2_MutexProtected, asking for the iOrderId_Only response type, and maps the
		/// result into the caller's wsInsUpdRes_response.
		/// </summary>
		public wsInsUpdRes_response InsUpdRes_NewWay(wsCalrarexClientReservation Res, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments)
		{
			wsInsUpdRes_response stRes = new wsInsUpdRes_response();
			// Starting at 0 means a call that throws before the copy-back returns order id 0 to
			// the caller.
			stRes.iOrderId = 0;

			try
			{
				//4/1/2015
				if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

				//4/1/2015
				if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

				if(_bOnLineService)
				{
					// The fresh instance is passed to Copy, and Copy's return value replaces it,
					// so the object actually sent is whatever Copy returns.
					LanvoVio.solribex.wsCalrarexClientReservation_2 oRes = new LanvoVio.solribex.wsCalrarexClientReservation_2();

					//copy
					oRes = CopyResStruct.Copy(Res, oRes);

					//execute ws
					LanvoVio.solribex.wsInsUpdRes_response stWsRes = _Service.InsUpdRes2_MutexProtected(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdRes"), oRes, LanvoVio.solribex.eInsUpdRes_ResponseType_t.iOrderId_Only, bDatesChanged, bAllowOverBooking, bMnthlyPay_CoordinatePayments);

					//copy back
					stRes.iOrderId = stWsRes.iOrderId;
					// The error code is converted by numeric value from the proxy enum to
					// eUpdResError_t, so the two enums must keep matching underlying values.
					stRes.eUpdResError = (eUpdResError_t)stWsRes.eUpdResError;
					stRes.sErrMessage = stWsRes.sErrMessage;
				}
				else
				{
					// In local mode only iOrderId is copied back after the call, so eUpdResError
					// and sErrMessage keep the values set by the wsInsUpdRes_response constructor.
					LanvoVio.localhost.wsCalrarexClientReservation_2 oRes = new LanvoVio.localhost.wsCalrarexClientReservation_2();

					//copy
					oRes = CopyResStruct.Copy(Res, oRes);

					//execute ws
					LanvoVio.localhost.wsInsUpdRes_response stWsRes = _LocalHostService.InsUpdRes2_MutexProtected(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdRes"), oRes, LanvoVio.localhost.eInsUpdRes_ResponseType_t.iOrderId_Only, bDatesChanged, bAllowOverBooking, bMnthlyPay_CoordinatePayments);

					//copy back
					stRes.iOrderId = stWsRes.iOrderId;
				}
			}
			catch (Exception e)
			{
				CLogger.LogErr("Service Failed: InUpdRes_NewWay", e);
				// On an exception the result carries UnknownError, and iOrderId stays at whatever
				// had been assigned before the throw.
				stRes.eUpdResError = eUpdResError_t.UnknownError;
			}

			return stRes;
		}

		/// <summary>
		/// Sends a new remark for the invoice identified by iInvoiceInternalKey and iInvoiceId. It
		/// returns the service's bool, or false on any exception.
		/// </summary>
		public bool InsInvoice_UpdIHRemark(short iItemId, int iInvoiceInternalKey, int iInvoiceId, string sRemark)
		{
			try
			{
				//4/1/2015
				if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

				//4/1/2015
				if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

				if(_bOnLineService) return _Service.InsInvoice_UpdIHRemark(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsInvoice_UpdIHRemark"), iInvoiceInternalKey, iInvoiceId, sRemark);
				else return _LocalHostService.InsInvoice_UpdIHRemark(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsInvoice_UpdIHRemark"), iInvoiceInternalKey, iInvoiceId, sRemark);
			}
			catch
			{
				// This catch takes no exception object, so only the message text reaches the log.
				CLogger.LogErr("Service Failed: InsInvoice_UpdIHRemark");
				return false;
			}
		}

		/// <returns>If 0, everything is ok.</returns>
		public int DecreaseSmsCredit(short iResItemId, int iSmsCount)
		{
			// The service's result goes straight back to the caller, so a 0 produced by the catch
			// below cannot be told apart from a real success.
			try
			{
				//4/1/2015
				if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue
                
				if(_bOnLineService) return _Service.DecreaseSmsCredit(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "DecreaseSmsCredit"), iResItemId, iSmsCount);
				else return _LocalHostService.DecreaseSmsCredit(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "DecreaseSmsCredit"), iResItemId, iSmsCount);
			}
			catch (Exception e)
			{
				CLogger.LogErr("Service Failed: DecreaseSmsCredit", e);
				return 0; //any error will return the old behavior (allow send)
			}
		}

		/// <returns>If positive number that means the entry log id.</returns>
		public int InsMemberEntriesLog(short iItemId, int iPX, int iAddsLineId, DateTime dtEntry, bool bDelete)
		{
			// Forwards the iItemId parameter as its own argument, in addition to _iItemId, which
			// goes into the token. A positive return is the log id from the service.
			try
			{
				//4/1/2015
				if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

				//4/1/2015
				if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

				if(_bOnLineService) return _Service.InsMemberEntriesLog(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsMemberEntriesLog"), iItemId, iPX, iAddsLineId, dtEntry, bDelete);
				else return _LocalHostService.InsMemberEntriesLog(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsMemberEntriesLog"), iItemId, iPX, iAddsLineId, dtEntry, bDelete);
			}
			catch
			{
				CLogger.LogErr("Service Failed: InsMemberEntriesLog");
				// Zero is not a positive id, so callers checking for a positive value treat this
				// as no entry logged. The exception detail is not logged.
				return 0;
			}
		}

		/// <summary>
		/// Passes a column name and its new value as text, together with the order, line type and
		/// iResItemId, and returns the service's int. On any exception it returns 0.
		/// </summary>
		public int UpdResColumn(short iResItemId, int iOrderId, short iLineType, string sColumn, string sValue)
		{
			try
			{
				//4/1/2015
				if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue
                
				if(_bOnLineService) return _Service.UpdResColumn(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdResColumn"), iResItemId, iOrderId, iLineType, sColumn, sValue);
				else return _LocalHostService.UpdResColumn(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdResColumn"), iResItemId, iOrderId, iLineType, sColumn, sValue);
			}
			catch ( Exception e)
			{
				CLogger.LogErr("Service Failed: UpdResColumn", e);
				return 0;
			}
		}
        
		/// <summary>
		/// Runs the remote inventory process for iInvoiceItemId and returns the service's int.
		/// </summary>
		public int InventoryProcess(short iInvoiceItemId)
		{		
			try
			{
				if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue
                
				if(_bOnLineService) return _Service.InventoryProcess(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InventoryProcess"), iInvoiceItemId);
				else return _LocalHostService.InventoryProcess(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InventoryProcess"), iInvoiceItemId);
			}
			catch ( Exception e)
			{
				CLogger.LogErr("Service Failed: InventoryProcess", e);
				// -11 marks a failure caught here. Res_Mark_Paid uses the same code.
				return -11;
			}
		}

		/// <summary>
		/// Forwards sWhatToDo, the order, a reservation line and the array of paid line ids
		/// unchanged to Res_Mark_Paid, and returns its int. On an exception it returns -11.
		/// </summary>
		public int Res_Mark_Paid(short iItemId, string sWhatToDo, int iOrderId, int iReservationsLineId, int[] aPaid_ReservationsLineIds)
		{
			try
			{
				//4/1/2015
				if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue
				        
				if(_bOnLineService) return _Service.Res_Mark_Paid(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "Res_Mark_Paid"), iItemId, sWhatToDo, iOrderId, iReservationsLineId, aPaid_ReservationsLineIds);
				else return _LocalHostService.Res_Mark_Paid(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "Res_Mark_Paid"), iItemId, sWhatToDo, iOrderId, iReservationsLineId, aPaid_ReservationsLineIds);
			}
			catch ( Exception e)
			{
				CLogger.LogErr("Service Failed: Res_Mark_Paid", e);
				return -11;
			}
		}

		/// <summary>
		/// Single-resource overload that wraps sResource in a one-element array and delegates to
		/// the array overload, so it shares that overload's lack of exception handling.
		/// </summary>
		public bool UpsertPoolResource(short iResItemId, int iActivityId, string sResource)
		{			
			System.Collections.Generic.List<string> alResources = new System.Collections.Generic.List<string>();
			alResources.Add(sResource);
            return UpsertPoolResource(iResItemId, iActivityId, alResources.ToArray());
        }

		/// <summary>
		/// There is no try/catch here, so any service or transport exception propagates to the
		/// caller.
		/// </summary>
		public bool UpsertPoolResource(short iResItemId, int iActivityId, string[] asResources)
		{		
			//4/1/2015
			if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

			if(_bOnLineService) return _Service.UpsertPoolResource(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpsertPoolResource"), iResItemId, iActivityId, asResources);
			else return _LocalHostService.UpsertPoolResource(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpsertPoolResource"), iResItemId, iActivityId, asResources);
		}

		/// <summary>
		/// Returns the service's DataSet as received. The last argument is forwarded as
		/// iSearchOnPrevDays_MaxDays, and exceptions propagate to the caller.
		/// </summary>
		public System.Data.DataSet GetExchangeRates(short iBaseCurrency, DateTime dtDate, short iSearchOnPrevDays_MaxDays)
		{			
			//4/1/2015
			if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

			if(_bOnLineService) return _Service.GetExchangeRates(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "GetExchangeRates"), iBaseCurrency, dtDate, iSearchOnPrevDays_MaxDays);
			else return _LocalHostService.GetExchangeRates(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "GetExchangeRates"), iBaseCurrency, dtDate, iSearchOnPrevDays_MaxDays);
		}

		/// <summary>
		/// Sends three rates for one base currency and date, in the order given, and returns the
		/// service's bool. Exceptions propagate to the caller.
		/// </summary>
		public bool SetExchangeRates(short iBaseCurrency, DateTime dtDate, Decimal cExchangeRate_1, Decimal cExchangeRate_2, Decimal cExchangeRate_3)
		{			
			//4/1/2015
			if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

			if(_bOnLineService) return _Service.SetExchangeRates(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "GetExchangeRates"), iBaseCurrency, dtDate, cExchangeRate_1, cExchangeRate_2, cExchangeRate_3);
			else return _LocalHostService.SetExchangeRates(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "GetExchangeRates"), iBaseCurrency, dtDate, cExchangeRate_1, cExchangeRate_2, cExchangeRate_3);
		}

		/// <summary>
		/// Forwards every argument, in the same order, to InsUpd_ResTerms_2 on the chosen proxy.
		/// lstSIs and lstDepts travel as plain strings. With no try/catch here, exceptions reach
		/// the caller.
		/// </summary>
		public int InsUpd_ResTerms(short iResItemId, int iLineId, short iItemBranchId, short iLang, short ieLineType, int iSalesSegment,
			int iSelfCustField_0, int iFlag_eOrderType2, int iFlag_eOrderLineType, short iSort, bool bActive, string lstSIs,
			string sValue_0, string sValue_1, string lstDepts)
		{
			//4/1/2015
			if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

			if(_bOnLineService) return _Service.InsUpd_ResTerms_2(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpd_ResTerms"),
											iResItemId, iLineId, iItemBranchId, iLang, ieLineType, iSalesSegment, iSelfCustField_0, iFlag_eOrderType2, iFlag_eOrderLineType,
											iSort, bActive, lstSIs, sValue_0, sValue_1, lstDepts);
			else return _LocalHostService.InsUpd_ResTerms_2(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpd_ResTerms"),
											iResItemId, iLineId, iItemBranchId, iLang, ieLineType, iSalesSegment, iSelfCustField_0, iFlag_eOrderType2, iFlag_eOrderLineType,
											iSort, bActive, lstSIs, sValue_0, sValue_1, lstDepts);
		}

		/// <summary>
		/// Asks the service to hold locker iLocker for RangeDesc until dtCheckout and returns its
		/// int. On an exception it returns 0.
		/// </summary>
		public int Locker_Hold(short iResItemId, int iLocker, string RangeDesc, DateTime dtCheckout)
		{			
			try
			{
				//4/1/2015
				if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

				// The checkout date is sent as text. In a custom format, "/" is the current
				// culture's date separator, so the exact text depends on the thread culture; it
				// gives two-digit day, two-digit month and four-digit year.
				if(_bOnLineService) return _Service.Locker_Hold_1(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblJoins"),
					iResItemId, iLocker, RangeDesc, dtCheckout.ToString("dd/MM/yyyy"));
				else return _LocalHostService.Locker_Hold_1(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblJoins"),
					iResItemId, iLocker, RangeDesc, dtCheckout.ToString("dd/MM/yyyy"));
			}
			catch (Exception e)
			{
				CLogger.LogErr("Service Failed: Locker_Hold", e);
				return 0;
			}
		}

		/// <summary>
		/// Assigns a locker to a card and to a reservation line until dtCheckout, using the same
		/// date text format as Locker_Hold. It returns the service's int, or 0 on an exception.
		/// </summary>
		public int Locker_Assign(short iResItemId, int Locker, int CardNo, int iOrderId, int iReservationsLineId, DateTime dtCheckout)
		{			
			try
			{
				//4/1/2015
				if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

				if(_bOnLineService) return _Service.Locker_Assign_1(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblJoins"),
					iResItemId, Locker, CardNo, iOrderId, iReservationsLineId, dtCheckout.ToString("dd/MM/yyyy"));
				else return _LocalHostService.Locker_Assign_1(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblJoins"),
					iResItemId, Locker, CardNo, iOrderId, iReservationsLineId, dtCheckout.ToString("dd/MM/yyyy"));
			}
			catch (Exception e)
			{
				CLogger.LogErr("Service Failed: Locker_Assign", e);
				return 0;
			}
		}

		/// <summary>
		/// Releases a locker and card pair and returns the service's int, or 0 on an exception.
		/// </summary>
		public int Locker_Release(short iResItemId, int Locker, int CardNo)
		{			
			try
			{
				//4/1/2015
				if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

				if(_bOnLineService) return _Service.Locker_Release_1(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblJoins"), iResItemId, Locker, CardNo);
				else return _LocalHostService.Locker_Release_1(_bLocalHost, _iItemId, EZCommon.CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblJoins"), iResItemId, Locker, CardNo);
			}
			catch (Exception e)
			{
				CLogger.LogErr("Service Failed: Locker_Release", e);
				return 0;
			}
		}

		//7/4/2021
		public LanvoVio.solribex.EzSmtp Mail_Get_Smtp(short Type)
		{
			// Available only through the online proxy. In local mode it returns null without any
			// call, and a failed call also returns null.
			try
			{
				if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

				// The second argument is the output of CMyEncryptString.Encrypt over two fixed
				// strings, sent together with the requested Type. No token is built for this call.
				if (_bOnLineService) return _Service.Mail_Get_EzSmtp(Type, CMyEncryptString.Encrypt("<SMTP_SERVICE_SECRET>", "<SMTP_SERVICE_KEY>")); 
				return null;
			}
			catch (Exception e)
			{
				CLogger.LogErr("Service Failed: Mail_Get_Smtp", e);
				return null;
			}
		}

		//15/8/2021
		public int UpdDynamicInventory_Line(short iResItemId, short iExtraId, System.DateTime dtValue, int iQty)
		{
			// Online-only update of the quantity for one extra on one date. Local mode, the
			// service's own 0 and a caught exception all return 0, so callers cannot tell them
			// apart.
			try
			{
				if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

				if (_bOnLineService) return _Service.UpdDynamicInventory_Line(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, System.Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdDynamicInventory_Line"), iResItemId, iExtraId, dtValue, iQty);
				else return 0;
			}
			catch (Exception e)
			{
				CLogger.LogErr("Service Failed: UpdDynamicInventory_Line", e);
				return 0; 
			}
		}

		//15/8/2021
		public System.Collections.Generic.List<string> GetDisclaimerPdfFiles(short iResItemId, int OrderId)
		{
			// Online-only listing of disclaimer PDF names for an order. It returns the service's
			// names as a List, or an empty list in local mode or on an exception.
			try
			{
				if(_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

				if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false; //this is a known issue

				if (_bOnLineService)
				{
					// ToList copies the returned array into a new list. If the service returns
					// null, ToList throws ArgumentNullException, and the catch then leads to the
					// empty list.
					var lfiles = _Service.GetDisclaimerPdfFiles(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "GetDisclaimerPdfFiles"), iResItemId, OrderId).ToList();
					// Records how many names came back, written through the same LogErr call that
					// is used for failures.
					CLogger.LogErr($"GetDisclaimerPdfFiles returned {lfiles.Count} files");
					return lfiles;
				}
			}
			catch (Exception e)
			{
				EZCommon.CLogger.LogErr("Service Failed: GetDisclaimerPdfFiles", e);
			}
			// Reached in local mode or after an exception, so callers get an empty list instead of
			// null.
			return new System.Collections.Generic.List<string>();
		}
		
        //15/8/2021
		public string GetDisclaimerPdfFile(short iResItemId, int OrderId, string FileName)
		{
			// Downloads one disclaimer file through the MidaLia service object and saves it as
			// Token.DocsDir\iResItemId\OrderId\FileName. It returns that path, or null in local
			// mode, on a service error, on a rejected file name or on an exception. Token must be
			// set beforehand; a null Token throws inside the try and ends in null.
			try
			{
				if (_bOnLineService)
				{
					// All inputs are set as properties before the call, and the token uses the
					// operation name "GetDisclaimerFile".
					var service = new EzCore.External.Services.MidaLia.MidaLia()
					{
						LocalHost = _bLocalHost,
						ItemId = _iItemId,
						Token = CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "GetDisclaimerFile"),
						ResItemId = iResItemId,
						OrderId = OrderId,
						FileName = FileName
					};
					service.GetDisclaimerPdfFile();
					// Ok, Bytes and ErrorAsString are read from the same object after
					// GetDisclaimerPdfFile returns, so the call has to come first.
					if (service.Ok)
					{
						//write it in the local
						string outdir = System.IO.Path.Combine(Token.DocsDir, iResItemId.ToString(), OrderId.ToString());
						// Path.Combine returns FileName by itself when it is rooted, and ".."
						// parts are kept, so this path can point outside outdir until the next
						// check rejects it.
						string outfile = System.IO.Path.Combine(outdir, FileName);
						// The check runs before any directory is created or byte written, so a
						// rejected name leaves the disk untouched.
						if (!IsInsideFolder(outdir, outfile))
						{
							EZCommon.CLogger.LogErr($"Service Failed: GetDisclaimerFile invalid file name {FileName}");
							return null;
						}
						// CreateDirectory creates any missing parent folders and does nothing if
						// the folder already exists.
						System.IO.Directory.CreateDirectory(outdir);
						// WriteAllBytes replaces an existing file of the same name.
						System.IO.File.WriteAllBytes(outfile, service.Bytes);
						
						// The returned path is the combined, unnormalized path that was written
						// to.
						return outfile; ;
                    }
					else
                        EZCommon.CLogger.LogErr($"Service Failed: GetDisclaimerFile {service.ErrorAsString}");
					
				}
			}
			catch (Exception e)
			{
				EZCommon.CLogger.LogErr("Service Failed: GetDisclaimerFile", e);
			}
			return null;
		}

		/// <summary>
		/// Compares full paths to decide whether file lies strictly inside folder, ignoring case.
		/// For example, folder docs\5\12 with file docs\5\12\a.pdf gives a prefix of docs\5\12\
		/// followed by more characters, so it returns true. With file docs\5\12\..\..\x.pdf the
		/// full path becomes docs\x.pdf, which lacks the prefix, so it returns false.
		/// </summary>
		private static bool IsInsideFolder(string folder, string file)
		{
			string sep = System.IO.Path.DirectorySeparatorChar.ToString();
			// Trailing separators are trimmed and exactly one is added back. This stops a sibling
			// such as docs\5\123 from matching the prefix docs\5\12.
			string fullFolder = System.IO.Path.GetFullPath(folder).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + sep;
			string fullFile = System.IO.Path.GetFullPath(file);
			// The length test rejects a file path equal to the folder prefix itself. An empty
			// FileName fails the prefix test, because its full path lacks the trailing separator.
			return fullFile.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase) && fullFile.Length > fullFolder.Length;
		}

		/// <summary>
		/// Supplies DocsDir, the root folder under which GetDisclaimerPdfFile saves downloaded
		/// files.
		/// </summary>
		public EZMisc.CInfoToken Token { get; set;}

    }
}
