namespace IxdeNia.Registries.ReferenceManager
{
    /// <summary>
    /// The registry roles the reporting dashboard tests (ids of "dbo"."STD_ROLE"): the administrator, and the
    /// three roles that see only their own stations (as the list pages limit 409, 410 and 412).
    /// </summary>
    public enum UserRole
    {
        MSSRAdmin = 407,
        SiteManager = 409,
        VISN = 410,
        LimitedEndUser = 412
    }
}
