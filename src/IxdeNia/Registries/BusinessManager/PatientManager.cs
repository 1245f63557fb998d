namespace IxdeNia.Registries.BusinessManager
{
    /// <summary>
    /// Patients' business manager. The tabular data entry page keeps one and listens to its save notification
    /// (BOSaveSuccess, from BaseBO); it calls nothing else on it.
    /// </summary>
    public class PatientManager : BaseBO
    {
    }
}
