/*
 * Pairs a sub item id with its own sorted list of date counters.
 */
namespace LanvoVio
{
    public class CSI_DatesLinkedList
    {
        public int iSubItemId;
        public CLinkedList_dtMark lstLinkedDates;
    }
}
