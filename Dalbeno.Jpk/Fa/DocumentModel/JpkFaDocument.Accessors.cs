/*
 * Maps a collection of invoice records onto the JPK FA schema document, and gives string get/set
 * helpers for the first invoice of that document. The constructor adds model-side and schema-side
 * steps to two delegate chains, and a delegate chain runs its steps in the order they were added.
 * The helpers in the region all go through GetDocument() and always work on Faktura[0].
 */
using System;
using Dalbeno.Jpk.Common.DocumentModel;
using Dalbeno.Jpk.Common.Mapping.Configuration.Model;
using Dalbeno.Jpk.Common.Mapping.Configuration.Schema;
using Dalbeno.Jpk.Common.Model.Fa;
using Dalbeno.Jpk.Fa.Schema;

namespace Dalbeno.Jpk.Fa.DocumentModel
{
    /// <summary>
    /// This class defines the JPK FA document.
    /// </summary>
    public class JpkFaDocument : JpkDocument<JpkFaktury, JPK>
    {
		#region data mapper test method
        /// <summary>
        /// Only the first invoice is read, and indexing throws if Faktura holds no entries. The
        /// format keeps the date and drops the time of day.
        /// </summary>
        public string GetBillDate()
        {
            return GetDocument().Faktura[0].P_1.ToString("yyyy-MM-dd");
        }

        public void SetBillDate(string value)
        {
            // DateTime.Parse reads the text using the current culture and throws FormatException
            // on text it cannot parse. A yyyy-MM-dd string from GetBillDate parses back to
            // midnight of that day.
            GetDocument().Faktura[0].P_1 = DateTime.Parse(value);
        }

        /// <summary>
        /// Company accessors go through Sprzedawca and customer accessors go through Nabywca. If
        /// either object is null, the call throws NullReferenceException.
        /// </summary>
        public string GetCompanyAddress()
        {
            return GetDocument().Faktura[0].Sprzedawca.Adres;
        }

        public void SetCompanyAddress(string value)
        {
            GetDocument().Faktura[0].Sprzedawca.Adres = value;
        }

        public string GetCustomerAddress()
        {
            return GetDocument().Faktura[0].Nabywca.Adres;
        }

        public void SetCustomerAddress(string value)
        {
            GetDocument().Faktura[0].Nabywca.Adres = value;
        }

        public string GetBillNum()
        {
            return GetDocument().Faktura[0].NrFaktury;
        }

        public void SetBillNum(string value)
        {
            GetDocument().Faktura[0].NrFaktury = value;
        }

        /// <summary>
        /// typ is the schema field that the constructor pairs with the BILL_TYPE constant.
        /// </summary>
        public string GetMark()
        {
            return GetDocument().Faktura[0].typ;
        }

        public void SetMark(string value)
        {
            GetDocument().Faktura[0].typ = value;
        }

        public string GetCompanyName()
        {
            return GetDocument().Faktura[0].Sprzedawca.Nazwa;
        }

        public void SetCompanyName(string value)
        {
            GetDocument().Faktura[0].Sprzedawca.Nazwa = value;
        }

        public string GetCustomerName()
        {
            return GetDocument().Faktura[0].Nabywca.Nazwa;
        }

        public void SetCustomerName(string value)
        {
            GetDocument().Faktura[0].Nabywca.Nazwa = value;
        }
		#endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="JpkFaDocument"/> class.
        /// </summary>
        public JpkFaDocument()
        {
            // Each model entry below lines up with the schema entry at the same position further
            // down, so both lists must keep the same order and count. DalbenoID is paired with the
            // ignored slot, and the constant with typ.
            modelConfigurationExpression += m => m.ForEach(mz => mz.Faktury).Property(mz => mz.DalbenoID);
            // UseConstant supplies a fixed string in place of a model property, so each mapped
            // invoice gets the same typ value.
            modelConfigurationExpression += m => m.ForEach(mz => mz.Faktury).UseConstant("BILL_TYPE");
            // By position, DataWystawienia pairs with P_1, the field that GetBillDate and
            // SetBillDate use.
            modelConfigurationExpression += m => m.ForEach(mz => mz.Faktury).Property(mz => mz.DataWystawienia);
            // NrFaktury pairs with P_2A. This is a different schema field from the NrFaktury that
            // GetBillNum reads.
            modelConfigurationExpression += m => m.ForEach(mz => mz.Faktury).Property(mz => mz.NrFaktury);
            // By position, the Nabywca name and address fill P_3A and P_3B, and the Sprzedawca
            // ones fill P_3C and P_3D. Swapping two lines here sends values into the wrong fields.
            modelConfigurationExpression += m => m.ForEach(mz => mz.Faktury).Property(mz => mz.Nabywca.Nazwa);
		    modelConfigurationExpression += m => m.ForEach(mz => mz.Faktury).Property(mz => mz.Nabywca.Adres);
		    modelConfigurationExpression += m => m.ForEach(mz => mz.Faktury).Property(mz => mz.Sprzedawca.Nazwa);
		    modelConfigurationExpression += m => m.ForEach(mz => mz.Faktury).Property(mz => mz.Sprzedawca.Adres);

            // This first schema entry is the ignored counterpart of DalbenoID, so the internal
            // identifier never reaches the schema.
            schemaConfigurationExpression += s => s.Ignored();
            // ForEach over Faktura matches the model's ForEach over Faktury, so the mapping covers
            // the whole collection, while the accessors above touch only index 0.
            schemaConfigurationExpression += s => s.ForEach(sz => sz.Faktura).Property(sz => sz.typ);
            schemaConfigurationExpression += s => s.ForEach(sz => sz.Faktura).Property(sz => sz.P_1);
            schemaConfigurationExpression += s => s.ForEach(sz => sz.Faktura).Property(sz => sz.P_2A);
            schemaConfigurationExpression += s => s.ForEach(sz => sz.Faktura).Property(sz => sz.P_3A);
            schemaConfigurationExpression += s => s.ForEach(sz => sz.Faktura).Property(sz => sz.P_3B);
            schemaConfigurationExpression += s => s.ForEach(sz => sz.Faktura).Property(sz => sz.P_3C);
            schemaConfigurationExpression += s => s.ForEach(sz => sz.Faktura).Property(sz => sz.P_3D);
        }
    }
}
