/*
 * Defines option enums for report date filters, activity kinds, how the attribute board counts
 * persons, item flags and order flags. eActivityType_t and eItemFlag_t use powers of two, so their
 * values can be combined bitwise. eOrderFlag uses consecutive numbers, so combining its values
 * overlaps, for example 1 | 2 gives 3.
 */
namespace LanvoVio
{

    public enum RptAgents_ByWhat_e
    {
        By_dtStart= 0
        ,By_dtCheckOut= 1
        ,By_dtCreated= 2
    }


    /// <summary>
    /// Values start at 1 and are not in numeric order, unlike RptAgents_ByWhat_e, which starts at
    /// 0.
    /// </summary>
    public enum RptOrders_ByWhat_e
    {
        By_dtStart= 1
        ,By_dtCreated= 3
        ,By_dtEnd= 2
        ,By_ExistsOnDate = 4
        ,By_dtRange = 5
    }

    public enum eActivityType_t
    {
        LocationOnly = 1
        , TreatType = 2
        , Attendant = 4
        , Resource = 8
        , Guide = 16
    }

    public enum eAttrBoard_CalcPersonsToOrderBy_t
    {
        Reservation = 0
        , Dept = 1
    }

    public enum eItemFlag_t
    {
        NotSet = 0
        , Unknown = 1 << 0
        , IgnoreSysHolidays = 1 << 1
        , Allow_WebService_UpdTablaPrices = 1 << 2
    }

    public enum eOrderFlag
    {
        NotSet = 0
        , NeedSendConfirmLink = 1
        , ClientConfirmed = 2
        , MadeByCashRegister = 3
        , PayOnOtherSystem = 4
        , NotRefundable = 5
    }


}
