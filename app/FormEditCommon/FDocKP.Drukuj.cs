// Printing of the KP editor (FDocKP.cs) through 011's DokumentyKasowe helper and 030's Drukarnia.
namespace FormEditCommon
{
    public partial class FDocKP
    {
        partial void Drukuj(int id) { Helpers.DokumentyKasowe.DrukujKP(id); }
    }
}
