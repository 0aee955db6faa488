using BaseClasses.Interfaces.Functional;

namespace DialogsCommon
{
    /// <summary>
    /// The custom-fields dialog as the program registers it (FakturyMain maps it to
    /// FDodatkowePola): a dialog its callers show.
    /// </summary>
    public interface IDodatkowePola : IShowableDialog
    {
    }
}
