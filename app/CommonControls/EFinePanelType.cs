namespace CommonControls
{
    /// <summary>
    /// The look of a FinePanel. FinePanel paints DarkPanel, CommandsPanel and the light kinds in
    /// their own colours; every other kind, the forms' names for their panels, paints as Generic.
    /// </summary>
    public enum EFinePanelType
    {
        Generic,
        DarkPanel,
        CommandsPanel,
        LightPanel,
        LightBorderedPanel,
        LightTitlePanel,
        BorderAndHeader_Style2,
        BorderAndHeader_Style4,
        Bordered,
        Box,
        Button,
        Classic,
        Content,
        ContentPanel,
        Filter,
        FilterPanel,
        Filtry,
        Flat,
        FormOpeingGradientY2007Only,
        FormOpeingTransparent882,
        GradientCaption,
        Green,
        Grid,
        Menu,
        Modern,
        Narzedzia,
        Navigation,
        Panel,
        PHeader,
        Rollable,
        Side,
        SidePanel,
        Simple,
        Standard,
        StyleSheet,
        Transparent,
        Vertical
    }

    /// <summary>
    /// Where FinePanel draws its header: a band along the top, or a band along the left edge with
    /// the caption written vertically.
    /// </summary>
    public enum EFinePanelHeaderLocation
    {
        Top,
        Left
    }
}
