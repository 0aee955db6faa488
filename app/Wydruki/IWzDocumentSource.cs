/*
 * Declares a contract for accepting a function that produces DokumentyWZ objects.
 */
using System;
using Wydruki.Projektowanie.Modele.Dokumenty;

internal interface IWzDocumentSource
{
    void SetDocumentFactory(Func<DokumentyWZ> factory);
}
