namespace CommonClasses
{
    /// <summary>
    /// How the BaseLinker connection reads stock (UstawieniaBaseLinker.NewStorageMode). Disabled
    /// and EnabledWithOrders are what the old NowyMagazynBL switch maps to; BaseLinker uses the
    /// newer client, every other mode the old storage path.
    /// </summary>
    public enum NewStorageMode
    {
        Disabled,
        EnabledWithOrders,
        BaseLinker,
        EventStorage,
        AvailableStock,
        VirtualWarehouse,
        PoUstawieniachBl
    }
}
