/*
 * Configures five BaseDescriptiveNavigable subclasses, each describing one document source as a
 * list of typed, role-tagged columns plus one join condition. Every constructor passes its base a
 * source constant, an id column and an empty string. It then calls AddColumn once per column,
 * pairing a source column name with a SqlDbType and a Columns value. Each constructor ends with
 * exactly one AddJoinCondition call, always with false. NavDescriptiveParagony alone overrides
 * GetColumnName, serving one role from a column it never registers.
 */
using System.Data;
using Dalbeno;
using DatabaseLibraries.Enums;
using Code = Dalbeno.Base.Code;
using InvoicesCorrections = DatabaseLibraries.Enums.InvoicesCorrections;

namespace DatabaseLibraries
{
    /// <summary>
    /// Column set for the Base.CodeSalesAdvanceRecords source. Unlike the two correction classes,
    /// it registers FlagaPelna and MarzaWartoscObrot. Its Guid column is declared VarChar, not
    /// UniqueIdentifier.
    /// </summary>
    public class NavDescriptiveFakturyZaliczkowe : BaseDescriptiveNavigable
    {
        /// <summary>
        /// The id column handed to the base is registered again below as Columns.Id. Every class
        /// here pairs them the same way, so switching the id column means changing both places.
        /// </summary>
        public NavDescriptiveFakturyZaliczkowe() : base(Base.CodeSalesAdvanceRecords, Base.CodeSalesAdvanceRecordsColumnId, string.Empty)
        {
            AddColumn(Base.CodeSalesAdvanceRecordsColumnId, SqlDbType.Int, false, Columns.Id);
            AddColumn(Code.Guid, SqlDbType.VarChar, false, Columns.Guid);
            // The full number column InvoicesInHead.NumerPelny fills the Columns.Numer role. The
            // correction classes use CommonFields.Numer for that role instead.
            AddColumn(InvoicesInHead.NumerPelny, SqlDbType.VarChar, false, Columns.Numer);
            AddColumn(InvoicesInHead.PodmiotId, SqlDbType.Int, false, Columns.IdPodmiotu);
            AddColumn(Code.TransactorId, SqlDbType.Int, false, Columns.IdKontrahenta);
            // NormalizacjaId and several later columns are tagged Columns.Undefined. They are
            // still registered with a type, but no Columns role points at them.
            AddColumn(CommonFields.NormalizacjaId, SqlDbType.Int, false, Columns.Undefined);
            AddColumn(InvoicesInHead.FlagaId, SqlDbType.Int, false, Columns.IdFlagi);
            AddColumn(InvoicesInHead.FlagaPelna, SqlDbType.BigInt, false, Columns.Undefined);
            AddColumn(InvoicesInHead.FlagaNazwa, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(CommonFields.DataWystawienia, SqlDbType.DateTime, false, Columns.DataWystawienia);
            AddColumn(InvoicesInHead.DataSprzedazy, SqlDbType.DateTime, false, Columns.Undefined);
            // Net and gross values are declared Decimal here. The correction and receipt classes
            // declare the same CommonFields columns as Float, and offers use Money for their own
            // value columns. Each class keeps its own types, so a type change in one class does
            // not reach the others.
            AddColumn(CommonFields.WartoscNetto, SqlDbType.Decimal, false, Columns.WaroscNetto);
            AddColumn(CommonFields.WartoscBrutto, SqlDbType.Decimal, false, Columns.WartoscBrutto);
            AddColumn(CommonFields.WartoscNettoPR, SqlDbType.VarChar, false, Columns.Undefined);
            AddColumn(CommonFields.MarzaWartoscObrot, SqlDbType.Decimal, false, Columns.Undefined);
            AddColumn(InvoicesInHead.SymbolWaluty, SqlDbType.VarChar, false, Columns.Undefined);
            AddColumn(CommonFields.UserId, SqlDbType.Int, false, Columns.Undefined);
            // Seller name, address and tax number come from CommonFields.Nazwa, CommonFields.Adres
            // and Transactors.Nip and fill the Sprzedawca roles. The buyer roles a few lines down
            // are filled from InvoicesInHead columns.
            AddColumn(CommonFields.Nazwa, SqlDbType.VarChar, false, Columns.SprzedawcaNazwa);
            AddColumn(CommonFields.Adres, SqlDbType.VarChar, false, Columns.SprzedawcaAdres);
            AddColumn(Transactors.Nip, SqlDbType.VarChar, false, Columns.SprzedawcaNIP);
            AddColumn(InvoicesInHead.KontrahentNazwa, SqlDbType.VarChar, false, Columns.KontrahentNazwa);
            AddColumn(InvoicesInHead.NabywcaAdres, SqlDbType.VarChar, false, Columns.NabywcaAdres);
            AddColumn(InvoicesInHead.NIP, SqlDbType.VarChar, false, Columns.NabywcaNIP);
            // The three comment columns are NVarChar in this class, while both correction classes
            // and the receipt class declare them VarChar.
            AddColumn(InvoicesInHead.CommentsCommentsUpper, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(InvoicesInHead.CommentsCommentsLower, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(InvoicesInHead.CommentsCommentsMiddle, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(CommonFields.Usuniety, SqlDbType.Bit, false, Columns.Usuniety);
            // These three calls use the overload that takes DBComputer.TableName as an extra first
            // argument. In this class they are the only ones that name a table explicitly, and
            // they take their column names from the InvoicesCorrections constants.
            AddColumn(DBComputer.TableName, InvoicesCorrections.ColumnTplCalcM, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(DBComputer.TableName, InvoicesCorrections.ColumnTplCalcB, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(DBComputer.TableName, InvoicesCorrections.ColumnTransIndicatorId, SqlDbType.Int, false, Columns.Undefined);
            // InvoicesInHead.FisIdNiezweryfikowane is this source's only join condition.
            AddJoinCondition(InvoicesInHead.FisIdNiezweryfikowane, false);
        }
    }

    /// <summary>
    /// Column set for the Base.ViewSalesDocumentsAllCorrections view, keyed by
    /// DescSalesDocumentsAllCorrectionsHead.ColumnId.
    /// </summary>
    public class NavDescriptiveKorektySprzedazy : BaseDescriptiveNavigable
    {
        public NavDescriptiveKorektySprzedazy() : base(Base.ViewSalesDocumentsAllCorrections, DescSalesDocumentsAllCorrectionsHead.ColumnId, string.Empty)
        {
            // Guid is declared UniqueIdentifier here and registered before the id column, the
            // reverse of the order used in the advance invoice and offer classes.
            AddColumn(Code.Guid, SqlDbType.UniqueIdentifier, false, Columns.Guid);
            AddColumn(DescSalesDocumentsAllCorrectionsHead.ColumnId, SqlDbType.Int, false, Columns.Id);
            AddColumn(InvoicesInHead.PodmiotId, SqlDbType.Int, false, Columns.IdPodmiotu);
            AddColumn(Code.TransactorId, SqlDbType.Int, false, Columns.IdKontrahenta);
            AddColumn(CommonFields.NormalizacjaId, SqlDbType.Int, false, Columns.Undefined);
            AddColumn(InvoicesInHead.FlagaId, SqlDbType.Int, false, Columns.IdFlagi);
            AddColumn(CommonFields.Numer, SqlDbType.VarChar, false, Columns.Numer);
            AddColumn(InvoicesInHead.FlagaNazwa, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(CommonFields.DataWystawienia, SqlDbType.DateTime, false, Columns.DataWystawienia);
            AddColumn(CommonFields.DataSprzedazy, SqlDbType.DateTime, false, Columns.Undefined);
            // InvoicesInHead.DataKorekty is registered only by the two correction classes.
            AddColumn(InvoicesInHead.DataKorekty, SqlDbType.DateTime, false, Columns.Undefined);
            AddColumn(CommonFields.WartoscNetto, SqlDbType.Float, false, Columns.WaroscNetto);
            AddColumn(CommonFields.WartoscBrutto, SqlDbType.Float, false, Columns.WartoscBrutto);
            // The margin sum and net PR value come from DescSalesDocumentsAllCorrectionsHead
            // rather than CommonFields. Neither correction class registers FlagaPelna.
            AddColumn(DescSalesDocumentsAllCorrectionsHead.MarzaWartoscSuma, SqlDbType.Decimal, false, Columns.Undefined);
            AddColumn(DescSalesDocumentsAllCorrectionsHead.WartoscNettoPR, SqlDbType.VarChar, false, Columns.Undefined);
            AddColumn(CommonFields.SymbolWaluty, SqlDbType.VarChar, false, Columns.Undefined);
            AddColumn(CommonFields.UserId, SqlDbType.Int, false, Columns.Undefined);
            AddColumn(CommonFields.Nazwa, SqlDbType.VarChar, false, Columns.SprzedawcaNazwa);
            AddColumn(CommonFields.Adres, SqlDbType.VarChar, false, Columns.SprzedawcaAdres);
            AddColumn(Transactors.Nip, SqlDbType.VarChar, false, Columns.SprzedawcaNIP);
            AddColumn(InvoicesInHead.KontrahentNazwa, SqlDbType.VarChar, false, Columns.KontrahentNazwa);
            AddColumn(InvoicesInHead.NabywcaAdres, SqlDbType.VarChar, false, Columns.NabywcaAdres);
            AddColumn(InvoicesInHead.NIP, SqlDbType.VarChar, false, Columns.NabywcaNIP);
            AddColumn(InvoicesInHead.CommentsCommentsUpper, SqlDbType.VarChar, false, Columns.Undefined);
            AddColumn(InvoicesInHead.CommentsCommentsLower, SqlDbType.VarChar, false, Columns.Undefined);
            AddColumn(InvoicesInHead.CommentsCommentsMiddle, SqlDbType.VarChar, false, Columns.Undefined);
            AddColumn(CommonFields.Usuniety, SqlDbType.Bit, false, Columns.Usuniety);
            AddColumn(DBComputer.TableName, InvoicesCorrections.ColumnTplCalcM, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(DBComputer.TableName, InvoicesCorrections.ColumnTplCalcB, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(DBComputer.TableName, InvoicesCorrections.ColumnTransIndicatorId, SqlDbType.Int, false, Columns.Undefined);
            // The join uses DescSalesDocumentsAllCorrectionsHead.JoinUsuniety. The purchase class
            // takes JoinPurchaseUsuniety from the same constants type.
            AddJoinCondition(DescSalesDocumentsAllCorrectionsHead.JoinUsuniety, false);
        }
    }

    /// <summary>
    /// Registers the same columns, types and roles as NavDescriptiveKorektySprzedazy, line for
    /// line. Only the source view and the join condition differ. The two lists are written out
    /// separately, so an edit to one is not reflected in the other.
    /// </summary>
    public class NavDescriptiveKorektyZakupu : BaseDescriptiveNavigable
    {
        /// <summary>
        /// The purchase-corrections view is keyed by the same
        /// DescSalesDocumentsAllCorrectionsHead.ColumnId constant that the sales corrections use.
        /// </summary>
        public NavDescriptiveKorektyZakupu() : base(Base.ViewPurchaseDocumentsAllCorrections, DescSalesDocumentsAllCorrectionsHead.ColumnId, string.Empty)
        {
            AddColumn(Code.Guid, SqlDbType.UniqueIdentifier, false, Columns.Guid);
            AddColumn(DescSalesDocumentsAllCorrectionsHead.ColumnId, SqlDbType.Int, false, Columns.Id);
            AddColumn(InvoicesInHead.PodmiotId, SqlDbType.Int, false, Columns.IdPodmiotu);
            AddColumn(Code.TransactorId, SqlDbType.Int, false, Columns.IdKontrahenta);
            AddColumn(CommonFields.NormalizacjaId, SqlDbType.Int, false, Columns.Undefined);
            AddColumn(InvoicesInHead.FlagaId, SqlDbType.Int, false, Columns.IdFlagi);
            AddColumn(CommonFields.Numer, SqlDbType.VarChar, false, Columns.Numer);
            AddColumn(InvoicesInHead.FlagaNazwa, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(CommonFields.DataWystawienia, SqlDbType.DateTime, false, Columns.DataWystawienia);
            AddColumn(CommonFields.DataSprzedazy, SqlDbType.DateTime, false, Columns.Undefined);
            AddColumn(InvoicesInHead.DataKorekty, SqlDbType.DateTime, false, Columns.Undefined);
            AddColumn(CommonFields.WartoscNetto, SqlDbType.Float, false, Columns.WaroscNetto);
            AddColumn(CommonFields.WartoscBrutto, SqlDbType.Float, false, Columns.WartoscBrutto);
            AddColumn(DescSalesDocumentsAllCorrectionsHead.MarzaWartoscSuma, SqlDbType.Decimal, false, Columns.Undefined);
            AddColumn(DescSalesDocumentsAllCorrectionsHead.WartoscNettoPR, SqlDbType.VarChar, false, Columns.Undefined);
            AddColumn(CommonFields.SymbolWaluty, SqlDbType.VarChar, false, Columns.Undefined);
            AddColumn(CommonFields.UserId, SqlDbType.Int, false, Columns.Undefined);
            AddColumn(CommonFields.Nazwa, SqlDbType.VarChar, false, Columns.SprzedawcaNazwa);
            AddColumn(CommonFields.Adres, SqlDbType.VarChar, false, Columns.SprzedawcaAdres);
            AddColumn(Transactors.Nip, SqlDbType.VarChar, false, Columns.SprzedawcaNIP);
            AddColumn(InvoicesInHead.KontrahentNazwa, SqlDbType.VarChar, false, Columns.KontrahentNazwa);
            AddColumn(InvoicesInHead.NabywcaAdres, SqlDbType.VarChar, false, Columns.NabywcaAdres);
            AddColumn(InvoicesInHead.NIP, SqlDbType.VarChar, false, Columns.NabywcaNIP);
            AddColumn(InvoicesInHead.CommentsCommentsUpper, SqlDbType.VarChar, false, Columns.Undefined);
            AddColumn(InvoicesInHead.CommentsCommentsLower, SqlDbType.VarChar, false, Columns.Undefined);
            AddColumn(InvoicesInHead.CommentsCommentsMiddle, SqlDbType.VarChar, false, Columns.Undefined);
            AddColumn(CommonFields.Usuniety, SqlDbType.Bit, false, Columns.Usuniety);
            AddColumn(DBComputer.TableName, InvoicesCorrections.ColumnTplCalcM, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(DBComputer.TableName, InvoicesCorrections.ColumnTplCalcB, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(DBComputer.TableName, InvoicesCorrections.ColumnTransIndicatorId, SqlDbType.Int, false, Columns.Undefined);
            // JoinPurchaseUsuniety is the one join condition for the purchase view. It is the only
            // line whose argument differs from the sales correction constructor apart from the
            // base call.
            AddJoinCondition(DescSalesDocumentsAllCorrectionsHead.JoinPurchaseUsuniety, false);
        }
    }

    /// <summary>
    /// Column set for Base.CodeSalesOffer. Date, number, values and buyer data come from
    /// DescOffersInHead. No seller name, address or tax number columns are registered, so the
    /// Sprzedawca roles have no column in this class.
    /// </summary>
    public class NavDescriptiveOferty : BaseDescriptiveNavigable
    {
        public NavDescriptiveOferty() : base(Base.CodeSalesOffer, Base.CodeSalesOfferColumnId, string.Empty)
        {
            // The id column is registered first here, as in the advance invoice class, followed by
            // Guid as UniqueIdentifier.
            AddColumn(Base.CodeSalesOfferColumnId, SqlDbType.Int, false, Columns.Id);
            AddColumn(Code.Guid, SqlDbType.UniqueIdentifier, false, Columns.Guid);
            AddColumn(InvoicesInHead.PodmiotId, SqlDbType.Int, false, Columns.IdPodmiotu);
            AddColumn(Code.TransactorId, SqlDbType.Int, false, Columns.IdKontrahenta);
            AddColumn(CommonFields.NormalizacjaId, SqlDbType.Int, false, Columns.Undefined);
            AddColumn(InvoicesInHead.FlagaId, SqlDbType.Int, false, Columns.IdFlagi);
            AddColumn(DescOffersInHead.DataWystawienia, SqlDbType.DateTime, false, Columns.DataWystawienia);
            AddColumn(DescOffersInHead.NumerPelny, SqlDbType.NVarChar, false, Columns.Numer);
            AddColumn(InvoicesInHead.FlagaPelna, SqlDbType.BigInt, false, Columns.Undefined);
            AddColumn(InvoicesInHead.FlagaNazwa, SqlDbType.NVarChar, false, Columns.Undefined);
            // Net and gross values are declared Money, a type used only in this class.
            AddColumn(DescOffersInHead.WartoscNetto, SqlDbType.Money, false, Columns.WaroscNetto);
            AddColumn(DescOffersInHead.WartoscBrutto, SqlDbType.Money, false, Columns.WartoscBrutto);
            AddColumn(CommonFields.WartoscNettoPR, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(CommonFields.MarzaWartoscObrot, SqlDbType.Decimal, false, Columns.Undefined);
            // Buyer name, address and tax number fill the same Kontrahent and Nabywca roles as in
            // the invoice classes, but are read from DescOffersInHead columns.
            AddColumn(DescOffersInHead.KontrahentNazwa, SqlDbType.NVarChar, false, Columns.KontrahentNazwa);
            AddColumn(DescOffersInHead.NabywcaAdres, SqlDbType.NVarChar, false, Columns.NabywcaAdres);
            AddColumn(DescOffersInHead.NIP, SqlDbType.NVarChar, false, Columns.NabywcaNIP);
            // Only the upper and lower comment columns are registered; CommentsCommentsMiddle is
            // absent here.
            AddColumn(InvoicesInHead.CommentsCommentsUpper, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(InvoicesInHead.CommentsCommentsLower, SqlDbType.NVarChar, false, Columns.Undefined);
            // DescAdvancesInHeadOfOffer.Payment is registered only in this class and carries no
            // role.
            AddColumn(DescAdvancesInHeadOfOffer.Payment, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(CommonFields.Usuniety, SqlDbType.Bit, false, Columns.Usuniety);
            // These three table-qualified columns use ConstsInvoices constants, where the other
            // four classes use InvoicesCorrections.
            AddColumn(DBComputer.TableName, ConstsInvoices.ColumnTplCalcM, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(DBComputer.TableName, ConstsInvoices.ColumnTplCalcB, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(DBComputer.TableName, ConstsInvoices.ColumnTransIndicatorId, SqlDbType.Int, false, Columns.Undefined);
            // The join condition comes from DescOffersInHead, matching the source of most columns
            // above.
            AddJoinCondition(DescOffersInHead.FisIdNiezweryfikowane, false);
        }
    }

    /// <summary>
    /// Column set for Base.CodeSalesRetailSale. It registers no transactor, normalization, user,
    /// buyer name or buyer address columns. The missing buyer-name role is covered by the
    /// GetColumnName override below.
    /// </summary>
    public class NavDescriptiveParagony : BaseDescriptiveNavigable
    {
        /// <summary>
        /// Base.CodeLastVisibleColumnInCaption is the id column passed to the base. It is also
        /// registered below as Columns.Id.
        /// </summary>
        public NavDescriptiveParagony() : base(Base.CodeSalesRetailSale, Base.CodeLastVisibleColumnInCaption, string.Empty)
        {
            AddColumn(Base.CodeLastVisibleColumnInCaption, SqlDbType.Int, false, Columns.Id);
            AddColumn(InvoicesInHead.PodmiotId, SqlDbType.Int, false, Columns.IdPodmiotu);
            AddColumn(InvoicesInHead.FlagaId, SqlDbType.Int, false, Columns.IdFlagi);
            AddColumn(Code.Guid, SqlDbType.VarChar, false, Columns.Guid);
            AddColumn(DescRetailSalesInHead.NumerPelny, SqlDbType.VarChar, false, Columns.Numer);
            AddColumn(InvoicesInHead.FlagaPelna, SqlDbType.BigInt, false, Columns.Undefined);
            AddColumn(InvoicesInHead.FlagaNazwa, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(CommonFields.DataWystawienia, SqlDbType.DateTime, false, Columns.DataWystawienia);
            AddColumn(CommonFields.DataSprzedazy, SqlDbType.DateTime, false, Columns.Undefined);
            AddColumn(CommonFields.WartoscNetto, SqlDbType.Float, false, Columns.WaroscNetto);
            AddColumn(CommonFields.WartoscBrutto, SqlDbType.Float, false, Columns.WartoscBrutto);
            AddColumn(CommonFields.MarzaWartoscSuma, SqlDbType.Float, false, Columns.Undefined);
            // NumerFiskalny and, a few lines down, Anulowany appear only in this class and carry
            // no role.
            AddColumn(DescRetailSalesInHead.NumerFiskalny, SqlDbType.VarChar, false, Columns.Undefined);
            AddColumn(InvoicesInHead.SymbolWaluty, SqlDbType.VarChar, false, Columns.Undefined);
            AddColumn(CommonFields.MarzaWartoscObrot, SqlDbType.Decimal, false, Columns.Undefined);
            AddColumn(CommonFields.Anulowany, SqlDbType.Bit, false, Columns.Undefined);
            AddColumn(CommonFields.Nazwa, SqlDbType.VarChar, false, Columns.SprzedawcaNazwa);
            AddColumn(CommonFields.Adres, SqlDbType.VarChar, false, Columns.SprzedawcaAdres);
            AddColumn(Transactors.Nip, SqlDbType.VarChar, false, Columns.SprzedawcaNIP);
            AddColumn(InvoicesInHead.CommentsCommentsUpper, SqlDbType.VarChar, false, Columns.Undefined);
            AddColumn(InvoicesInHead.CommentsCommentsLower, SqlDbType.VarChar, false, Columns.Undefined);
            AddColumn(InvoicesInHead.CommentsCommentsMiddle, SqlDbType.VarChar, false, Columns.Undefined);
            // InvoicesInHead.NIP is tagged Columns.Undefined here, whereas the advance invoice and
            // correction classes tag it Columns.NabywcaNIP.
            AddColumn(InvoicesInHead.NIP, SqlDbType.VarChar, false, Columns.Undefined);
            // Usuniety is declared VarChar in this class and Bit in the other four, while still
            // filling the Columns.Usuniety role.
            AddColumn(CommonFields.Usuniety, SqlDbType.VarChar, false, Columns.Usuniety);
            AddColumn(DBComputer.TableName, InvoicesCorrections.ColumnTplCalcM, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(DBComputer.TableName, InvoicesCorrections.ColumnTplCalcB, SqlDbType.NVarChar, false, Columns.Undefined);
            AddColumn(DBComputer.TableName, InvoicesCorrections.ColumnTransIndicatorId, SqlDbType.Int, false, Columns.Undefined);
            AddJoinCondition(DescRetailSalesInHead.FisIdNiezweryfikowane, false);
        }

        /// <summary>
        /// Resolves a Columns role to a column name. For Columns.KontrahentNazwa it returns
        /// InvoicesInHead.NabywcaNazwa, a column this class never registers. Every other role, for
        /// example Columns.Numer, is passed unchanged to the base implementation.
        /// </summary>
        public override string GetColumnName(Columns column)
        {
            return column == Columns.KontrahentNazwa ? InvoicesInHead.NabywcaNazwa : base.GetColumnName(column);
        }
    }
}
