namespace IxdeNia.Registries.BusinessManager.MSSR.Enums
{
    /// <summary>Survey type ids of the registry (dbo.STD_SURVEY_TYPE).</summary>
    public static class SURVEY_TYPE
    {
        public const int ENROLLMENT_ASSESSMENT = 30;
    }
}
