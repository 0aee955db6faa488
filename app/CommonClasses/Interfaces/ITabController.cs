namespace CommonClasses.Interfaces
{
    /// <summary>
    /// Kontroluje aktywność zakładki
    /// </summary>
    public interface ITabController
    {
        /// <summary>
        /// Zakładka jest normalna pozwala na wykonywanie poleceń
        /// </summary>
        void TabTintDisable();

        /// <summary>
        /// Zakładka jest spaosowana nie pozwala wykonywać poleceń
        /// </summary>
        void TabTintEnable();

        /// <summary>
        /// Odświeżanie panelu zakładek
        /// </summary>
        void RefreshTabPanel();
    }
}
