// Printing of the KW editor (FDocKW.cs) through 011's DokumentyKasowe helper and 030's Drukarnia.
namespace FormEditCommon
{
    public partial class FDocKW
    {
        partial void Drukuj(int id) { Helpers.DokumentyKasowe.DrukujKW(id); }
    }
}
