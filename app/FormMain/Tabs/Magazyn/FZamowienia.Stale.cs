namespace FormMain.Tabs.Magazyn
{
    /// <summary>
    /// The fulfilment states of a goods order the receipt of its goods sets (the order's
    /// StanRealizacji): the stored values of the supply-status editor (RepositoryHelper
    /// CreateSupplyStatusRepositoryItem), in its order.
    /// </summary>
    internal enum StanRealizacjiZamowienia
    {
        Realizowane = 0,
        Zrealizowane = 2,
        UzupelnionoDoStanuZamownienia = 4
    }

    /// <summary>The status a new calendar entry gets, as the other lists create theirs (2).</summary>
    internal enum StatusHarmonogramu
    {
        Nowy = 2
    }

    /// <summary>The label a new calendar entry gets, as the other lists create theirs (11).</summary>
    internal enum LabelHarmonogramu
    {
        Specjal = 11
    }
}
