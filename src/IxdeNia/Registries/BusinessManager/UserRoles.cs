namespace IxdeNia.Registries.BusinessManager
{
    /// <summary>The role ids (dbo.STD_ROLE) whose users see only their own stations, as the list pages test them (409, 410, 412).</summary>
    public enum UserRoles
    {
        ADPAC = 409,
        NQC = 410,
        Developer = 412
    }
}
