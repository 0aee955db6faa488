/*
 * Builds one printable entry per VAT rate for a correction and accumulates the totals of the
 * change. It steps the correction's NumerStawki cursor from 0 to LiczbaStawekRoznicy. For each
 * step it reads the rate, then looks up that rate in both the invoice counter and the correction
 * counter. It turns invoice, difference and corrected amounts into multi-line text cells. When the
 * correction has no rates, the list is empty and all three totals are zero.
 */
using System;
using System.Collections.Generic;
using BaseClasses.PriceComputator;
using BaseClasses;

namespace Wydruki.Dokumenty
{
    public class CKorektaStawkiDataSource : List<COpisStawkiKorekty>
    {

        /// <summary>
        /// These hold running totals of corrected minus invoice amounts over all rates.
        /// </summary>
        decimal dcSumaNetto;
        decimal dcSumaBrutto;
        decimal dcSumaPodatek;



        public decimal SumaNetto
        {
            get { return dcSumaNetto; }
            private set { dcSumaNetto = value; }
        }
        public decimal SumaBrutto
        {
            get { return dcSumaBrutto; }
            private set { dcSumaBrutto = value; }
        }
        public decimal SumaPodatek
        {
            get { return dcSumaPodatek; }
            private set { dcSumaPodatek = value; }
        }

        public CKorektaStawkiDataSource(CKorekta korekta)
        {
           
            
            
            SumaNetto = decimal.Zero;
            SumaBrutto = decimal.Zero;
            SumaPodatek = decimal.Zero;

            // The cursor is shared state on the correction and is reset here, so any earlier
            // position does not skip rates.
            korekta.NumerStawki = 0;
    
                while (korekta.NumerStawki < korekta.LiczbaStawekRoznicy)
                {

                   
                    COpisStawkiKorekty opisStawki = new COpisStawkiKorekty();

                    int iIndx = korekta.NumerStawki;
                    // iIndx captures the position before the increment at the end of the loop, so
                    // every later Stawki lookup refers to this rate.
                    int iStawka = korekta.Stawki[iIndx].StawkaVat;


                    COpisStawki licznikFaktury = korekta.LicznikFaktury.Stawka(iStawka);
                    COpisStawki licznikKorekty = korekta.LicznikKorekty.Stawka(iStawka);

                    // Each cell stacks four lines: invoice value, the Stawki entry value,
                    // corrected value, then a newline. For example, 100, 20 and 120 print as
                    // "100.00\n20.00\n120.00\n" plus the newline.
                    opisStawki.WartoscNetto = string.Format("{0}\n{1}\n{2}\n{3}", licznikFaktury.WartoscNetto.ToString("0.00"), korekta.Stawki[iIndx].WartoscNetto.ToString("0.00"), licznikKorekty.WartoscNetto.ToString("0.00"), System.Environment.NewLine);


                    // Codes 255, 254, 253 and 251 get fixed labels and 252 gets an empty label.
                    // Any other code prints as its plain number.
                    if (korekta.Stawki[iIndx].StawkaVat == 255)
                    {
                        opisStawki.Stawka = "ZW";
                    }
                    else if (korekta.Stawki[iIndx].StawkaVat == 254)
                    {
                        opisStawki.Stawka = "W TRANSAKCJI WSP.UNIJNEJ 0%";
                    }
                    else if (korekta.Stawki[iIndx].StawkaVat == 253)
                    {
                        opisStawki.Stawka = "POZA UKRAINĄ 0%";
                    }
                    else if (korekta.Stawki[iIndx].StawkaVat == 252)
                    {
                        opisStawki.Stawka = string.Empty;
                    }
                    else if (korekta.Stawki[iIndx].StawkaVat == 251)
                    {
                        opisStawki.Stawka = "MARŻA 23%";
                    }
                    else
                    {
                        opisStawki.Stawka = string.Format("{0}", korekta.Stawki[iIndx].StawkaVat);
                    }

                    opisStawki.KwotaVat = string.Format("{0}\n{1}\n{2}\n{3}", licznikFaktury.KwotaVat.ToString("0.00"), korekta.Stawki[iIndx].KwotaVat.ToString("0.00"), licznikKorekty.KwotaVat.ToString("0.00"), System.Environment.NewLine);
                    opisStawki.WartoscBrutto = string.Format("{0}\n{1}\n{2}\n{3}", licznikFaktury.WartoscBrutto.ToString("0.00"), korekta.Stawki[iIndx].WartoscBrutto.ToString("0.00"), licznikKorekty.WartoscBrutto.ToString("0.00"), System.Environment.NewLine);


                    if (korekta.FakturaWWalucieObcej)
                    {
                       

                            // Only foreign-currency corrections fill this cell. VAT is rounded to
                            // 2 places and the rate to 4, and then the product is rounded to 2.
                            // For example, 12.50 × 4.3210 = 54.0125, which gives "54.01" after the
                            // literal prefix.
                            opisStawki.KwotaVatWPLN = string.Format("([0]+K)={0}", Zaokraglanie.DecimalRound(Zaokraglanie.DecimalRound(korekta.Stawki[iIndx].KwotaVat, 2) * Zaokraglanie.DecimalRound(korekta.KursWaluty, 4), 2).ToString("0.00"));
                    }
                    Add(opisStawki);
                    korekta.NumerStawki++;

                    // The totals use the two counters' amounts, not the Stawki entry, so they
                    // equal corrected minus invoice for each rate.
                    SumaNetto += (licznikKorekty.WartoscNetto - licznikFaktury.WartoscNetto);
                    SumaBrutto += (licznikKorekty.WartoscBrutto - licznikFaktury.WartoscBrutto);
                    SumaPodatek += (licznikKorekty.KwotaVat - licznikFaktury.KwotaVat);

                }

            }

        }
    }
