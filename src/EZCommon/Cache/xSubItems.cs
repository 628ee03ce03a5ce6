namespace EZCommon.Cache
{
    /// <summary>The sub-item row object CMdb.SubItems builds; it reads what bxSubItems reads.</summary>
    public class xSubItems : EzModel.Data.Cache.bxSubItems
    {
    }
}
