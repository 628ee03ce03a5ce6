namespace LanvoVio
{
    /// <summary>
    /// Columns of a reservation line, as bit numbers of ResLinesHistory.iColsChanged
    /// (2^value per changed column).
    /// </summary>
    public enum eResLinesCols_t
    {
        iSubItemId = 0,
        RoomId = 1,
        dtStart = 2,
        dtEnd = 3
    }
}
