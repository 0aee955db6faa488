/*
 * Holds the header values for a declaration as plain get/set properties with no validation. When
 * unset, DataWytworzeniaJpk is DateTime.MinValue, Rok and Miesiac are 0, and the strings are null.
 */
using System;
using System.Xml.Serialization;

namespace Dalbeno.Jpk.V7K.Model
{
	public class JpkV7KNaglowek
	{
		private System.DateTime dataWytworzeniaJpk;
		private string nazwaSystemu;
		/// <summary>
		/// Holds whatever Common.UrzadSkarbowy value the caller assigns; nothing in this class
		/// creates or changes it.
		/// </summary>
		private Common.UrzadSkarbowy urzadSkarbowyField;
		private int rok;
		/// <summary>
		/// No range check: a month of 0 or 13 is stored as given.
		/// </summary>
		private int miesiac;
		private string celZlozenia;

		public System.DateTime DataWytworzeniaJpk
		{
			get
			{
				return this.dataWytworzeniaJpk;
			}
			set
			{
				this.dataWytworzeniaJpk = value;
			}
		}

		public string NazwaSystemu
		{
			get
			{
				return this.nazwaSystemu;
			}
			set
			{
				this.nazwaSystemu = value;
			}
		}

		public Common.UrzadSkarbowy UrzadSkarbowy
		{
			get
			{
				return this.urzadSkarbowyField;
			}
			set
			{
				this.urzadSkarbowyField = value;
			}
		}

		public int Rok
		{
			get
			{
				return this.rok;
			}
			set
			{
				this.rok = value;
			}
		}

		public int Miesiac
		{
			get
			{
				return this.miesiac;
			}
			set
			{
				this.miesiac = value;
			}
		}

		public string CelZlozenia
		{
			get
			{
				return this.celZlozenia;
			}
			set
			{
				this.celZlozenia = value;
			}
		}
	}
}
