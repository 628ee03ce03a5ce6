namespace EzModel.Data.Types
{
    /// <summary>
    /// A user's permission level (Users.iPermission): a higher value means more permission. The
    /// code only stores and compares the number, so no level is named here.
    /// </summary>
    public enum eUserPermission_t
    {
    }
}
