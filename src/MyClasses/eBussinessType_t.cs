/*
 * Enumerates the business types a record can carry, with zero meaning not set.
 */
using LanvoVio;


using EZCommon;
using EZMisc;



namespace LanvoVio.MyClasses
{
    public enum eBussinessType_t
    {
        NotSet = 0
        , HP = 1
        , PrivateCompany = 2
        , LTD = 3
        , Association = 4
        , Non_Profit_Organisation = 5
    }
}
