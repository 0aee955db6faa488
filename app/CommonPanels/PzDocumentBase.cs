/// <summary>
/// Base of the receipt (PZ) documents offered to and assigned by PanelDokumentowPZ.
/// </summary>
internal abstract class PzDocumentBase
{
}

/// <summary>
/// Base of the issue (WZ) documents offered to and assigned by PanelDokumentowWZ.
/// </summary>
internal abstract class WzDocumentBase
{
}
