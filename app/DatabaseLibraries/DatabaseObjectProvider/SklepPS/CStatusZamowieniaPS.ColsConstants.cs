/*
 * Maps an external order status, with its state ID, name and color string, to and from a DataRow.
 * It also turns the color string into a System.Drawing Color.
 */
using BaseClasses.Helpers;
using System;
using System.Data;
using System.Drawing;

namespace DatabaseLibraries.DatabaseObjectProvider.SklepPS
{
    public class CStatusZamowieniaPS
    {
        public CStatusZamowieniaPS()
        {
        }

        public int? ID { get; set; }

        /// <summary>
        /// ID statusu w Prestashop
        /// </summary>
        public int IDOrderState { get; set; }

        /// <summary>
        /// Opis statusu
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Kolor, którym oznaczone jest zamówienie
        /// </summary>
        public string Kolor { get; set; }

        /// <summary>
        /// Conversion errors are rethrown through RowConversionException.GetException with the
        /// failing row. ID is read with ToInt, like IDOrderState.
        /// </summary>
        public static CStatusZamowieniaPS UtworzDokument(DataRow row)
        {
            try
            {
                CStatusZamowieniaPS status = new CStatusZamowieniaPS()
                {
                    ID = row[Cols.ID].ToInt(),
                    IDOrderState = row[Cols.Mf3.IDOrderState].ToInt(),
                    Nazwa = row[Cols.Mf3.Nazwa].ToString(),
                    Kolor = row[Cols.Mf3.Kolor].ToString()
                };
                return status;
            }
            catch (Exception ex)
            {
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Clears NewInsertedRow on every write; Nazwa and Kolor are stored as they are.
        /// </summary>
        public static void WriteRow(CStatusZamowieniaPS status, DataRow row)
        {
            row[Cols.ID] = status.ID.ValueOrDBNull();
            row[Cols.Mf3.IDOrderState] = status.IDOrderState;
            row[Cols.Mf3.Nazwa] = status.Nazwa;
            row[Cols.Mf3.Kolor] = status.Kolor;
            row[Cols.NewInsertedRow] = false;
        }

        /// <summary>
        /// ColorTranslator.FromHtml accepts forms such as "#RRGGBB" or a known color name, so Kolor
        /// must hold one of these. Text it cannot parse makes the call throw.
        /// </summary>
        public Color GetColor()
        {
            return ColorTranslator.FromHtml(Kolor);
        }
    }
}
