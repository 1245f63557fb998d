namespace IxdeNia.Registries.BusinessManager.MSSR
{
    /// <summary>Error texts of the clinical record service calls.</summary>
    public static class Error
    {
        /// <summary>What the VIA calls give back as their error text when they succeed.</summary>
        public const string SUCCESS = "SUCCESS";
    }
}
