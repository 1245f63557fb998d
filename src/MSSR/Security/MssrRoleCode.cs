namespace MSSR.Security
{
    /// <summary>
    /// You must be very accurate with your role code enumeration
    /// The code values must match exactly what is in the roles tables
    /// </summary>
    public enum MssrRoleCode
    {
        EFR_TEFSC_COORDINATOR = 4,
        EFR_TEFSC_ADMINISTRATOR = 5,
        EFR_TEFSC_PROVIDER = 6,
        EFR_TEFSC_NURSE = 7,
        TBI_ADMINISTRATOR = 8,
        TBI_EDITOR = 10,
        TBI_POLYTRAUMA_EDITOR = 11,
        TBI_READ_ONLY = 13,
        TBI_POLYTRAUMA_READ_ONLY = 15,
        TBI_REPORTING_USER_NATIONAL = 16,
        TBI_REPORTING_USER_VISN = 17,
        TBI_REPORTING_USER_STATION = 18,
        DVEIR_ADMINISTRATOR = 19,
        EFR_DATA_ENTRY_PERSONNEL = 20,
        DVEIR_DATA_ABSTRACTOR = 21,
        DVEIR_MEDICAL_PROFESSIONAL = 24,
        VITAS_ADMINISTRATOR = 400,
        VITAS_USER = 401,
        VITAS_EDITOR = 402,
        VITAS_RECALL_USER = 403,
        VITAS_RECALL_EDITOR = 404,
        VITAS_STANDARD_REPORTS = 405,
        VITAS_ADHOC_REPORTS = 406,
        MSSR_SYSTEM_ADMINISTRATOR = 407,
        MSSR_NATIONAL = 408,
        MSSR_LOCAL_ADMINISTRATOR = 409,
        MSSR_LOCAL = 410,
        MSSR_NATIONAL_READONLY = 411,
        MSSR_LOCAL_READONLY = 412
    }
}
